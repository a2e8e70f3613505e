/*
 * Shows every entry of a sprite palette as a grid of 16 columns of 16-pixel cells. A left or right
 * click selects an entry, and a left drag that starts on the selected entry moves it to another
 * slot. The mouse handlers wired in the constructor share MouseIndex (the cell pressed) and
 * MouseMoveIndex (the drop target under the cursor). PaintDrawing reads both, together with
 * PaletteIndex, to draw the drop bar and the selection frame. SetPalette must be called before
 * anything is shown; with no palette, painting draws nothing and every press is cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TactileImageEditing;
using TactileLibrary;
using TactileLibrary.Palette;

namespace TactileCoreEditor.Canvas
{
    internal class PaletteManagerDrawingArea : DrawingArea
    {
        /// <summary>
        /// Selected palette entry, or -1 for none. Every assignment, even of the same value, raises
        /// PaletteSelectionChanged and repaints. The setter does no range check, so IsColorSelected
        /// is the test for a usable index.
        /// </summary>
        public int PaletteIndex
        {
            get
            {
                return _PaletteIndex;
            }
            set
            {
                _PaletteIndex = value;
                OnPaletteSelectionChanged(new EventArgs());
                Invalidate();
            }
        }
        private int _PaletteIndex = -1;

        /// <summary>
        /// Cached as a System.Drawing color by SetPalette so PaintDrawing can compare each entry
        /// against it when placing the darkest-color marker. It keeps its old value when a null
        /// palette is set.
        /// </summary>
        private Color DarkestColor;

        private SpritePalette Palette;
        /// <summary>
        /// Cell index where the current press began, or -1 between presses.
        /// </summary>
        private int MouseIndex = -1;
        /// <summary>
        /// Cell under the cursor during a drag of the selected entry, or -1; PaintDrawing draws the
        /// drop bar from it.
        /// </summary>
        private int MouseMoveIndex = -1;

        public PaletteManagerDrawingArea()
        {
            DrawingAreaStartDraw += new MouseDrawEventHandler(PaletteManagerDrawingArea_DrawingAreaStartDraw);
            DrawingAreaDraw += new MouseDrawEventHandler(PaletteManagerDrawingArea_DrawingAreaDraw);
            DrawingAreaEndDraw += new MouseDrawEventHandler(PaletteManagerDrawingArea_DrawingAreaEndDraw);
            DrawingAreaCancelDraw += new EventHandler(PaletteManagerDrawingArea_DrawingAreaCancelDraw);
        }

        /// <summary>
        /// With resetIndex false the selection survives but is clamped to the new palette: index 20
        /// on a 16-entry palette becomes 15, and an empty palette gives -1.
        /// </summary>
        public void SetPalette(SpritePalette palette, bool resetIndex = true)
        {
            Palette = palette;
            if (Palette != null)
            {
                DarkestColor = Image_Editing.FromXnaColor(Palette.DarkestColor);
            }

            if((resetIndex) || Palette == null)
            {
                DeselectColor();
            }
            else
            {
                PaletteIndex = Math.Min(PaletteIndex, Palette.Count - 1);
            }
            Invalidate();
        }

        public void DeselectColor()
        {
            PaletteIndex = -1;
        }

        public bool IsColorSelected
        {
            get
            {
                return Palette != null && PaletteIndex >= 0 && PaletteIndex < Palette.Count;
            }
        }

        /// <summary>
        /// Fixed 256x256 area, with room for 256 entries in 16 rows of 16 whatever the palette's
        /// size.
        /// </summary>
        protected override Size CurrentDrawingSize()
        {
            return new Size(16 * 16, 16 * 16);
        }

        protected override void PaintDrawing(Graphics g)
        {
            if(Palette != null)
            {
                for(int index = 0; index < Palette.Count; index++)
                {
                    // Cell origin: index 35 sits in column 3, row 2, so it is drawn at (48, 32).
                    int offset_x = index % 16 * 16;
                    int offset_y = index / 16 * 16;

                    Color color1 = Image_Editing.FromXnaColor(Palette.GetEntry(index).Color);
                    Color color2 = Image_Editing.FromXnaColor(Palette.GetEntry(index).Value);

                    // The checkerboard shows through only where the entry is left unfilled or is
                    // semi-transparent.
                    using (Bitmap Background_Image = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(new Size(16, 16)))
                        g.DrawImage(Background_Image, new Rectangle(offset_x + 1, offset_y + 1, 14, 14), new Rectangle(1, 1, 14, 14), GraphicsUnit.Pixel);

                    // Entries whose Value is fully transparent get no fill. color1 becomes black
                    // only so that the frame below picks its contrasting color from it.
                    if (Palette.GetEntry(index).Value.A == 0)
                    {
                        color1 = Color.Black;
                    }
                    else
                    {
                        using (Brush textBrush = new SolidBrush(color1))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1, offset_y + 1, 14, 14));
                        }

                        // When the entry's Value differs from its Color, a strip of Value is drawn
                        // across the top over a contrasting line one pixel below it. The strip is
                        // one pixel taller on the selected entry.
                        if (color2 != color1)
                        {
                            int h = (PaletteIndex == index) ? 4 : 3;
                            using (Brush textBrush = new SolidBrush(TactileBattleSpriteEditor.TactileBattleSpriteEditor.contrasting_color(color2, true)))
                            {
                                g.FillRectangle(textBrush, new Rectangle(offset_x + 1, offset_y + 1, 14, h + 1));
                            }

                            using (Brush textBrush = new SolidBrush(color2))
                            {
                                g.FillRectangle(textBrush, new Rectangle(offset_x + 1, offset_y + 1, 14, h));
                            }
                        }
                    }

                    using (Pen framePen = new Pen(TactileBattleSpriteEditor.TactileBattleSpriteEditor.contrasting_color(color1, true)))
                    {
                        g.DrawRectangle(framePen, new Rectangle(offset_x + 1, offset_y + 1, 13, 13));
                    }

                    // Every entry whose color equals the palette's darkest color gets a small
                    // black square with a white center.
                    if(Image_Editing.FromXnaColor(Palette.GetEntry(index).Color) == DarkestColor)
                    { 
                        Color d_color = Color.Black, b_color = Color.White;

                        using (Brush textBrush = new SolidBrush(d_color))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1 + 5, offset_y + 1 + 5, 4, 4));
                        }
                        using (Brush textBrush = new SolidBrush(b_color))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1 + 6, offset_y + 1 + 6, 2, 2));
                        }
                    }
                }

                // Drop bar: a 6-pixel black bar centred on the target cell's left edge, or on its
                // right edge when the target comes after the selection. Moving entry 2 to 5 puts
                // it at x = 5*16 - 3 + 16 = 93, between cells 5 and 6.
                if (MouseMoveIndex >= 0 && MouseMoveIndex != PaletteIndex)
                {
                    int offset_x = MouseMoveIndex % 16;
                    int offset_y = MouseMoveIndex / 16;
                    using (Brush textBrush = new SolidBrush(Color.Black))
                    {
                        g.FillRectangle(textBrush, new Rectangle(offset_x * 16 - 3 + ((PaletteIndex <= MouseMoveIndex) ? 16 : 0), offset_y * 16, 3 * 2, 16));
                    }
                }

                // The selection frame is a 4-pixel black square under a 2-pixel white one, so it
                // shows on light and dark entries alike.
                if (IsColorSelected)
                {
                    int offset_x = PaletteIndex % 16;
                    int offset_y = PaletteIndex / 16;
                    using (Pen framePen = new Pen(Color.Black, 4))
                    {
                        g.DrawRectangle(framePen, new Rectangle(offset_x * 16 + 2, offset_y * 16 + 2, 12, 12));
                    }
                    using (Pen framePen = new Pen(Color.White, 2))
                    {
                        g.DrawRectangle(framePen, new Rectangle(offset_x * 16 + 2, offset_y * 16 + 2, 12, 12));
                    }
                }

                // A disabled area is washed over with half-transparent gray.
                if (!Enabled)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(128, Color.Gray)))
                    {
                        g.FillRectangle(brush, new RectangleF(new Point(), DrawingAreaSize));
                    }
                }
            }
        }

        [Browsable(true)]
        public event EventHandler PaletteSelectionChanged;
        private void OnPaletteSelectionChanged(EventArgs e)
        {
            PaletteSelectionChanged?.Invoke(this, e);
        }

        [Browsable(true)]
        public event EventHandler PaletteOrderChanged;
        private void OnPaletteOrderChanged(EventArgs e)
        {
            PaletteOrderChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Left and right presses both record the pressed cell, but only a left press with an entry
        /// already selected starts drop tracking. A press outside the entries clears the selection
        /// and cancels the gesture.
        /// </summary>
        private void PaletteManagerDrawingArea_DrawingAreaStartDraw(object sender, MouseDrawEventArgs e)
        {
            if(Palette == null)
            {
                CancelDrawing();
                return;
            }

            if(e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                // Row-major cell index: a press at (40, 20) is row 1, column 2, so index 18.
                int index = (e.Location.Y / 16) * 16 + (e.Location.X / 16);
                if(index >= 0 && index < Palette.Count)
                {
                    MouseIndex = index;

                    if(e.Button == MouseButtons.Left)
                    {
                        if(PaletteIndex >= 0)
                        {
                            MouseMoveIndex = MouseIndex;
                        }
                    }
                }
                else
                {
                    DeselectColor();
                    CancelDrawing();
                }
            }
        }
        /// <summary>
        /// Tracks the drop target only during a left drag that began on the selected entry. Leaving
        /// the entries sets -1, which hides the drop bar.
        /// </summary>
        private void PaletteManagerDrawingArea_DrawingAreaDraw(object sender, MouseDrawEventArgs e)
        {
            if(e.Button != MouseButtons.Left)
            {
                return;
            }

            if(MouseIndex == PaletteIndex)
            {
                int index = (e.Location.Y / 16) * 16 + (e.Location.X / 16);
                if(index >= 0 && index < Palette.Count)
                {
                    MouseMoveIndex = index;
                }
                else
                {
                    MouseMoveIndex = -1;
                }
                Invalidate();
            }
        }
        /// <summary>
        /// A left release after a press on the selected entry asks the palette to move that entry
        /// to the released cell. Only when MoveColor reports success does the selection follow it
        /// and PaletteOrderChanged fire. Any other release selects the pressed cell only if it ends
        /// on that same cell, so dragging off a cell selects nothing.
        /// </summary>
        private void PaletteManagerDrawingArea_DrawingAreaEndDraw(object sender, MouseDrawEventArgs e)
        {
            if(e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)
            {
                return;
            }

            int index = (e.Location.Y / 16) * 16 + (e.Location.X / 16);
            if(e.Button == MouseButtons.Left && PaletteIndex >= 0 && PaletteIndex == MouseIndex)
            {
                int startIndex = PaletteIndex;
                if(Palette.MoveColor(startIndex, index))
                {
                    PaletteIndex = index;
                    OnPaletteOrderChanged(new EventArgs());
                }
            }
            else if(MouseIndex == index)
            {
                PaletteIndex = MouseIndex;
            }
            // Press state is always cleared so the next gesture starts fresh and the drop bar
            // disappears.
            MouseIndex = -1;
            MouseMoveIndex = -1;
            Invalidate();
        }
        /// <summary>
        /// A cancelled gesture drops the press and drop state without touching the selection.
        /// </summary>
        private void PaletteManagerDrawingArea_DrawingAreaCancelDraw(object sender, EventArgs e)
        {
            MouseIndex = -1;
            MouseMoveIndex = -1;
            Invalidate();
        }
    }
}
