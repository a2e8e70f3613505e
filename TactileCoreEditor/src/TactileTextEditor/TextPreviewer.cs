/*
 * Draws a dialogue preview onto a System.Drawing Graphics: a message window tiled from 8x8 pieces
 * of a windowskin image, then the text glyph by glyph from a font sheet, with an optional arrow
 * after the last character. draw_preview_scene ties it together by sizing the box from
 * window_width and visible_lines times FontHeight plus 16, keeping only the trailing lines of the
 * text, and passing them to draw_text. Subclasses swap the font file, text offset, line count,
 * width and box drawing through the virtual members. If a Bitmap constructor throws
 * ArgumentException, the drawing methods return without drawing the rest.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using Tactile;
using TactileLibrary;

namespace TactileTextEditor {
    public class TextPreviewer {
        internal const int CG_WIDTH = 200;
        private const int LINES = 3;
        protected string GraphicsDirectory;

        protected virtual string font => "ConvoFont";
        protected virtual string font_filename => $"{font}_{"Black"}";
        protected virtual Size text_offset => new(8, 8);
        internal virtual int visible_lines => LINES;
        internal virtual int FontHeight => 16;

        internal TextPreviewer(string directory) {
            GraphicsDirectory = directory;
        }

        /// <summary>
        /// Never returns fewer than visible_lines; with 3 visible lines, 5 text lines give 5 and 1
        /// text line gives 3.
        /// </summary>
        internal int lines(int textLines) {
            return Math.Max(visible_lines, textLines);
        }

        internal virtual int window_width(int speaker, int textWidth) {
            // Speaker -3 ignores the measured text width and uses CG_WIDTH.
            if (speaker == -3) {
                textWidth = CG_WIDTH;
            }
            // If not a multiple of 8, round up to next multiple of 8.
            if (textWidth % 8 != 0) {
                // Rounds up to a multiple of 8 so the box tiles evenly, then adds 16; for example,
                // 197 becomes 200 and the result is 216.
                textWidth += 8 - (textWidth % 8);
            }
            return textWidth + 16;
        }

        /// <summary>
        /// Matches the window width here; TextTargetPreviewer widens it.
        /// </summary>
        internal virtual int bitmap_width(int speaker, int textWidth) {
            return window_width(speaker, textWidth);
        }

        internal virtual void draw_message_box(Graphics g, Point loc, int speaker, int width, int height = 64) {
            Assembly assembly = Assembly.GetExecutingAssembly();
            try {
                // Each 8x8 tile comes from a 3x3 grid in the image: column 0 for the first tile, 8
                // for inner tiles and 16 for the last, and rows the same way. With a width of 32,
                // x = 0, 8, 16, 24 take source columns 0, 8, 8, 16.
                using (Bitmap messageWindowGraphic = new(Path.Combine(GraphicsDirectory, "Windowskins", "Message_Window.png"))) {

                    // Horizontal loops
                    for (int y = 0; y < height; y += 8) {
                        // Vertical Loops
                        for (int x = 0; x < width; x += 8) {
                            // Select source rectangle based on position in box
                            Rectangle sourceRectangle = new(x == 0 ? 0 : x + 8 < width ? 8 : 16, y == 0 ? 0 : y + 8 < height ? 8 : 16, 8, 8);

                            // Draw and don't resize destination rectangle
                            g.DrawImage(messageWindowGraphic, new Rectangle(new Point(loc.X + x, loc.Y + y), sourceRectangle.Size), sourceRectangle, GraphicsUnit.Pixel);
                        }
                    }
                }
            } catch (ArgumentException) {
                // We haven't loaded the graphics directory yet.
                return;
            }
        }

        /// <summary>
        /// lines = -1 means no limit. A positive value counts down on each \r\n and stops drawing
        /// at the line break that reaches zero, so 3 allows at most three rows.
        /// </summary>
        internal void draw_text(Graphics g, Point loc, string text, bool wait, int lines = -1) {
            // Add text offset
            loc = Point.Add(loc, text_offset);

            // Bitmap file for the font
            Assembly assembly = Assembly.GetExecutingAssembly();
            try {
                using (Bitmap fontGraphics = new(Path.Combine(GraphicsDirectory, "Fonts", $"{font_filename}.png"))) {
                    Font_Data font_data = Font_Data.Data[font];

                    Rectangle sourceRectangle;

                    // Position of next letter
                    int x = 0;
                    int y = 0;

                    // Loop through each letter of the string
                    while (text.Length > 0) {
                        // Consumes the string from the front. The '\n' of a pair is then read as a
                        // character of its own on the next pass and only moves the pen if the font
                        // data has an entry for it.
                        char current_ch = text[0];
                        // Remove letter to check
                        text = text.Remove(0, 1);

                        // If \n, move down one line
                        if (current_ch == '\r' && text.Length > 0 && text[0] == '\n') {
                            if (lines > 0) {
                                lines--;
                                if (lines == 0) {
                                    break;
                                }
                            }
                            // A line break returns the pen to the left edge and moves it down one
                            // character height.
                            x = 0;
                            y += font_data.CharHeight;

                        } else if (font_data.CharacterData.ContainsKey(current_ch)) {
                            // Select source rectangle based on letter data if not a space
                            if (current_ch != ' ') {
                                // CharacterData gives the glyph's cell column, cell row and
                                // advance width. An entry of [3, 2, 6] in an 8x16 font copies (24,
                                // 32, 8, 16) and moves the pen 6 to the right.
                                sourceRectangle = new(font_data.CharacterData[current_ch][0] * font_data.CharWidth, font_data.CharacterData[current_ch][1] * font_data.CharHeight, font_data.CharWidth, font_data.CharHeight);

                                // Draw and don't resize
                                g.DrawImage(fontGraphics, new Rectangle(new Point(loc.X + x, loc.Y + y), sourceRectangle.Size), sourceRectangle, GraphicsUnit.Pixel);
                            }
                            // Move right
                            x += font_data.CharacterData[current_ch][2];
                        }

                        // The arrow goes 4 pixels after the final pen position. When the line
                        // limit stops the loop early, the break skips this step and no arrow is
                        // drawn.
                        if (text.Length == 0 & wait) {
                            // Draw arrow at the end
                            using (Bitmap arrowGraphic = new(Path.Combine(GraphicsDirectory, "Pictures", "Arrows.png"))) {
                                g.DrawImage(arrowGraphic, new Rectangle(new Point(loc.X + x + 4, loc.Y + y), new Size(8, 16)), new Rectangle(21, 48, 8, 16), GraphicsUnit.Pixel);
                            }
                        }
                    }
                }
            } catch (ArgumentException) {
                // We haven't loaded the graphics directory yet.
                return;
            }
        }

        /// <summary>
        /// The box height is fixed by visible_lines, not by how many lines the text has.
        /// </summary>
        internal void draw_preview_scene(Graphics g, Text_Preview_Data current_data, Point loc) {
            // Draw text box
            draw_message_box(g, loc, current_data.Speaker, window_width(current_data.Speaker, current_data.Window_Width), visible_lines * FontHeight + 16);

            // Assemble final string
            string[] array = current_data.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            string finalText = "";
            for (int x = array.Length - 1; true; x--) {
                if (x == array.Length - 1) {
                    finalText = array[x];
                } else {
                    finalText = string.Concat(array[x], "\r\n", finalText);
                }
                if ((finalText.Length > 0 && finalText[0] == 0x02) || (x == 0 || x == array.Length - visible_lines)) {
                    break;
                }
            }

            // Draw the text
            draw_text(g, loc, finalText, current_data.Wait, visible_lines);
        }
        /// <summary>
        /// Draws a vertical line one pixel right of x, then a triangle below its bottom end. Both
        /// flags give a point spanning x-6 to x+6, right only spans x-6 to x, and left only spans
        /// x-1 to x+6.
        /// </summary>
        protected static void draw_width_indicator(Graphics g, int x, int y, int height, Color lineColor, Color arrowColor, bool leftArrow = true, bool rightArrow = true) {
            x += 1;
            using (Pen pen = new(lineColor))
                g.DrawLine(pen, new Point(x, y), new Point(x, y + height));
            if (leftArrow || rightArrow) {
                using (Brush brush = new SolidBrush(arrowColor)) {
                    if (rightArrow) {
                        g.FillPolygon(brush, new Point[] { new Point(x - (rightArrow ? 6 : 0), y + height + 6), new Point(x, y + height), new Point(x + (leftArrow ? 6 : 0), y + height + 6) });
                    } else {
                        g.FillPolygon(brush, new Point[] { new Point(x - 1, y + height + 6), new Point(x - 1, y + height), new Point(x + (leftArrow ? 6 : 0), y + height + 6) });
                    }
                }
            }
        }
    }
}
