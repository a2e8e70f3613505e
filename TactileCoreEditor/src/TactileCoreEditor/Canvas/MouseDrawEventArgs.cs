using System;
using System.Drawing;
using System.Windows.Forms;
using TactileLibrary;

namespace TactileCoreEditor.Canvas
{
    public delegate void MouseDrawEventHandler(object sender, MouseDrawEventArgs e);

    /// <summary>
    /// One step of a mouse stroke on a DrawingArea.
    /// </summary>
    public class MouseDrawEventArgs : EventArgs
    {
        /// <summary>
        /// The button the stroke is drawn with.
        /// </summary>
        public MouseButtons Button { get; private set; }
        /// <summary>
        /// The mouse location, in drawing area coordinates.
        /// </summary>
        public Point Location { get; private set; }
        /// <summary>
        /// The location of the previous step (or of the stroke's start, for a drag), or Nothing
        /// when there is none.
        /// </summary>
        public Maybe<Point> PrevLocation { get; private set; }

        public MouseDrawEventArgs(MouseButtons button, Point location, Maybe<Point> prevLocation)
        {
            Button = button;
            Location = location;
            PrevLocation = prevLocation;
        }
    }
}
