using System.Reflection;

[assembly: AssemblyTitle("MatClass")]
[assembly: AssemblyProduct("MatClass")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
