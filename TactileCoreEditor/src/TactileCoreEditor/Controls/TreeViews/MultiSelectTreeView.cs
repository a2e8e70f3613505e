/*
 * Keeps its own selection list and paints it with system highlight colours, apart from the
 * TreeView's single SelectedNode. LastNode is the anchor for Shift ranges; only selections without
 * Ctrl or Shift set it, and these include keyboard moves. Selection is never cancelled, so
 * SelectedNode still follows each click.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.TreeViews
{
	/// <summary>
	/// A tree view where Ctrl+click adds or removes a node from the selection and Shift+click
	/// selects the visible nodes between the last clicked node and this one. SelectedNode stays
	/// the last clicked node.
	/// </summary>
	class MultiSelectTreeView : TreeView
	{
		private List<TreeNode> SelectedNodeList = new List<TreeNode>();
		private TreeNode LastNode;

		public List<TreeNode> SelectedNodes
		{
			// Returns a copy, so callers can't change the selection through it.
			get { return SelectedNodeList.ToList(); }
		}

		public MultiSelectTreeView()
		{
			HideSelection = false;
		}

		protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
		{
			base.OnBeforeSelect(e);

			if (e.Action == TreeViewAction.ByMouse && (ModifierKeys & (Keys.Control | Keys.Shift)) != Keys.None)
			{
				// Shift with no anchor yet falls through to the Ctrl toggle below.
				if ((ModifierKeys & Keys.Shift) != Keys.None && LastNode != null)
				{
					List<TreeNode> visible = VisibleNodes(Nodes).ToList();
					// The range comes from screen order, for example anchor at 5 and click at 2
					// gives Skip(2).Take(4), which is rows 2 to 5. If either node is hidden under
					// a collapsed parent, the selection stays as it was.
					int a = visible.IndexOf(LastNode), b = visible.IndexOf(e.Node);
					if (a >= 0 && b >= 0)
						SetSelection(visible.Skip(System.Math.Min(a, b)).Take(System.Math.Abs(a - b) + 1));
				}
				else if (SelectedNodeList.Contains(e.Node))
				{
					Unhighlight(e.Node);
					SelectedNodeList.Remove(e.Node);
				}
				else
				{
					Highlight(e.Node);
					SelectedNodeList.Add(e.Node);
				}
			}
			else
			{
				SetSelection(new[] { e.Node });
				LastNode = e.Node;
			}
		}

		/// <summary>
		/// Clears the multi-selection along with the nodes.
		/// </summary>
		public void ClearNodes()
		{
			SelectedNodeList.Clear();
			LastNode = null;
			Nodes.Clear();
		}

		private void SetSelection(IEnumerable<TreeNode> nodes)
		{
			// The list is replaced rather than edited, so old highlights must be cleared first or
			// they would stay painted.
			foreach (TreeNode node in SelectedNodeList)
				Unhighlight(node);
			SelectedNodeList = nodes.Where(x => x != null).ToList();
			foreach (TreeNode node in SelectedNodeList)
				Highlight(node);
		}

		private void Highlight(TreeNode node)
		{
			node.BackColor = SystemColors.Highlight;
			node.ForeColor = SystemColors.HighlightText;
		}

		private void Unhighlight(TreeNode node)
		{
			node.BackColor = Color.Empty;
			node.ForeColor = Color.Empty;
		}

		private static IEnumerable<TreeNode> VisibleNodes(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				// Pre-order walk: a node comes before its children and collapsed branches are
				// skipped, which matches the rows from top to bottom.
				yield return node;
				if (node.IsExpanded)
					foreach (TreeNode child in VisibleNodes(node.Nodes))
						yield return child;
			}
		}
	}
}
