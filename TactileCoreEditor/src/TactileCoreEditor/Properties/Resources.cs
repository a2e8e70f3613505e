using System.Drawing;

namespace TactileCoreEditor.Properties
{
	/// <summary>
	/// The images the program writes into new projects.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// The title screen image of a new project: a blank placeholder.
		/// </summary>
		internal static Bitmap TactileSplashScreen
		{
			get { return new Bitmap(320, 240); }
		}
	}
}
