/*
 * Lists every descendant of a control lazily, depth-first and parent before children, stopping
 * below a depth limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ControlExtension {
	public static class Extension {
		public static IEnumerable<Control> IterateAllChildren(this Control control, int maxDepth = Int32.MaxValue) {
			// The null check sits outside the iterator method, so a null control throws at call
			// time rather than on enumeration.
			if (control == null) throw new ArgumentNullException("control");

			if (maxDepth == 0) {
				return new Control[] { };
			}

			return IterateAllChildrenSafe(control, 1, maxDepth);
		}

		private static IEnumerable<Control> IterateAllChildrenSafe(Control rootControl, int depth, int maxDepth) {
			foreach (var control in rootControl.Controls.Cast<Control>()) {
				yield return control;

				// Direct children are at depth 1, so a maxDepth of 1 or less returns only those.
				if (depth >= maxDepth || control.Controls.Count == 0) continue;

				var subChildren = IterateAllChildrenSafe(control, depth + 1, maxDepth);
				foreach (var subChild in subChildren) {
					yield return subChild;
				}
			}
		}
	}
}
