using System.Runtime.CompilerServices;

// The tests of parts 002/003 reach the internal records, loaders and report helpers of these parts.
[assembly: InternalsVisibleTo("Finance.Tests")]
