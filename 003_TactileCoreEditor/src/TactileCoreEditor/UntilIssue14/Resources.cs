using System.Drawing;

namespace TactileCoreEditor.Properties
{
    // Temporary (issue 15): New Project saves Resources.TactileSplashScreen, which issue 14 writes
    // in src/TactileCoreEditor/Properties/Resources.cs. The csproj drops this file once that one
    // exists.
    internal static class Resources
    {
        internal static Bitmap TactileSplashScreen
        {
            get { return new Bitmap(320, 240); }
        }
    }
}
