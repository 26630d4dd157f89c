using System.Runtime.CompilerServices;

// The tests drive this part's internal presenters and services directly.
[assembly: InternalsVisibleTo("O.Tests")]
