// Entry point of the Android build (TactileGame.Android.csproj), which this stand-in template does not build.
namespace TactileGame
{
    // [Activity(Label = "TactileGame", MainLauncher = true)]
    class Activity1
    {
        // var g = new TactileGame.Game1();  ExceptionLogger.Handler is set up here on Android.
    }
}
