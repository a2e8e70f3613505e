// Entry point of the MonoGame build (TactileGame.MonoGame.csproj), which this stand-in template does not build.
namespace TactileGame
{
    static class MonoGameProgram
    {
        static int Main(string[] args) => Game1.Run(args);
    }
}
