using System.Reflection;

[assembly: AssemblyTitle("Tactile Core Editor")]
[assembly: AssemblyDescription("Edits the content of a Tactile game project: opens, creates and builds its solution, and compiles its content.")]
[assembly: AssemblyProduct("Tactile Core Editor")]
[assembly: AssemblyVersion("1.0.0.0")]
