using System.Runtime.CompilerServices;

// The tests of part 007 reach the product card's internal pieces (the editor inside its window).
[assembly: InternalsVisibleTo("Nomenclature.Tests")]
