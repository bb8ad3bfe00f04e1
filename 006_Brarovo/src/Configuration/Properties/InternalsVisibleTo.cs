using System.Runtime.CompilerServices;

// The configuration tests reach the internal controllers and records of the configuration tabs.
[assembly: InternalsVisibleTo("Configuration.Tests")]
