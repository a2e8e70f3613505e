namespace TactileTextEditor {
    /// <summary>
    /// Struct that represents a section of text needing preview data.
    /// </summary>
	internal struct TextPreviewSection {

        /// <summary>
        /// Start of the section of the text in the original text box
        /// </summary>
        public int StartIndex { get; private set; }

        /// <summary>
        /// End of the section of the text in the original text box
        /// </summary>
        public int EndIndex { get; private set; }

        /// <summary>
        /// Text to process
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// Length of text to process
        /// </summary>
        public int Length {
            // Taken from the positions, not Text.Length; start 4 and end 10 give 6.
            get { return this.EndIndex - this.StartIndex; }
        }

        /// <summary>
        /// Creates a TextPreviewSection
        /// </summary>
        /// <param name="startIndex">Text index of start in the original text box</param>
        /// <param name="endIndex">Text index of end in the original text box</param>
        /// <param name="text">The text to process</param>
        public TextPreviewSection(int startIndex, int endIndex, string text) : this() {
            // The this() call zeroes the backing fields first, which the compiler requires before
            // a struct constructor can set auto-properties.
            this.StartIndex = startIndex;
            this.EndIndex = endIndex;
            this.Text = text;
        }

        public System.Collections.Generic.List<Text_Preview_Data> Preview() {
            return Text_Preview_Data.process_text(Text);
        }

        // Equality things

		public static bool operator ==(TextPreviewSection a, TextPreviewSection b) {
			return a.Equals(b);
		}

		public static bool operator !=(TextPreviewSection a, TextPreviewSection b) {
			return !a.Equals(b);
		}

		public override bool Equals(object obj) {
			// Null or any other type gives false.
			return (obj is TextPreviewSection) && Equals((TextPreviewSection)obj);
		}

		public bool Equals(TextPreviewSection other) {
			return this.StartIndex == other.StartIndex && this.EndIndex == other.EndIndex && this.Text == other.Text;
		}

		public override int GetHashCode() {
			// Mixes in every field that Equals compares, so equal sections always hash alike.
			// Swapping StartIndex and EndIndex leaves the hash unchanged.
			return 35 ^ this.Text.GetHashCode() ^ this.StartIndex ^ this.EndIndex;
		}

	}
}
