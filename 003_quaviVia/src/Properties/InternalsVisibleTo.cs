// The tests (tests/Tests.csproj) reach the extractors' internal frames the way the player does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
