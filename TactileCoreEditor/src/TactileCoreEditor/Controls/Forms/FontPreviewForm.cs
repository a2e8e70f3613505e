/*
 * Lists the PNG images in the Fonts folder of the graphics directory and draws the sample text in
 * the chosen one whenever the choice or the text changes. Each redraw loads the font's data,
 * builds a FontPreviewer naming both the font and the image file, sizes a fresh bitmap from the
 * widest line and the font's character height, and swaps it into the scrolling picture box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tactile;
using TactileTextEditor;

namespace TactileCoreEditor.Controls.Forms
{
    /// <summary>
    /// Draws a sample text in each font image of Graphics/Fonts, with the text editor's previewer.
    /// An image "ConvoFont_Black.png" is the font "ConvoFont", whose glyph metrics are read from
    /// "ConvoFont.xml" beside it.
    /// </summary>
    public partial class FontPreviewForm : Form
    {
        private string GraphicsDirectory;

        public FontPreviewForm(string graphicsDirectory)
        {
            GraphicsDirectory = graphicsDirectory;
            InitializeComponent();

            string fonts = Path.Combine(GraphicsDirectory, "Fonts");
            if (Directory.Exists(fonts))
                FontComboBox.Items.AddRange(Directory.GetFiles(fonts, "*.png")
                    .Select(x => Path.GetFileNameWithoutExtension(x))
                    .OrderBy(x => x)
                    .ToArray());
            // Setting index 0 raises SelectedIndexChanged, which draws the first preview; with no
            // images nothing is selected and refresh_preview returns at once.
            if (FontComboBox.Items.Count > 0)
                FontComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The text previewer over one font image.
        /// </summary>
        private class FontPreviewer : TextPreviewer
        {
            private string Font, Filename;

            internal FontPreviewer(string directory, string font, string filename) : base(directory)
            {
                Font = font;
                Filename = filename;
            }

            protected override string font => Font;
            protected override string font_filename => Filename;
        }

        private void refresh_preview()
        {
            if (FontComboBox.SelectedIndex < 0)
                return;

            string filename = (string)FontComboBox.SelectedItem;
            // The font is the part of the image name before the first underscore; a name with no
            // underscore is used whole.
            string font = filename.Split('_')[0];
            Text_Preview_Data.load_font_data(GraphicsDirectory, font);

            var previewer = new FontPreviewer(GraphicsDirectory, font, filename);
            Font_Data font_data = Font_Data.Data[font];
            // Empty text still yields one empty line, so Max below has an element.
            string[] lines = SampleTextBox.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            int width = lines.Max(x => Text_Preview_Data.line_width(x, font));

            // A 16-pixel margin is added on each axis: two lines of a font 16 pixels high, the
            // widest 100 pixels, give a 116 by 48 bitmap.
            var image = new Bitmap(Math.Max(1, width + 16), lines.Length * font_data.CharHeight + 16);
            using (Graphics g = Graphics.FromImage(image))
            {
                previewer.draw_text(g, Point.Empty, SampleTextBox.Text, false);
            }
            // Each redraw makes a new bitmap, so the one shown before is disposed first.
            if (PreviewPictureBox.Image != null)
                PreviewPictureBox.Image.Dispose();
            PreviewPictureBox.Image = image;
        }

        private void FontComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_preview();
        }

        private void SampleTextBox_TextChanged(object sender, EventArgs e)
        {
            refresh_preview();
        }
    }
}
