using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TactileTextEditor
{
    /// <summary>
    /// Shows the message boxes a script produces, one at a time, starting at the box that holds
    /// the given text position.
    /// </summary>
    public partial class Text_Preview_Form : Form
    {
        private TextPreviewer Previewer;
        private List<Text_Preview_Data> Scenes;
        private int SceneIndex;

        public Text_Preview_Form(string text, int position, string contentDirectory, string graphicsDirectory)
        {
            InitializeComponent();

            Text_Preview_Data.load_font_data(graphicsDirectory);
            Previewer = create_previewer(graphicsDirectory);

            Scenes = Text_Preview_Data.process_text(text);
            // The boxes of the text before the position end with the box the position is in.
            position = Math.Max(0, Math.Min(position, text.Length));
            SceneIndex = Math.Min(Scenes.Count - 1,
                Math.Max(0, Text_Preview_Data.process_text(text.Substring(0, position)).Count - 1));

            refresh_preview();
        }

        protected virtual TextPreviewer create_previewer(string graphicsDirectory)
        {
            return new TextPreviewer(graphicsDirectory);
        }

        private void refresh_preview()
        {
            PreviousButton.Enabled = SceneIndex > 0;
            NextButton.Enabled = SceneIndex < Scenes.Count - 1;
            PageLabel.Text = string.Format("{0} / {1}", SceneIndex + 1, Scenes.Count);
            if (SceneIndex < 0)
                return;

            Bitmap bitmap = scene_bitmap(Previewer, Scenes[SceneIndex]);

            if (PreviewPictureBox.Image != null)
                PreviewPictureBox.Image.Dispose();
            PreviewPictureBox.Image = bitmap;
        }

        /// <summary>
        /// One message box drawn by previewer, sized to hold its visible lines.
        /// </summary>
        internal static Bitmap scene_bitmap(TextPreviewer previewer, Text_Preview_Data scene)
        {
            var bitmap = new Bitmap(
                previewer.bitmap_width(scene.Speaker, scene.Window_Width),
                previewer.visible_lines * previewer.FontHeight + 16);
            using (Graphics g = Graphics.FromImage(bitmap))
                previewer.draw_preview_scene(g, scene, Point.Empty);
            return bitmap;
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            SceneIndex--;
            refresh_preview();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            SceneIndex++;
            refresh_preview();
        }
    }
}
