// The tests (tests/Tests.csproj) reach the internal Main.MainController and settings the way FormMain does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
