/*
 * Shows string pairs as a tree by splitting each pair's key on a backtick: the last piece names
 * the node and the earlier pieces are its folders. Entries are keyed by their position in the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.TreeViews
{
	class TextEntryTreeView : CollectionTreeView<KeyValuePair<string, string>, int>
	{
		private const char DELIMITER = '`';

		public TextEntryTreeView() : base(
			TextNodeNameFunction,
			TextTreePositionFunction,
			TextKeyTypeFunction,
			TextIndexFunction)
		{ }

		private static string TextNodeNameFunction(KeyValuePair<string, string> entry)
		{
			// A key without a backtick is its own name; "a`b`c" gives "c".
			return entry.Key.Split(DELIMITER).Last();
		}

		private static List<string> TextTreePositionFunction(KeyValuePair<string, string> entry)
		{
			var treeNames = entry.Key.Split(DELIMITER);

			// "a`b`c" gives folders ["a","b"], and a key without a backtick gives none.
			return treeNames.Take(treeNames.Length - 1).ToList();
		}

		private static int TextKeyTypeFunction(IEnumerable<KeyValuePair<string, string>> collection, int index)
		{
			return index;
		}

		private static KeyValuePair<string, string> TextIndexFunction(IEnumerable<KeyValuePair<string, string>> collection, int index)
		{
			// The collection passed in must be a List, since the entry is looked up by position
			// after a cast.
			return (collection as List<KeyValuePair<string, string>>)[index];
		}
	}
}
