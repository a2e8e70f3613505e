/*
 * Builds a tree view from a collection of entries, placing each entry under a chain of folder
 * nodes given by a position function and labelling it with a name function. Refresh empties the
 * view and both lookup tables, then asks for a key for each position and calls AddNode, which gets
 * the entry back from the collection by that key. Folder nodes are shared through their path, and
 * entry nodes can be found by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.TreeViews
{
	class CollectionTreeView<T, TKey> : MultiSelectTreeView
	{
		private readonly Func<T, string> NodeNameFunction;
		private readonly Func<T, List<string>> TreePositionFunction;
		private readonly Func<IEnumerable<T>, int, TKey> KeyTypeFunction;
		private readonly Func<IEnumerable<T>, TKey, T> IndexFunction;

		/// <summary>
		/// Folder nodes keyed by their path parts joined with "/", so entries whose paths begin the
		/// same share one chain of folders; parts ["A","B"] use keys "A" and "A/B".
		/// </summary>
		private Dictionary<string, TreeNode> ParentNodes = new Dictionary<string, TreeNode>();
		private Dictionary<TKey, TreeNode> EntryNodes = new Dictionary<TKey, TreeNode>();

		public CollectionTreeView(
			Func<T, string> nodeNameFunction,
			Func<T, List<string>> treeFunction,
			Func<IEnumerable<T>, int, TKey> keyTypeFunction,
			Func<IEnumerable<T>, TKey, T> indexFunction)
		{
			NodeNameFunction = nodeNameFunction;
			TreePositionFunction = treeFunction;
			KeyTypeFunction = keyTypeFunction;
			IndexFunction = indexFunction;
		}

		private static string NodeKey(IEnumerable<string> key)
		{
			return string.Join("/", key);
		}

		public void Refresh(IEnumerable<T> collection)
		{
			// Both tables are cleared together with the nodes so that no stale key points to a
			// removed node.
			ClearNodes();
			ParentNodes.Clear();
			EntryNodes.Clear();

			if (collection == null)
			{
				return;
			}

			for (int i = 0; i < collection.Count(); i++)
			{
				T entry = collection.ElementAt(i);
				TKey index = KeyTypeFunction(collection, i);
				AddNode(collection, index);
			}
		}

		/// <summary>
		/// The node of the entry with this key, or null.
		/// </summary>
		public TreeNode EntryNode(TKey index)
		{
			TreeNode node;
			EntryNodes.TryGetValue(index, out node);
			return node;
		}

		public void AddNode(IEnumerable<T> collection, TKey index)
		{
			// A key already shown is refused, so calling AddNode twice for the same entry throws
			// until the next Refresh.
			if (EntryNodes.ContainsKey(index))
			{
				throw new ArgumentException(string.Format("Failed to add \"{0}\" to tree view", index));
			}

			T entry = IndexFunction(collection, index);

			string nodeName = NodeNameFunction(entry);
			List<string> tree = TreePositionFunction(entry);

			TreeNodeCollection nextCollection = this.Nodes;

			// Walks down the path one part at a time and makes a folder only where its path is
			// new, so an empty path puts the entry at the top level.
			for (int k = 0; k < tree.Count; k++)
			{
				string part = tree[k];
				string partialKey = NodeKey(tree.Take(k + 1));

				if (!ParentNodes.ContainsKey(partialKey))
				{
					TreeNode newNode = new TreeNode(part);

					nextCollection.Add(newNode);

					ParentNodes.Add(partialKey, newNode);
				}

				nextCollection = ParentNodes[partialKey].Nodes;
			}

			TreeNode entryNode = new TreeNode(nodeName);
			// The key is kept on the node, so a selected node tells which entry it shows.
			entryNode.Tag = index;

			nextCollection.Add(entryNode);

			EntryNodes[index] = entryNode;
		}
	}
}
