/*
 * Draws a sprite palette grouped by ramp and lets the user reorganise it with the mouse. The top
 * section lists colors that are in no ramp, wrapping into blocks of 8 rows by 16. Each ramp below
 * gets a row block: its name sits in an 80-pixel column, followed by up to 27 swatches per row. A
 * last row labelled " -----" stands for a ramp not yet made. The positioning helpers map a ramp
 * index (-1 for the rampless section, RampCount for the last row) and a position to pixels and
 * back, and both painting and the mouse handlers use them. The selection is the pair RampIndex and
 * PaletteIndex, where PaletteIndex is a position within that ramp or within RamplessColors, not a
 * palette index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TactileImageEditing;
using TactileLibrary;
using TactileLibrary.Palette;

namespace TactileCoreEditor.Canvas
{
    internal class RampManagerDrawingArea : DrawingArea
    {
        private const int SWATCH_SIZE = 16;

        private const int NAME_WIDTH = 80;

        /// <summary>
        /// SetPalette is the path that also rebuilds RamplessColors and the drawing size; assigning
        /// this field alone does neither.
        /// </summary>
        public SpritePalette SpritePalette;

        /// <summary>
        /// Palette indices of the colors that belong to no ramp, in display order. A position in
        /// the rampless section indexes this list.
        /// </summary>
        List<int> RamplessColors = new List<int>();

        /// <summary>
        /// Position within the selected ramp, or within RamplessColors when RampIndex is -1; -1
        /// means none. Each assignment raises RampSelectionChanged and repaints even when the value
        /// is unchanged. Assigning it to itself, as MoveRamp and the click handler do, therefore
        /// just raises the event and repaints.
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
                OnRampSelectionChanged(new EventArgs());
                Invalidate();
            }
        }
        private int _PaletteIndex = -1;

        /// <summary>
        /// Selected ramp: -1 for the rampless section, RampCount for the new-ramp row. Code that
        /// sets the whole pair writes _RampIndex directly and then assigns PaletteIndex, so only
        /// one RampSelectionChanged is raised.
        /// </summary>
        public int RampIndex
        {
            get
            {
                return _RampIndex;
            }
            private set
            {
                _RampIndex = value;
                OnRampSelectionChanged(new EventArgs());
                Invalidate();
            }
        }
        private int _RampIndex = -1;

        public RampManagerDrawingArea()
        {
            DrawingAreaStartDraw += new MouseDrawEventHandler(RampManagerDrawingArea_DrawingAreaStartDraw);
            DrawingAreaDraw += new MouseDrawEventHandler(RampManagerDrawingArea_DrawingAreaDraw);
            DrawingAreaEndDraw += new MouseDrawEventHandler(RampManagerDrawingArea_DrawingAreaEndDraw);
        }

        public void SetPalette(SpritePalette palette, bool resetIndex = true)
        {
            SpritePalette = palette;

            if (SpritePalette != null)
            {
                RefreshRamplessColors();
            }
            else
            {
                RamplessColors = new List<int>();
            }

            if ((resetIndex) || SpritePalette == null)
            {
                DeselectColor();
            }
            else
            {
                // Clamped to the size of the still-selected ramp, measured after RamplessColors
                // has been rebuilt.
                PaletteIndex = Math.Min(PaletteIndex, RampSize() - 1);
            }

            RefreshSize();
            Invalidate();
        }

        /// <summary>
        /// Writes the backing field so that only the PaletteIndex assignment raises
        /// RampSelectionChanged. The rampless section (-1) becomes the current ramp.
        /// </summary>
        public void DeselectColor()
        {
            _RampIndex = -1;
            PaletteIndex = -1;
        }

        /// <summary>
        /// Except compares color values and yields each distinct color once. A color repeated in
        /// the palette therefore appears once, at the index ColorIndex returns for that color.
        /// </summary>
        void RefreshRamplessColors()
        {
            var colors = SpritePalette.GetPalette().Except(SpritePalette.AllRampColors());
            RamplessColors = colors.Select(x => SpritePalette.ColorIndex(x)).ToList();
        }

        #region Ramp positioning

        int RampSize()
        {
            return RampSize(RampIndex);
        }
        int RampSize(int index)
        {
            if (index == -1)
            {
                return RamplessColors.Count;
            }
            return SpritePalette.RampSize(index);
        }

        /// <summary>
        /// Sum of the heights of every section above: ramp 0 starts below the rampless section, so
        /// its offset is RampHeight(-1).
        /// </summary>
        int RampOffsetY(int rampIndex)
        {
            int offset_y = 0;
            for (int i = -1; i < rampIndex; i++)
            {
                offset_y += RampHeight(i);
            }
            return offset_y;
        }
        /// <summary>
        /// Rampless section: one row per 16 colors plus a spare row, capped at 8 rows, so 40 colors
        /// give 3 + 1 = 4 rows, 64 pixels. A ramp gets (size + 1) / 27 + 1 rows, so a 26-color ramp
        /// needs 2 rows while a 25-color one fits in 1. The new-ramp row is always one row.
        /// </summary>
        int RampHeight(int rampIndex)
        {
            if (rampIndex == -1)
            {
                return Math.Min(8, ((RamplessColors.Count + 15) / 16) + 1) * 16;
            }
            if (rampIndex >= SpritePalette.RampCount)
            {
                return 1 * 16;
            }
            return ((SpritePalette.RampSize(rampIndex) + 1) / RampSwatches + 1) * 16;
        }
        /// <summary>
        /// Rampless positions fill 8-row by 16-column blocks placed side by side: position 130 is
        /// block 1, column 2, row 0, at (288, 0). Ramp positions start after the name column, 27 to
        /// a row. Y is relative to the section's top.
        /// </summary>
        Point RampLoc(int rampIndex, int index)
        {
            if (rampIndex == -1)
            {
                return new Point(((index % 16 + (index / 128 * 16))) * 16, (index % 128 / 16) * 16);
            }
            return new Point(NAME_WIDTH + index % RampSwatches * 16, index / RampSwatches * 16);
        }

        /// <summary>
        /// Walks the sections top to bottom, subtracting each height until y falls inside one. A y
        /// below every section returns RampCount, the new-ramp row. With a 32-pixel rampless
        /// section, y = 40 leaves 8 after it and lands in ramp 0.
        /// </summary>
        int MouseRamp(int y)
        {
            int index = SpritePalette.RampCount;
            for (int i = -1; i < SpritePalette.RampCount; i++)
            {
                var height = RampHeight(i);

                if (y < height)
                {
                    index = i;
                    break;
                }
                y -= height;
            }
            return index;
        }
        /// <summary>
        /// Inverse of RampLoc for a point already known to lie in rampIndex; -1 means no swatch is
        /// there.
        /// </summary>
        int MouseIndexAt(int rampIndex, Point loc)
        {
            int offset_x = loc.X, index;
            int offset_y = loc.Y - RampOffsetY(rampIndex);

            if (rampIndex == -1)
            {
                // Each 256-pixel-wide block holds 128 rampless colors. For (300, 20): block 1
                // gives 128, then row 1 and column 2 of it give 128 + 16 + 2 = 146.
                index = offset_x / 256 * 128;

                offset_x %= 256;
                index += offset_y / 16 * 16 + offset_x / 16;
                if (index >= RamplessColors.Count)
                {
                    index = -1;
                }
                return index;
            }
            // The new-ramp row holds no swatches.
            if (rampIndex >= SpritePalette.RampCount)
            {
                return -1;
            }

            // A click in the name column gives a negative x, which is no swatch, so a press there
            // takes the ramp itself.
            offset_x -= NAME_WIDTH;
            if (offset_x < 0)
            {
                return -1;
            }
            index = offset_y / 16 * RampSwatches + offset_x / 16;
            if (index >= SpritePalette.RampSize(rampIndex))
            {
                index = -1;
            }

            return index;
        }
        #endregion

        /// <summary>
        /// Swatches per ramp row, shared by layout, hit testing and sizing.
        /// </summary>
        int RampSwatches { get { return 27; } }

        /// <summary>
        /// Transparent when no color or the new-ramp row is selected; otherwise the Value of the
        /// selected palette entry.
        /// </summary>
        public Microsoft.Xna.Framework.Color SelectedColor
        {
            get
            {
                if (RampIndex >= SpritePalette.RampCount || PaletteIndex < 0)
                {
                    return Microsoft.Xna.Framework.Color.Transparent;
                }
                
                return SpritePalette.GetEntry(PaletteSelectedIndex).Value;
            }
        }
        /// <summary>
        /// Turns the selection pair into a palette index. A rampless position is looked up in
        /// RamplessColors, a ramp position through the palette's ColorIndex.
        /// </summary>
        public int PaletteSelectedIndex
        {
            get
            {
                if (PaletteIndex < 0)
                {
                    return -1;
                }
                if (RampIndex == -1)
                {
                    return RamplessColors[PaletteIndex];
                }
                return SpritePalette.ColorIndex(RampIndex, PaletteIndex);
            }
        }
        /// <summary>
        /// Checks PaletteIndex against the size of the selected ramp, or of RamplessColors when
        /// RampIndex is -1.
        /// </summary>
        public bool IsColorSelected
        {
            get
            {
                return SpritePalette != null && PaletteIndex >= 0 && PaletteIndex < RampSize();
            }
        }

        /// <summary>
        /// Moves the selected ramp up one place; when the palette refuses the move, MoveRamp leaves
        /// the selection as it is.
        /// </summary>
        public void MoveRampUp()
        {
            if(SpritePalette != null)
            {
                MoveRamp(RampIndex, RampIndex - 1);
            }
        }

        public void MoveRampDown()
        {
            if(SpritePalette != null)
            {
                MoveRamp(RampIndex, RampIndex + 1);
            }
        }

        /// <summary>
        /// Only a move the palette accepts changes RampIndex. PaletteIndex is then reassigned to
        /// itself, so the color keeps its position in the moved ramp and RampSelectionChanged is
        /// raised a second time.
        /// </summary>
        void MoveRamp(int oldIndex, int newIndex)
        {
            if(SpritePalette.MoveRamp(oldIndex, newIndex))
            {
                RampIndex = newIndex;
                PaletteIndex = PaletteIndex;
            }
        }

        /// <summary>
        /// Colors of the removed ramp may now belong to no ramp, so RamplessColors is rebuilt
        /// before the selection is cleared.
        /// </summary>
        public void RemoveRamp()
        {
            if(SpritePalette != null && RampIndex >= 0 && RampIndex < SpritePalette.RampCount)
            {
                SpritePalette.RemoveRamp(RampIndex);
                RefreshRamplessColors();
                DeselectColor();
            }
        }

        /// <summary>
        /// Height starts at one row for the new-ramp row and adds every section; width is the
        /// widest section, at least 256. 150 rampless colors give one full block of 16 columns plus
        /// 16 more, 512 pixels. A 10-color ramp gives 11 columns plus the name, 176 + 80 = 256.
        /// </summary>
        protected override Size CurrentDrawingSize()
        {
            int width = 16 * 16, height = 16;

            if (SpritePalette != null)
            {
                for (int rampIndex = -1; rampIndex < SpritePalette.RampCount; rampIndex++)
                {
                    int rampWidth;
                    if (rampIndex == -1)
                    {
                        rampWidth = ((RamplessColors.Count / 128) * 16) + Math.Min(16, RamplessColors.Count % 128);
                    }
                    else
                    {
                        rampWidth = Math.Min(RampSwatches, SpritePalette.RampSize(rampIndex) + 1);
                    }
                    rampWidth *= 16;
                    if (rampIndex >= 0)
                    {
                        rampWidth += NAME_WIDTH;
                    }

                    width = Math.Max(width, rampWidth);
                    height += RampHeight(rampIndex);
                }
            }

            return new Size(width, height);
        }

        protected override void PaintDrawing(Graphics g)
        {
            if (SpritePalette != null)
            {
                // The highlight is painted first so that names and swatches draw over it.
                PaintRampHighlight(g);

                // Runs up to and including RampCount so the new-ramp row's label is drawn.
                for (int rampIndex = -1; rampIndex <= SpritePalette.RampCount; rampIndex++)
                {
                    PaintRamp(g, rampIndex);
                }

                if (IsColorSelected)
                {
                    int y = RampOffsetY(RampIndex);
                    var loc = RampLoc(RampIndex, PaletteIndex);

                    int offset_x = loc.X;
                    int offset_y = loc.Y + y;

                    using (Pen framePen = new Pen(Color.Black, 4))
                    {
                        g.DrawRectangle(framePen, new Rectangle(offset_x + 2, offset_y + 2, 12, 12));
                    }
                    using (Pen framePen = new Pen(Color.White, 2))
                    {
                        g.DrawRectangle(framePen, new Rectangle(offset_x + 2, offset_y + 2, 12, 12));
                    }
                }

                if (!Enabled)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(128, Color.Gray)))
                    {
                        g.FillRectangle(brush, new RectangleF(new Point(), DrawingAreaSize));
                    }
                }
            }
        }

        /// <summary>
        /// During a drag the ramp under the cursor is tinted; otherwise the selected ramp is, which
        /// is the rampless section when RampIndex is -1.
        /// </summary>
        void PaintRampHighlight(Graphics g)
        {
            if (!Enabled)
            {
                return;
            }

            int rampIndex = RampIndex;
            if (MouseMoveIndex.IsSomething)
            {
                rampIndex = (int)MouseMoveIndex;
            }



            int width = DrawingAreaSize.Width;

            int offset_y = RampOffsetY(rampIndex);
            using (Brush textBrush = new SolidBrush(Color.FromArgb(144, Color.White)))
            {
                g.FillRectangle(textBrush, 
                    new RectangleF(0, offset_y, width, RampHeight(rampIndex)));
            }

            // While the cursor is over another ramp, the ramp being dragged from keeps a fainter
            // tint so the source stays visible.
            if (MouseMoveIndex.IsSomething && MouseMoveIndex != RampIndex)
            {
                offset_y = RampOffsetY(RampIndex);
                using (Brush textBrush = new SolidBrush(Color.FromArgb(NAME_WIDTH, Color.White)))
                {
                    g.FillRectangle(textBrush,
                        new RectangleF(0, offset_y, width, RampHeight(RampIndex)));
                }
            }
        }

        void PaintRamp(Graphics g, int rampIndex)
        {
            int offset_y = RampOffsetY(rampIndex);

            #region Draw name
            if (rampIndex > -1)
            {
                // The new-ramp row shows " -----" and an unnamed ramp shows "[...]"; the text is
                // clipped to the name column's width.
                string name = rampIndex >= SpritePalette.RampCount ? " -----" : SpritePalette.GetRampName(rampIndex);
                if (String.IsNullOrEmpty(name))
                {
                    name = "[...]";
                }

                using (Font font = new Font("Microsoft Sans Serif", 8.25f))
                {
                    float width = Math.Min(NAME_WIDTH, g.MeasureString(name, font).Width);
                    g.DrawString(name, font, Brushes.Black,
                        new RectangleF(0, offset_y + 2, width, SWATCH_SIZE - 2));
                }
            }
            #endregion

            // The new-ramp row has a label but no swatches.
            if (rampIndex >= SpritePalette.RampCount) { return; }

            for (int colorIndex = 0; colorIndex < RampSize(rampIndex); colorIndex++)
            {
                Color color1;
                Color color2;

                if (rampIndex == -1)
                {
                    color1 = Image_Editing.FromXnaColor(SpritePalette.GetEntry(RamplessColors[colorIndex]).Color);
                    color2 = Image_Editing.FromXnaColor(SpritePalette.GetEntry(RamplessColors[colorIndex]).Value);
                }
                else
                {
                    color1 = Image_Editing.FromXnaColor(SpritePalette.GetEntry(rampIndex, colorIndex).Color);
                    color2 = Image_Editing.FromXnaColor(SpritePalette.GetEntry(rampIndex, colorIndex).Value);
                }

                int offset_x = RampLoc(rampIndex, colorIndex).X;
                int offset_y_loc = RampLoc(rampIndex, colorIndex).Y + offset_y;

                using (Bitmap Background_Image = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(new Size(SWATCH_SIZE, SWATCH_SIZE)))
                    g.DrawImage(Background_Image, new Rectangle(offset_x + 1, offset_y_loc + 1, SWATCH_SIZE - 2, SWATCH_SIZE - 2), new Rectangle(1, 1, SWATCH_SIZE - 2, SWATCH_SIZE - 2), GraphicsUnit.Pixel);

                // Unlike the palette grid, the fill here is skipped when the entry's Color, not
                // its Value, is fully transparent.
                if (color1.A == 0)
                {
                    color1 = Color.Black;
                }
                else
                {
                    using (Brush textBrush = new SolidBrush(color1))
                    {
                        g.FillRectangle(textBrush, new Rectangle(offset_x + 1, offset_y_loc + 1, SWATCH_SIZE - 2, SWATCH_SIZE - 2));
                    }

                    // When the entry's Value differs from its Color, a strip of Value crosses the
                    // top over a contrasting line. The strip is one pixel taller on the selected
                    // swatch.
                    if (color2 != color1)
                    {
                        int h = (RampIndex == rampIndex && PaletteIndex == colorIndex) ? 4 : 3;
                        using (Brush textBrush = new SolidBrush(TactileBattleSpriteEditor.TactileBattleSpriteEditor.contrasting_color(color2, true)))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1, offset_y_loc + 1, SWATCH_SIZE - 2, h + 1));
                        }

                        using (Brush textBrush = new SolidBrush(color2))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1, offset_y_loc + 1, SWATCH_SIZE - 2, h));
                        }
                    }
                }

                using (Pen framePen = new Pen(TactileBattleSpriteEditor.TactileBattleSpriteEditor.contrasting_color(color1, true)))
                {
                    g.DrawRectangle(framePen, new Rectangle(offset_x + 1, offset_y_loc + 1, SWATCH_SIZE - 3, SWATCH_SIZE - 3));
                }
                
                // Base-color marker: at distance 0 from the ramp's BaseColorIndex, d is 255,
                // giving an opaque black square with an opaque white center. The marker fades as
                // the distance nears 1 and is not drawn at all from 1 on.
                if (rampIndex >= 0)
                {
                    float baseColorDistance = Math.Abs(colorIndex - SpritePalette.GetRamp(rampIndex).BaseColorIndex);
                    if (baseColorDistance < 1)
                    {
                        int d = (int)((1f - baseColorDistance) * 255);
                        Color d_color = Color.FromArgb(d, Color.Black);
                        Color b_color = Color.FromArgb(128 + d / 2, Color.White);

                        using (Brush textBrush = new SolidBrush(d_color))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1 + 5, offset_y_loc + 1 + 5, 4, 4));
                        }
                        using (Brush textBrush = new SolidBrush(b_color))
                        {
                            g.FillRectangle(textBrush, new Rectangle(offset_x + 1 + 6, offset_y_loc + 1 + 6, 2, 2));
                        }
                    }
                }
            }
        }

        [Browsable(true)]
        public event EventHandler RampSelectionChanged;
        private void OnRampSelectionChanged(EventArgs e)
        {
            if (RampSelectionChanged != null)
                RampSelectionChanged(this, e);
        }

        /// <summary>
        /// Raised at the end of each drag onto another section, except the drop of a fully
        /// transparent color. Selection changes use RampSelectionChanged instead.
        /// </summary>
        [Browsable(true)]
        public event EventHandler RampChanged;
        private void OnRampChanged(EventArgs e)
        {
            if (RampChanged != null)
                RampChanged(this, e);
        }

        /// <summary>
        /// Ramp and position where the left press began. It stays null until the first press, and
        /// the end handler ignores releases until then.
        /// </summary>
        Tuple<int, int> MouseIndex;
        /// <summary>
        /// Ramp under the cursor during a drag, or Nothing when no drag is tracked. While it is
        /// Nothing, the draw handler does nothing.
        /// </summary>
        Maybe<int> MouseMoveIndex = Maybe<int>.Nothing;

        /// <summary>
        /// A left press selects whatever is under it at once: a swatch, or the ramp alone when the
        /// press is on its name or past its last swatch. A press on an empty part of the rampless
        /// section or the new-ramp row starts no drag tracking, and any other button cancels the
        /// gesture.
        /// </summary>
        private void RampManagerDrawingArea_DrawingAreaStartDraw(object sender, MouseDrawEventArgs e)
        {
            if(SpritePalette == null)
            {
                CancelDrawing();
                return;
            }

            if(e.Button == MouseButtons.Left)
            {
                int mouseRamp = MouseRamp(e.Location.Y);
                int mouseIndex = MouseIndexAt(mouseRamp, e.Location);
                MouseIndex = Tuple.Create(mouseRamp, mouseIndex);

                // _RampIndex is written first so the single event raised by PaletteIndex reports
                // the new pair.
                _RampIndex = mouseRamp;
                PaletteIndex = mouseIndex;

                if(PaletteIndex < 0 && (_RampIndex < 0 || _RampIndex >= SpritePalette.RampCount))
                {
                    return;
                }

                // On new drag start, color gets selected or deselected;
                //  on new drag start && selected, drag selection
                MouseMoveIndex = mouseRamp;
            }
            else
            {
                CancelDrawing();
            }
        }
        /// <summary>
        /// Repaints so the highlight follows the ramp under the cursor.
        /// </summary>
        private void RampManagerDrawingArea_DrawingAreaDraw(object sender, MouseDrawEventArgs e)
        {
            if(MouseMoveIndex.IsSomething)
            {
                MouseMoveIndex = MouseRamp(e.Location.Y);
                Invalidate();
            }
        }
        private void RampManagerDrawingArea_DrawingAreaEndDraw(object sender, MouseDrawEventArgs e)
        {
            if(MouseIndex == null)
            {
                return;
            }
            // Finishing a drag on a valid ramp & color
            int mouseRamp = MouseRamp(e.Location.Y);
            // A drag counts when the press state still matches the selection and the release is
            // over another section. A release over the same section falls through to the click
            // branch.
            if(MouseIndex.Item1 == RampIndex && MouseIndex.Item2 == PaletteIndex && mouseRamp != RampIndex)
            {
                if(PaletteIndex >= 0)
                {
                    int selectedIndex = PaletteSelectedIndex;
                    Microsoft.Xna.Framework.Color selectedColor = SelectedColor;

                    // Fully transparent colours are never added to a ramp. The drag ends without
                    // changing the palette, before a new-ramp drop could add its empty ramp.
                    if (mouseRamp != -1 && selectedColor.A == 0)
                    {
                        MouseMoveIndex = Maybe<int>.Nothing;
                        Invalidate();
                        return;
                    }

                    // A drop on the new-ramp row first creates an empty ramp, which becomes the
                    // target.
                    if (mouseRamp >= SpritePalette.RampCount)
                    {
                        SpritePalette.AddRamp();
                        mouseRamp = SpritePalette.RampCount - 1;
                    }

                    // Into the rampless section: the color leaves its ramp and RamplessColors is
                    // rebuilt. The selection then moves to wherever that color now sits in the
                    // list, found by value.
                    if (mouseRamp == -1)
                    {
                        SpritePalette.GetRamp(RampIndex).RemoveRampColor(PaletteIndex);
                        RefreshRamplessColors();

                        _RampIndex = mouseRamp;
                        PaletteIndex = RamplessColors.IndexOf(SpritePalette.ColorIndex(selectedColor));
                    }
                    else
                    {
                        // Into a ramp: a color taken from the rampless section is also removed
                        // from RamplessColors directly at its selected position, instead of
                        // rebuilding the list. The selection then follows the color into the
                        // target ramp, looked up by value.
                        SpritePalette.AddColorToRamp(selectedIndex, mouseRamp);
                        if (RampIndex == -1)
                        {
                            RamplessColors.RemoveAt(PaletteIndex);
                        }

                        _RampIndex = mouseRamp;
                        PaletteIndex = SpritePalette.RampColorIndex(RampIndex, selectedColor);
                    }
                }
                else
                {
                    // With no color selected the press was on a ramp itself, so the drop reorders
                    // ramps. MoveRamp does nothing if the palette rejects the target.
                    MoveRamp(RampIndex, mouseRamp);
                }

                // On has finished drag, update data
                OnRampChanged(new EventArgs());

                RefreshSize();
            }
            else if(MouseIndex.Item1 == mouseRamp)
            {
                // Finishing a click selects ramp & color, if must
                bool startedOnSelectedRamp = RampIndex == mouseRamp;

                // A release in the section where the press began selects the swatch under it only
                // if it is the one pressed. Otherwise, a ramp other than the one selected before
                // clears the color, while the same ramp keeps it and merely raises the event
                // again.
                _RampIndex = mouseRamp;

                int mouseColor = MouseIndexAt(RampIndex, e.Location);
                if(MouseIndex.Item2 == mouseColor)
                {
                    PaletteIndex = MouseIndex.Item2;
                }
                else if (!startedOnSelectedRamp)
                {
                    PaletteIndex = -1;
                }
                else
                {
                    PaletteIndex = PaletteIndex;
                }
            }

            // Drag tracking ends, so the highlight returns to the selected ramp.
            MouseMoveIndex = Maybe<int>.Nothing;
            Invalidate();
        }
    }
}
