/*
 * Dialog that asks for an animation count from 1 to 10000, starting from a clamped initial value.
 */
using System;
using System.Windows.Forms;

namespace TactileAnimator
{
	public partial class Animation_Count_Form : Form
	{
		public Animation_Count_Form(int value)
		{
			InitializeComponent();
			// Clamps the value first, so 0 becomes 1 and 20000 becomes 10000, because
			// NumericUpDown throws on out-of-range values.
			AnimationCountUpDown.Value = Math.Min(AnimationCountUpDown.Maximum, Math.Max(AnimationCountUpDown.Minimum, value));
		}
		
		public int count { get { return (int)AnimationCountUpDown.Value; } }
	}
}
