using System.Runtime.CompilerServices;

// The tests run the program's own (internal) actions and helpers.
[assembly: InternalsVisibleTo("JaldaLia.Tests")]
