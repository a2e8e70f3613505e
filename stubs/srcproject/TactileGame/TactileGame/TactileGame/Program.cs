using System;

namespace TactileGame
{
    /// <summary>Windows entry point of the game (stand-in).</summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args) => Game1.Run(args);
    }
}
