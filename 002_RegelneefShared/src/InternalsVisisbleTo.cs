using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Regelneef.Shared.Tests")]
