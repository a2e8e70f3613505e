// Android resource ids (TactileGame.Android.csproj): not built by this stand-in template.
[assembly: global::System.CodeDom.Compiler.GeneratedCode("TactileGame", "1.0")]
namespace TactileGame
{
    partial class Resource { }
}
