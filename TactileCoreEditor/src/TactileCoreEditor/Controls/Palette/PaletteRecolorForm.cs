/*
 * Previews a new color for one palette entry of a sprite sheet. The constructor draws a copy of
 * the source with each entry's Value mapped to its Color, and every edit from the selector or the
 * Default button rebuilds a second copy with the chosen entry swapped. When the palette is indexed
 * and some recolor sets touch a ramp that holds the entry, it also crops srcRect into an indexed
 * bitmap and keeps one recolored palette per matching set, drawn stacked in the scrolling list.
 * Those palettes are rebuilt off the UI thread: a starter worker waits out any running recolor
 * worker, then restarts it on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using TactileImageEditing;
using TactileLibrary;
using TactileLibrary.Palette;

using XnaColor = Microsoft.Xna.Framework.Color;

namespace TactileCoreEditor.Controls.Palette
{
    public partial class PaletteRecolorForm : Form
    {
        /// <summary>
        /// GUTTER_SIZE is the vertical gap in pixels between stacked recolor previews, used both to
        /// size AllRecolorsPictureBox and to place each row.
        /// </summary>
        private const int PALETTE_SIZE = 16, STOP_SIZE = 11, GUTTER_SIZE = 5;

        /// <summary>
        /// Whole sprite sheet as passed in; the preview bitmaps copy it at full size, and only
        /// srcRect is cut out for the recolor list.
        /// </summary>
        private Bitmap SourceBmp;
        private Bitmap DefaultColorBmp;
        /// <summary>
        /// Rebuilt by RefreshNewColorBmp on every edit; the old bitmap is disposed first, so
        /// nothing else may keep a reference to it.
        /// </summary>
        private Bitmap NewColorBmp;
        /// <summary>
        /// Indexed crop of srcRect whose palette is overwritten once per recolor row at paint time;
        /// it stays null unless the palette is indexed and at least one recolor matches.
        /// </summary>
        private Bitmap RecoloredBmp;
        
        private readonly SpritePalette Palette;
        /// <summary>
        /// Non-null only when the recolor list is in use, so RefreshRecolors treats it as its
        /// on-switch; each refresh then replaces it with a palette that has the edited color
        /// remapped.
        /// </summary>
        private SpritePalette RecolorPalette;
        private int ColorIndex;

        /// <summary>
        /// Recolor sets keyed by name; RecolorNames keeps only the matching keys, and
        /// RecoloredPalettes[i] belongs to RecolorNames[i].
        /// </summary>
        private Dictionary<string, RecolorData> Recolors;
        private string[] RecolorNames;
        private Color[][] RecoloredPalettes;

        /// <summary>
        /// Nothing means the entry keeps its own Value; otherwise it holds the override color.
        /// Maybe converts implicitly to and from XnaColor, as the assignments below rely on.
        /// </summary>
        public Maybe<XnaColor> SpriteColor { get; private set; }

        #region Form

        public PaletteRecolorForm(Bitmap bmp, Rectangle srcRect, SpritePalette palette, int index, Dictionary<string, RecolorData> recolors)
        {
            this.InitializeComponent();
            this.SourceBmp         = bmp;
            this.Palette           = palette;
            this.Recolors          = recolors;
            this.ColorIndex        = index;

            // An entry whose Color already differs from its Value counts as an existing override,
            // so the form opens with that color selected.
            PaletteEntry entry     = this.Palette.GetEntry(this.ColorIndex);
            if (entry.Value == entry.Color)
                this.SpriteColor   = Maybe<XnaColor>.Nothing;
            else
                this.SpriteColor   = this.Palette.GetEntry(this.ColorIndex).Color;
            this.RecolorSelector.XnaColor    = entry.Color;
            
            this.DefaultColorBmp   = new Bitmap(this.SourceBmp.Width, this.SourceBmp.Height);
            using (Graphics g      = Graphics.FromImage(this.DefaultColorBmp))
                g.DrawImage(this.SourceBmp, new Rectangle(Point.Empty, this.DefaultColorBmp.Size), new Rectangle(Point.Empty, this.DefaultColorBmp.Size), GraphicsUnit.Pixel);
            // ToDictionary throws if two entries share the same Value, since the Value is the key.
            Image_Editing.recolor(this.DefaultColorBmp, this.Palette.GetEntries().ToDictionary(x => Image_Editing.FromXnaColor(x.Value), x => Image_Editing.FromXnaColor(x.Color)));
            
            if (this.Palette.IsIndexedPalette)
            {
                // Picks the ramps that contain the selected entry's Value (RampColorIndex returns
                // -1 when it is absent) and turns them into ramp names for matching against
                // recolor sets.
                List<string> ramps = Enumerable.Range(0, this.Palette.RampCount).Where(x => this.Palette.RampColorIndex(x, this.Palette.GetEntry(index).Value) >= 0).Distinct().Select(x => this.Palette.GetRampName(x)).ToList();
                // A recolor set matches if any of its keys is one of those ramp names, or if any
                // of its alternate names for that key is.
                this.RecolorNames  = this.Recolors.Where(x => x.Value.Recolors.Any(y => ramps.Contains(y.Key) || ramps.Intersect(x.Value.OtherNames(y.Key, Tactile.Recolor.RAMP_DEFAULT_OTHER_NAMES)).Any())).Select(x => x.Key).ToArray();
                if (this.RecolorNames.Any())
                {
                    this.RecolorPalette   = (SpritePalette)this.Palette.Clone();

                    // Copies just the srcRect region so the list shows one frame and not the whole
                    // sheet.
                    using (Bitmap tmp     = new Bitmap(srcRect.Width, srcRect.Height))
                    {
                        using (Graphics g = Graphics.FromImage(tmp))
                            g.DrawImage(this.SourceBmp, new Rectangle(Point.Empty, tmp.Size), srcRect, GraphicsUnit.Pixel);

                        IEnumerable<Color> pal = this.Palette.GetPalette().Select(x => Image_Editing.FromXnaColor(x));
                        // The bitmap is indexed against the palette's own colors, so swapping its
                        // palette entries later recolors the pixels without redrawing them.
                        this.RecoloredBmp      = Image_Editing.GetIndexedBitmap(tmp, pal);
                    }

                    int numRecolors            = this.RecolorNames.Length;
                    this.RecoloredPalettes     = new Color[numRecolors][];
                    // Stacks one frame per recolor with gutters only between them; for a 32-pixel
                    // frame and 3 recolors the height is 3*32 + 5*2 = 106.
                    this.AllRecolorsPictureBox.Height = srcRect.Height * numRecolors + GUTTER_SIZE * (numRecolors - 1);
                }
            }

            // Both refreshes run synchronously here, so RecoloredPalettes is filled before the
            // first paint.
            this.RefreshNewColorBmp();
            this.RefreshRecolors();
            this.AllRecolorsPictureBox.Invalidate();
        }

        private void RefreshNewColorBmp()
        {
            if (this.NewColorBmp != null)
            {
                this.NewColorBmp.Dispose();
                this.NewColorBmp = null;
            }

            // Without an override the entry maps to its own Value, so only the other entries get
            // their Color replacements.
            XnaColor newColor  = this.Palette.GetEntry(this.ColorIndex).Value;
            if (this.SpriteColor.IsSomething)
                newColor       = this.SpriteColor;

            var colors         = this.Palette.GetEntries().ToDictionary(x => Image_Editing.FromXnaColor(x.Value), x => Image_Editing.FromXnaColor(x.Color));
            // Overwrites the mapping built from Value to Color for the selected entry's key, so
            // the preview shows the edited color in its place.
            colors[Image_Editing.FromXnaColor(this.Palette.GetEntry(this.ColorIndex).Value)] = Image_Editing.FromXnaColor(newColor);

            this.NewColorBmp   = new Bitmap(SourceBmp.Width, SourceBmp.Height);
            using (Graphics g  = Graphics.FromImage(NewColorBmp))
                g.DrawImage(this.SourceBmp, new Rectangle(Point.Empty, this.NewColorBmp.Size), new Rectangle(Point.Empty, this.NewColorBmp.Size), GraphicsUnit.Pixel);
            Image_Editing.recolor(NewColorBmp, colors);

            this.SwatchPictureBox.Invalidate();
            this.RecoloredSpritePictureBox.Invalidate();
            this.AllRecolorsPictureBox.Invalidate();
        }

        /// <summary>
        /// Clones the base palette, remaps the selected entry, and computes one palette per recolor
        /// name. All results go into a local array first and are copied into RecoloredPalettes only
        /// afterwards. This runs on RecolorBackgroundWorker's thread while the list may be
        /// painting.
        /// </summary>
        private void RefreshRecolors()
        {
            if (this.RecolorPalette != null)
            {
                SpritePalette recolorPalette = (SpritePalette)this.Palette.Clone();
                XnaColor c                   = this.Palette.GetEntry(this.ColorIndex).Value;
                if (this.SpriteColor.IsSomething)
                    c = this.SpriteColor;
                recolorPalette.RemapColor(this.ColorIndex, c);

                Color[][] rps    = new Color[this.RecoloredPalettes.Length][];
                for (int i = 0; i < this.RecolorNames.Length; ++i)
                {
                    string recolor  = this.RecolorNames[i];
                    // Each result becomes a System.Drawing color array in palette order, ready to
                    // copy into RecoloredBmp's palette entries.
                    rps[i]           = recolorPalette.GetRecolors(this.Recolors[recolor], Tactile.Recolor.RAMP_DEFAULT_OTHER_NAMES).Select(x => Image_Editing.FromXnaColor(x)).ToArray();
                }

                for (int i = 0; i < this.RecolorNames.Length; ++i)
                    this.RecoloredPalettes[i] = rps[i];

                this.RecolorPalette  = recolorPalette;
            }
        }
        
        private void RecolorSelector_ColorEdited(object sender, EventArgs e)
        {
            this.SpriteColor = this.RecolorSelector.XnaColor;
            this.RefreshNewColorBmp();
            // If the starter is already busy, no second one is queued; the recolor worker it
            // launches reads SpriteColor when it runs.
            if (!this.RecolorStartBackgroundWorker.IsBusy)
                this.RecolorStartBackgroundWorker.RunWorkerAsync();
            this.AllRecolorsPictureBox.Invalidate();
        }

        private void DefaultColorButton_Click(object sender, EventArgs e)
        {
            this.SpriteColor = Maybe<XnaColor>.Nothing;
            // Resets the selector to the entry's own Value and not to its stored Color, so Default
            // drops any existing override.
            this.RecolorSelector.XnaColor = this.Palette.GetEntry(this.ColorIndex).Value;
            this.RefreshNewColorBmp();
            if (!this.RecolorStartBackgroundWorker.IsBusy)
                this.RecolorStartBackgroundWorker.RunWorkerAsync();
            this.AllRecolorsPictureBox.Invalidate();
        }

        private void RecolorStartBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // RunWorkerAsync throws while a worker is busy, so a running pass must end first.
            // CancelAsync only raises CancellationPending, which RefreshRecolors never reads, so
            // this loop waits for that pass to finish.
            if (this.RecolorBackgroundWorker.IsBusy)
            {
                this.RecolorBackgroundWorker.CancelAsync();
                while (this.RecolorBackgroundWorker.IsBusy)
                {
                    System.Threading.Thread.Sleep(1);
                }
            }
            // Starting it through Invoke keeps it on the UI thread, so its RunWorkerCompleted, and
            // with it the repaint, comes back on the UI thread.
            this.Invoke((MethodInvoker)(() => this.RecolorBackgroundWorker.RunWorkerAsync()));
        }

        private void RecolorBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.RefreshRecolors();
        }
        /// <summary>
        /// Repaints the list with the new palettes and clears the dimming drawn while a worker is
        /// busy.
        /// </summary>
        private void RecolorBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.AllRecolorsPictureBox.Invalidate();
        }

        private void SwatchPictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Uses the same rule as RefreshNewColorBmp, so the swatch always matches the edited
            // preview.
            XnaColor newColor = this.Palette.GetEntry(this.ColorIndex).Value;
            if (this.SpriteColor.IsSomething)
                newColor      = this.SpriteColor;
            e.Graphics.Clear(Image_Editing.FromXnaColor(newColor));
        }

        private void SpritePictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.DefaultColorBmp != null)
            {
                Size cellSize = TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE;
                // Tiles the checkerboard over the whole box so transparent pixels show against it.
                using (Bitmap checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(cellSize))
                    for (int x = 0; x < this.SpritePictureBox.Size.Width; x += cellSize.Width)
                        for (int y = 0; y < this.SpritePictureBox.Size.Height; y += cellSize.Height)
                            e.Graphics.DrawImage(checkerboard, new Rectangle(new Point(x, y), cellSize), new Rectangle(Point.Empty, cellSize), GraphicsUnit.Pixel);

                // Centers the bitmap: with a 192-pixel box and a 64-pixel sheet the offset is (192
                // - 64) / 2 = 64. A larger sheet gets a negative offset and is clipped equally on
                // both sides.
                Rectangle rect    = new Rectangle((this.SpritePictureBox.Width - this.DefaultColorBmp.Width) / 2, (this.SpritePictureBox.Height - this.DefaultColorBmp.Height) / 2, this.DefaultColorBmp.Width, this.DefaultColorBmp.Height);
                e.Graphics.DrawImage(this.DefaultColorBmp, rect, new Rectangle(Point.Empty, this.DefaultColorBmp.Size), GraphicsUnit.Pixel);
            }
        }

        private void RecoloredSpritePictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.NewColorBmp != null)
            {
                Size cellSize = TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE;
                using (Bitmap checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(cellSize))
                    for (int x = 0; x < this.RecoloredSpritePictureBox.Size.Width; x += cellSize.Width)
                        for (int y = 0; y < this.RecoloredSpritePictureBox.Size.Height; y += cellSize.Height)
                            e.Graphics.DrawImage(checkerboard, new Rectangle(new Point(x, y), cellSize), new Rectangle(Point.Empty, cellSize), GraphicsUnit.Pixel);

                if (this.NewColorBmp != null)
                {
                    Rectangle drawRect = new Rectangle((this.RecoloredSpritePictureBox.Width - this.NewColorBmp.Width) / 2, (this.RecoloredSpritePictureBox.Height - this.NewColorBmp.Height) / 2, this.NewColorBmp.Width, this.NewColorBmp.Height);
                    e.Graphics.DrawImage(this.NewColorBmp, drawRect, new Rectangle(Point.Empty, this.NewColorBmp.Size), GraphicsUnit.Pixel);
                }
            }
        }

        private void AllRecolorsPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.RecoloredBmp != null)
            {
                Size cellSize = TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE;
                using (Bitmap checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(cellSize))
                    for (int x = 0; x < this.AllRecolorsPictureBox.Size.Width; x += cellSize.Width)
                        for (int y = 0; y < this.AllRecolorsPictureBox.Size.Height; y += cellSize.Height)
                            e.Graphics.DrawImage(checkerboard, new Rectangle(new Point(x, y), cellSize), new Rectangle(Point.Empty, cellSize), GraphicsUnit.Pixel);

                // A translucent black overlay marks the list as stale while either worker is still
                // running.
                if (this.RecolorBackgroundWorker.IsBusy || this.RecolorStartBackgroundWorker.IsBusy)
                    using (Brush darker = new SolidBrush(Color.FromArgb(64, 0, 0, 0)))
                        e.Graphics.FillRectangle(darker, new Rectangle(Point.Empty, this.AllRecolorsPictureBox.Size));

                if (this.RecoloredBmp != null)
                    for (int i = 0; i < this.RecolorNames.Length; ++i)
                    {
                        // Bitmap.Palette returns a copy, so the edited entries only take effect
                        // once the palette is assigned back below. Entries past the recolor's
                        // length keep whatever the previous row left.
                        ColorPalette pal = this.RecoloredBmp.Palette;
                        for (int j = 0; j < this.RecoloredPalettes[i].Length; ++j)
                            pal.Entries[j] = this.RecoloredPalettes[i][j];
                        this.RecoloredBmp.Palette = pal;

                        // Row i starts at i*(height + gutter); with a 32-pixel frame, row 2 begins
                        // at y = 74.
                        Rectangle drawRect = new Rectangle((this.AllRecolorsPictureBox.Width - this.RecoloredBmp.Width) / 2, i * (this.RecoloredBmp.Height + GUTTER_SIZE), this.RecoloredBmp.Width, this.RecoloredBmp.Height);
                        e.Graphics.DrawImage(this.RecoloredBmp, drawRect, new Rectangle(Point.Empty, this.RecoloredBmp.Size), GraphicsUnit.Pixel);
                    }
            }
        }

        private void PaletteRecolorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only asks the worker to stop; the bitmaps are disposed right away and set to null,
            // which the paint handlers check for.
            this.RecolorBackgroundWorker.CancelAsync();
            if (this.DefaultColorBmp != null)
            {
                this.DefaultColorBmp.Dispose();
                this.DefaultColorBmp = null;
            }
            if (this.NewColorBmp != null)
            {
                this.NewColorBmp.Dispose();
                this.NewColorBmp = null;
            }
            if (this.RecoloredBmp != null)
            {
                this.RecoloredBmp.Dispose();
                this.RecoloredBmp = null;
            }
        }
        #endregion
    }
}
