// The part's presenters and services are internal; the tests drive them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("O.Tests")]
