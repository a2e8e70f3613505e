/*
 * Wraps a scrollable panel holding a picture box and turns the picture box's raw mouse input into
 * start, draw, end, drag and cancel events. A press records the start and previous points and
 * locks in one button. Moves with that same button raise draw events carrying the previous point.
 * Releasing it ends the stroke and also reports the span from the start point. Subclasses supply
 * the canvas size through CurrentDrawingSize and the picture through PaintDrawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TactileLibrary;


namespace TactileCoreEditor.Canvas
{
	abstract class DrawingArea : UserControl
	{
		//===================================================================================================================================
		// Events
		//===================================================================================================================================

		[System.ComponentModel.Browsable(true)]
		public event MouseEventHandler DrawingAreaMouseDown;

		[System.ComponentModel.Browsable(true)]
		public event MouseEventHandler DrawingAreaMouseMove;

		[System.ComponentModel.Browsable(true)]
		public event MouseEventHandler DrawingAreaMouseUp;

		[System.ComponentModel.Browsable(true)]
		public event EventHandler DrawingAreaMouseLeave;

		[System.ComponentModel.Browsable(true)]
		public event MouseDrawEventHandler DrawingAreaStartDraw;

		[System.ComponentModel.Browsable(true)]
		public event MouseDrawEventHandler DrawingAreaDraw;

		[System.ComponentModel.Browsable(true)]
		public event MouseDrawEventHandler DrawingAreaEndDraw;

		[System.ComponentModel.Browsable(true)]
		public event MouseDrawEventHandler DrawingAreaDrag;

		[System.ComponentModel.Browsable(true)]
		public event EventHandler DrawingAreaCancelDraw;

		public DrawingArea()
		{
			// RefreshSize calls the virtual CurrentDrawingSize before any derived constructor body
			// has run, so an override can only rely on values set by field initializers.
			InitializeComponent();
			RefreshSize();
		}

		#region Start, While, End

		private void OnDrawingAreaStartDraw(MouseEventArgs e)
		{
			MouseDrawEventArgs args = new MouseDrawEventArgs(e.Button,
															 e.Location,
															 PrevMouseLoc);
			DrawingAreaStartDraw?.Invoke(this, args);
		}

		private void OnDrawingAreaDraw(MouseEventArgs e)
		{
			MouseDrawEventArgs args = new MouseDrawEventArgs(e.Button,
															 e.Location,
															 PrevMouseLoc);
			DrawingAreaDraw?.Invoke(this, args);
		}

		private void OnDrawingAreaEndDraw(MouseEventArgs e)
		{
			MouseDrawEventArgs draw_args = new MouseDrawEventArgs(e.Button,
																 e.Location,
																 PrevMouseLoc);
			DrawingAreaEndDraw?.Invoke(this, draw_args);

			// The drag event reuses the release point but pairs it with the press point instead of
			// the last move. For example, a press at (2,3) and a release at (9,3) gives a drag
			// from (2,3) to (9,3).
			MouseDrawEventArgs drag_args = new MouseDrawEventArgs(e.Button,
																 e.Location,
																 StartMouseLoc);
			DrawingAreaDrag?.Invoke(this, drag_args);
		}

		#endregion
		#region Public Members

		public void RefreshSize()
		{
			Size size = CurrentDrawingSize();
			if (DrawingAreaPictureBox.Size != size)
			{
				DrawingAreaPictureBox.Size = size;
			}
		}

		/// <summary>
		/// The default returns the picture box's current size, so RefreshSize changes nothing until
		/// a subclass overrides this.
		/// </summary>
		protected virtual Size CurrentDrawingSize()
		{
			return DrawingAreaSize;
		}

		public void MatchCanvasSize()
		{
			Size = DrawingAreaSize;
		}

		protected Size DrawingAreaSize
		{
			get
			{
				return DrawingAreaPictureBox.Size;
			}
		}

		#endregion
		#region Overrides

		protected virtual void PaintDrawing(Graphics g) { }

		private void StopDrawing()
		{
			Drawing = false;
			MouseButton = MouseButtons.None;
		}

		protected void CancelDrawing()
		{
			StopDrawing();
			DrawingAreaCancelDraw?.Invoke(this, new EventArgs());
		}

		protected override void OnInvalidated(InvalidateEventArgs e)
		{
			// Forwarding the invalidation makes the picture box repaint, and its Paint handler is
			// where PaintDrawing is called.
			DrawingAreaPictureBox.Invalidate();

			base.OnInvalidated(e);
		}

		#endregion
		#region Mouse Events

		private void DrawingAreaPictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			DrawingAreaMouseDown?.Invoke(sender, e);

			if (!Drawing)
			{
				StartMouseLoc = e.Location;
				PrevMouseLoc = e.Location;
			}

			if (MouseButton != MouseButtons.None && MouseButton != e.Button)
			{
				CancelDrawing(); //The button is changed, so the drawing must still end
				return;
			}

			// Start and then Draw are both raised on the press, with the previous point equal to
			// the press point, so a click without movement still draws once.
			MouseButton = e.Button;
			Drawing = true;

			OnDrawingAreaStartDraw(e);
			OnDrawingAreaDraw(e);
		}

		private void DrawingAreaPictureBox_MouseMove(object sender, MouseEventArgs e)
		{
			// When idle, MouseButton is None, so hovering with no button down also matches here:
			// it updates PrevMouseLoc and raises DrawingAreaMouseMove without drawing.
			if (e.Button == MouseButton)
			{
				if (Drawing)
				{
					OnDrawingAreaDraw(e);
				}
				PrevMouseLoc = e.Location;

				DrawingAreaMouseMove?.Invoke(sender, e);
			}
		}

		private void DrawingAreaPictureBox_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButton)
			{
				DrawingAreaMouseUp?.Invoke(sender, e);

				if (Drawing)
				{
					OnDrawingAreaEndDraw(e);
				}

				StopDrawing();
			}
		}

		protected void DrawingAreaPictureBox_Paint(object sender, PaintEventArgs e)
		{
			PaintDrawing(e.Graphics);
		}

		private void DrawingAreaPictureBox_MouseLeave(object sender, EventArgs e)
		{
			// Outside a stroke, the previous point is cleared on leave, so code reading
			// PrevMouseLoc sees Nothing until the pointer moves or presses inside again. During a
			// stroke it is kept.
			if (!Drawing)
			{
				PrevMouseLoc = Maybe<Point>.Nothing;
			}

			DrawingAreaMouseLeave?.Invoke(sender, e);
		}

		#endregion
		#region Private Members

		bool Drawing = false;
		MouseButtons MouseButton = MouseButtons.None;
		Point StartMouseLoc;

		protected Maybe<Point> PrevMouseLoc = Maybe<Point>.Nothing;

		#endregion
		#region Designer

		private IContainer components;
		private Panel DrawingAreaPanel;
		private PictureBox DrawingAreaPictureBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DrawingAreaPanel = new Panel();
			DrawingAreaPictureBox = new PictureBox();
			DrawingAreaPanel.SuspendLayout();
			((ISupportInitialize)DrawingAreaPictureBox).BeginInit();
			SuspendLayout();
			// 
			// DrawingAreaPanel
			// 
			DrawingAreaPanel.AutoScroll = true;
			DrawingAreaPanel.Controls.Add(DrawingAreaPictureBox);
			DrawingAreaPanel.Dock = DockStyle.Fill;
			DrawingAreaPanel.Location = new Point(0, 0);
			DrawingAreaPanel.Margin = new Padding(0);
			DrawingAreaPanel.Name = "DrawingAreaPanel";
			DrawingAreaPanel.Size = new Size(150, 150);
			DrawingAreaPanel.TabIndex = 0;
			// 
			// DrawingAreaPictureBox
			// 
			DrawingAreaPictureBox.Location = new Point(0, 0);
			DrawingAreaPictureBox.Margin = new Padding(0);
			DrawingAreaPictureBox.Name = "DrawingAreaPictureBox";
			DrawingAreaPictureBox.Size = new Size(10, 10);
			DrawingAreaPictureBox.TabIndex = 0;
			DrawingAreaPictureBox.TabStop = false;
			DrawingAreaPictureBox.Paint += new PaintEventHandler(DrawingAreaPictureBox_Paint);
			DrawingAreaPictureBox.MouseDown += new MouseEventHandler(DrawingAreaPictureBox_MouseDown);
			DrawingAreaPictureBox.MouseLeave += new EventHandler(DrawingAreaPictureBox_MouseLeave);
			DrawingAreaPictureBox.MouseMove += new MouseEventHandler(DrawingAreaPictureBox_MouseMove);
			DrawingAreaPictureBox.MouseUp += new MouseEventHandler(DrawingAreaPictureBox_MouseUp);
			// 
			// DrawingArea
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(DrawingAreaPanel);
			Name = "DrawingArea";
			DrawingAreaPanel.ResumeLayout(false);
			((ISupportInitialize)DrawingAreaPictureBox).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
