using System.Drawing;
using System.Windows.Forms;

namespace TactileAnimator
{
	/// <summary>
	/// Shows the first image of an import, for the user to click the color that stands for
	/// transparency. The top left pixel is chosen at first.
	/// </summary>
	public partial class TransparentColorSelectionForm : Form
	{
		private Bitmap Image;

		public TransparentColorSelectionForm(string imageFilename)
		{
			InitializeComponent();

			Image = AnimationRenderer.load_bitmap(imageFilename);
			if (ValidImage)
			{
				ImagePictureBox.Image = Image;
				TransparentColor = Image.GetPixel(0, 0);
			}
			Disposed += (sender, e) => { if (Image != null) Image.Dispose(); };
		}

		internal bool ValidImage { get { return Image != null; } }

		private Color Transparent_Color;
		internal Color TransparentColor
		{
			get { return Transparent_Color; }
			private set
			{
				Transparent_Color = value;
				// The swatch can't show see-through colors.
				ColorPanel.BackColor = Color.FromArgb(255, value);
			}
		}

		private void ImagePictureBox_MouseClick(object sender, MouseEventArgs e)
		{
			if (ValidImage && e.X >= 0 && e.Y >= 0 && e.X < Image.Width && e.Y < Image.Height)
				TransparentColor = Image.GetPixel(e.X, e.Y);
		}
	}
}
