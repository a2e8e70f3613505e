using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TactileGame")]
[assembly: AssemblyDescription("Tactile Default Game")]
[assembly: AssemblyProduct("TactileGame")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
