/*
 * Lets the user pick a map point for one named chapter by clicking or left-dragging on a world map
 * image, which shows the other chapters' markers and three tinted frames around the chosen point.
 * The constructor copies the image file into an owned ARGB bitmap, stores the starting point and
 * the name-to-point dictionary, and wires the mouse, paint, shown and disposed handlers. Mouse
 * input goes through change_chapter_location, which updates ChapterLocation and the coordinate
 * label and invalidates the picture box. The picture box's Paint handler then redraws everything
 * from that state. The caller reads ChapterLocation together with DialogResult after the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TactileCoreEditor {
	public partial class WorldmapLocationForm : Form {
		#region Control Constants

		/// <summary>
		/// Half the dot diameter, used to shift a dot's top-left corner so the 8 pixel circle is
		/// centred on its point.
		/// </summary>
		private const int CHAPTER_DOT_HALF_SIZE = 4;
		private const int CHAPTER_DOT_SIZE = 8;
		/// <summary>
		/// Thickness of the frame corner lines; also the amount the white inner dot is shrunk,
		/// which leaves a 1 pixel black ring.
		/// </summary>
		private const int BOUNDING_CORNER_STROKE = 2;
		/// <summary>
		/// Arm length of each corner bracket; a side longer than twice this gets its middle cut
		/// out.
		/// </summary>
		private const int BOUNDING_CORNER_SIZE = 8;

		#endregion
		#region Screen Area Constants

		/// <summary>
		/// Frame sizes drawn around the chosen point by draw_viewing_area, each with its own offset
		/// given in the Paint handler.
		/// </summary>
		private static readonly Size SCREEN_SIZE = new Size(320, 192);
		private static readonly Size EVENT_SCREEN_SIZE = new Size(320, 144);
		private static readonly Size MENU_SCREEN_SIZE = new Size(220, 192);

		#endregion

		#region Form Fields

		private string ChapterName;
		/// <summary>
		/// Other chapters' names and points; only read, to draw their markers.
		/// </summary>
		private Dictionary<string, Point> ChapterLocations;
		/// <summary>
		/// Owned copy of the map, disposed in the Disposed handler.
		/// </summary>
		private Image WorldmapImage;

		#endregion
		#region Static Resources

		private static Font WorldmapFont = new Font("Lucida Console", 8);

		#endregion

		/// <summary>
		/// Current pick; starts as the constructor's location and follows every left click or drag.
		/// </summary>
		public Point ChapterLocation { get; private set; }

		public WorldmapLocationForm(string chapter_name, Point location, Dictionary<string, Point> chapter_locations, string worldmap_image_path) {
			// Copying the pixels into a new 32bpp bitmap lets the loaded Bitmap be disposed at
			// once, which releases its hold on the file, while the copy lives as long as the form.
			using (Bitmap loaded_bitmap = new Bitmap(worldmap_image_path)) {
				WorldmapImage = new Bitmap(loaded_bitmap.Width, loaded_bitmap.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				using (Graphics loaded_graphics = Graphics.FromImage(WorldmapImage)) {
					loaded_graphics.DrawImage(loaded_bitmap, new Rectangle(Point.Empty, WorldmapImage.Size), new Rectangle(Point.Empty, loaded_bitmap.Size), GraphicsUnit.Pixel);
				}
			}

			this.ChapterName = chapter_name;
			this.ChapterLocation = location;
			this.ChapterLocations = chapter_locations;

			// The designer controls must exist before the title, sizes and handlers below are set.
			this.InitializeComponent();

			this.Text = string.Format("Select location for \"{0}\"", chapter_name);
			// Sizing the picture box to the image gives the scroll panel its scroll range and
			// makes picture box coordinates equal image pixels, so mouse points are stored
			// unchanged.
			this.WorldmapPictureBox.Size = WorldmapImage.Size;
			this.LocationLabel.Text = string.Format("{0}, {1}", this.ChapterLocation.X, this.ChapterLocation.Y);

			this.WorldmapPictureBox.MouseDown += this.WorldmapPictureBox_MouseDown;
			this.WorldmapPictureBox.MouseMove += this.WorldmapPictureBox_MouseMove;
			this.WorldmapPictureBox.Paint += this.WorldmapPanel_Paint;
			this.Shown += this.WorldmapLocationForm_Shown;
			this.Disposed += this.WorldmapLocationForm_Disposed;
		}

		private void change_chapter_location(Point loc) {
			using (Graphics g = Graphics.FromImage(WorldmapImage)) {
				SizeF font_size = g.MeasureString(this.ChapterName, WorldmapFont);
				using (Region region = new Region()) {
					region.MakeEmpty();
					redraw_area(region, this.ChapterLocation, font_size);
					redraw_area(region, loc, font_size);
					this.WorldmapPictureBox.Invalidate();
				}
			}

			this.ChapterLocation = loc;
			this.LocationLabel.Text = string.Format("{0}, {1}", loc.X, loc.Y);
		}

		/// <summary>
		/// Adds the area a marker and its label cover: 5 left and 7 above the point, as wide as the
		/// text plus 18 and as tall as the text plus 6. For a 60 by 11 name at (100, 50), that is
		/// the rectangle (95, 43, 78, 17).
		/// </summary>
		private static void redraw_area(Region r, Point loc, SizeF font_size) {
			r.Union(new Rectangle(
				loc.X - 5,
				loc.Y - 7,
				(int)Math.Round(font_size.Width) + CHAPTER_DOT_SIZE + 10,
				(int)Math.Round(font_size.Height) + 6));
		}

		#region Form Events

		private void WorldmapLocationForm_Shown(object sender, EventArgs e) {
			// The scrollbar sizes are subtracted to get the visible area.
			int view_width = this.WorldmapScrollPanel.Bounds.Width - SystemInformation.VerticalScrollBarWidth;
			int view_height = this.WorldmapScrollPanel.Bounds.Height - SystemInformation.HorizontalScrollBarHeight;

			// Scrolls so the chosen point is centred, clamped to 0 through Maximum minus the view
			// size. With a 300 pixel wide view and X = 100, 100 - 150 is negative, so the value is
			// 0.
			int hscroll_value = Math.Max(0, Math.Min(this.WorldmapScrollPanel.HorizontalScroll.Maximum - view_width, this.ChapterLocation.X - (view_width / 2)));
			int vscroll_value = Math.Max(0, Math.Min(this.WorldmapScrollPanel.VerticalScroll.Maximum - view_height, this.ChapterLocation.Y - (view_height / 2)));
			this.WorldmapScrollPanel.HorizontalScroll.Value = this.WorldmapScrollPanel.HorizontalScroll.Value = hscroll_value;
			this.WorldmapScrollPanel.VerticalScroll.Value = this.WorldmapScrollPanel.VerticalScroll.Value = vscroll_value;
		}

		private void WorldmapLocationForm_Disposed(object sender, EventArgs e) {
			this.WorldmapImage.Dispose();
		}

		#endregion
		#region Control Events

		private void WorldmapPictureBox_MouseDown(object sender, MouseEventArgs e) {
			// Both click and drag with the left button move the pick, so the marker can be dragged
			// across the map.
			if (e.Button == MouseButtons.Left) {
				this.change_chapter_location(e.Location);
			}
		}

		private void WorldmapPictureBox_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				this.change_chapter_location(e.Location);
			}
		}

		private void WorldmapPanel_Paint(object sender, PaintEventArgs e) {
			e.Graphics.DrawImage(this.WorldmapImage, new Rectangle(Point.Empty, this.WorldmapPictureBox.Size), new Rectangle(Point.Empty, this.WorldmapImage.Size), GraphicsUnit.Pixel);

			// Other chapters are drawn first, so the frames and the current chapter's marker end
			// up on top.
			foreach (KeyValuePair<string, Point> item in this.ChapterLocations) {
				SizeF font_size = e.Graphics.MeasureString(item.Key, WorldmapFont);
				using (Brush background_brush = new SolidBrush(Color.FromArgb(192, Color.Black))) {
					e.Graphics.FillEllipse(background_brush, new Rectangle(Point.Add(item.Value, new Size(-CHAPTER_DOT_HALF_SIZE, -CHAPTER_DOT_HALF_SIZE)), new Size(CHAPTER_DOT_SIZE, CHAPTER_DOT_SIZE)));
					// The label box sits right of the dot and is raised by half the text height.
					// For an 11 pixel name, (int)Math.Round(-11) / 2 is -5, so the box is at (8,
					// -5) from the point and 15 pixels tall, and the text is at (10, -3).
					e.Graphics.FillRectangle(background_brush, new Rectangle(Point.Add(item.Value, new Size(CHAPTER_DOT_SIZE, (int)Math.Round(-font_size.Height) / 2)), new Size((int)font_size.Width + 4, (int)font_size.Height + 4)));
				}
				using (Brush text_brush = new SolidBrush(Color.White)) {
					e.Graphics.DrawString(item.Key, WorldmapFont, text_brush, Point.Add(item.Value, new Size(CHAPTER_DOT_SIZE + 2, (int)Math.Round(-font_size.Height) / 2 + 2)));
				}
			}

			draw_viewing_area(e.Graphics, Color.FromArgb(120, Color.Magenta), WorldmapLocationForm.EVENT_SCREEN_SIZE, Point.Empty);
			// Moved down by (192 - 144) / 2 = 24 so its top edge matches the event frame's, 72
			// pixels above the point.
			draw_viewing_area(e.Graphics, Color.FromArgb(120, Color.Magenta), SCREEN_SIZE, new Point(0, (SCREEN_SIZE.Height - WorldmapLocationForm.EVENT_SCREEN_SIZE.Height) / 2));
			draw_viewing_area(e.Graphics, Color.FromArgb(96, Color.Lime), MENU_SCREEN_SIZE, new Point(34, -8));

			SizeF name_size = e.Graphics.MeasureString(this.ChapterName, WorldmapFont);
			using (Brush brush = new SolidBrush(Color.Black)) {
				// The current chapter gets a black 8 pixel dot with a 6 pixel white dot inset by
				// 1, then its name in black on a translucent white box.
				e.Graphics.FillEllipse(brush, new Rectangle(Point.Add(this.ChapterLocation, new Size(-CHAPTER_DOT_HALF_SIZE, -CHAPTER_DOT_HALF_SIZE)), new Size(CHAPTER_DOT_SIZE, CHAPTER_DOT_SIZE)));
			}
			using (Brush brush = new SolidBrush(Color.White)) {
				e.Graphics.FillEllipse(brush, new Rectangle(Point.Add(this.ChapterLocation, new Size(-CHAPTER_DOT_HALF_SIZE + 1, -CHAPTER_DOT_HALF_SIZE + 1)), new Size(CHAPTER_DOT_SIZE - BOUNDING_CORNER_STROKE, CHAPTER_DOT_SIZE - BOUNDING_CORNER_STROKE)));
			}
			using (Brush brush = new SolidBrush(Color.FromArgb(192, Color.White))) {
				e.Graphics.FillRectangle(brush, new Rectangle(Point.Add(this.ChapterLocation, new Size(CHAPTER_DOT_SIZE, (int)Math.Round(-name_size.Height) / 2)), new Size((int)name_size.Width + 4, (int)name_size.Height + 4)));
			}
			using (Brush brush = new SolidBrush(Color.Black)) {
				e.Graphics.DrawString(this.ChapterName, WorldmapFont, brush, Point.Add(this.ChapterLocation, new Size(CHAPTER_DOT_SIZE + 2, (int)Math.Round(-name_size.Height) / 2 + 2)));
			}
		}

		/// <summary>
		/// Draws only the four corner brackets of a screen_size frame, whose top-left is half the
		/// size up and left of ChapterLocation, plus offset. It builds a region around the frame,
		/// removes the inside and the middle of each side, clips to what is left and fills the
		/// frame rectangle. For SCREEN_SIZE with offset (0, 24) at (200, 150), the frame spans (40,
		/// 78) to (360, 270) and each bracket arm is 2 pixels thick and 10 long.
		/// </summary>
		private void draw_viewing_area(Graphics g, Color color, Size screen_size, Point offset) {
			using (Region clip = new Region()) {
				// Saves the incoming clip so it can be restored; without that, all drawing after
				// this call would be clipped to the brackets.
				clip.MakeInfinite();
				clip.Intersect(g.Clip);

				int screen_bound_x = -screen_size.Width / 2 + offset.X;
				int screen_bound_y = -screen_size.Height / 2 + offset.Y;
				using (Region decorated = new Region()) {
					decorated.MakeEmpty();
					decorated.Union(new Rectangle(
						Point.Add(this.ChapterLocation, new Size(screen_bound_x - BOUNDING_CORNER_STROKE, screen_bound_y - BOUNDING_CORNER_STROKE)),
						new Size(screen_size.Width + BOUNDING_CORNER_STROKE * 2, screen_size.Height + BOUNDING_CORNER_SIZE + 8)));
					decorated.Exclude(new Rectangle(
						Point.Add(this.ChapterLocation, new Size(screen_bound_x, screen_bound_y)),
						screen_size));
					// A side of 16 pixels or less is not cut, so that whole side is drawn.
					if (screen_size.Width > BOUNDING_CORNER_SIZE + 8) {
						decorated.Exclude(new Rectangle(
							Point.Add(this.ChapterLocation, new Size(screen_bound_x + BOUNDING_CORNER_SIZE, screen_bound_y - BOUNDING_CORNER_STROKE)),
							new Size(screen_size.Width - BOUNDING_CORNER_SIZE * 2, screen_size.Height + BOUNDING_CORNER_STROKE * 2)));
					}
					if (screen_size.Height > BOUNDING_CORNER_SIZE * 2) {
						decorated.Exclude(new Rectangle(
							Point.Add(this.ChapterLocation, new Size(screen_bound_x - BOUNDING_CORNER_STROKE, screen_bound_y + BOUNDING_CORNER_SIZE)),
							new Size(screen_size.Width + BOUNDING_CORNER_STROKE * 2, screen_size.Height - BOUNDING_CORNER_SIZE * 2)));
					}
					g.IntersectClip(decorated);
				}
				using (Brush brush = new SolidBrush(color)) {
					g.FillRectangle(brush, new Rectangle(
						Point.Add(this.ChapterLocation, new Size(
							screen_bound_x - BOUNDING_CORNER_STROKE,
							screen_bound_y - BOUNDING_CORNER_STROKE)),
						new Size(
							screen_size.Width + BOUNDING_CORNER_STROKE * 2,
							screen_size.Height + BOUNDING_CORNER_STROKE * 2)));
				}
				// Restores the clip saved at the start.
				g.ResetClip();
				g.IntersectClip(clip);
			}
		}

		#endregion

		/// <summary>
		/// The designer gives this button DialogResult.OK and the Cancel button
		/// DialogResult.Cancel, which the caller sees after Close.
		/// </summary>
		private void OkayButton_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void CancelButton_Click(object sender, EventArgs e) {
			this.Close();
		}
	}
}
