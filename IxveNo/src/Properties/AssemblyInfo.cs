using System.Reflection;

// The program's name and version, as Help > About and the update check read them.
[assembly: AssemblyTitle("Roping Assistant Professional")]
[assembly: AssemblyProduct("Roping Assistant Professional")]
[assembly: AssemblyVersion("6.0.0.0")]
[assembly: AssemblyFileVersion("6.0.0.0")]
