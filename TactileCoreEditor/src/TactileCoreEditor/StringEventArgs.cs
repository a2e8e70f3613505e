/*
 * Event argument carrying one string, set only at construction.
 */
using System;

namespace TactileCoreEditor {
	[Serializable]
	public class StringEventArgs : EventArgs {
		public string Value { get; private set; }

		public StringEventArgs(string value) { Value = value; }
	}
}
