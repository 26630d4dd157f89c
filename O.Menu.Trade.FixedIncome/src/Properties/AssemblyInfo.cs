using System.Runtime.CompilerServices;

// The tests drive this part's internal presenters and views directly.
[assembly: InternalsVisibleTo("O.Tests")]
