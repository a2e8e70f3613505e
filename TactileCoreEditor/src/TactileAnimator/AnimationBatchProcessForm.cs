/*
 * Collects a frame range, a Set or Add mode and an optional image index, then lets the caller
 * rewrite frames with them. The caller reads FrameRange and passes each frame's data to
 * adjust_frame, and adjust_image_index clamps each new id to the layer limit given at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TactileBattleSpriteEditor = TactileCoreEditor.TactileBattleSpriteEditor;
using TactileLibrary;

namespace TactileAnimator {
	public partial class AnimationBatchProcessForm : Form {
		private int MaxImgIndex;

		internal bool BatchAdd {
			get { return ModeComboBox.SelectedIndex == 1; }
		}
		/// <summary>
		/// The spinners are 1-based and keep start at or below end, so start 2 and end 5 give a
		/// count of 4 and yield 2, 3, 4, 5.
		/// </summary>
		internal IEnumerable<int> FrameRange {
			get { return Enumerable.Range((int)StartFrameSpinner.Value, (int)(EndFrameSpinner.Value + 1 - StartFrameSpinner.Value)); }
		}

		public AnimationBatchProcessForm(int frames, int layerMax) {
			InitializeComponent();

			StartFrameSpinner.Maximum = frames;
			EndFrameSpinner.Maximum = frames;
			EndFrameSpinner.Value = frames;
			ModeComboBox.SelectedIndex = 0;

			MaxImgIndex = layerMax;
			// The symmetric range lets Add mode shift ids down as well as up.
			ImgIndexSpinner.Minimum = -MaxImgIndex;
			ImgIndexSpinner.Maximum = MaxImgIndex;
		}

		internal void adjust_frame(Battle_Frame_Data frame_data) {
			if (ImgIndexCheckbox.Checked) {
				int image_index = (int)ImgIndexSpinner.Value;
				for (int i = 0; i < frame_data.Lower_Frames.Count; i++) {
					var image_data = frame_data.Lower_Frames[i];
					// A list indexer can't be passed by ref, so each image goes through a local
					// and is stored back.
					adjust_image_index(ref image_data, image_index);
					frame_data.Lower_Frames[i] = image_data;
				}
				for (int i = 0; i < frame_data.Upper_Frames.Count; i++) {
					var image_data = frame_data.Upper_Frames[i];
					adjust_image_index(ref image_data, image_index);
					frame_data.Upper_Frames[i] = image_data;
				}
			}
		}

		private void adjust_image_index(ref Battle_Frame_Image_Data image_data, int image_index) {
			if (BatchAdd) {
				// Adding to frame id. We leave unset frame ids alone.
				if (image_data.frame_id > -1) {
					image_data.frame_id += image_index;
					// For example, 3 plus -5 gives -2, which becomes 0, so adding never turns a
					// set id into -1.
					image_data.frame_id = Math.Max(0, image_data.frame_id);
				}
			}
			else {
				image_data.frame_id = image_index;
				// Set mode can write -1, but nothing lower: a value of -4 becomes -1.
				image_data.frame_id = Math.Max(-1, image_data.frame_id);
			}
			// Check if the new frame_id is greater than the max layer index.
			image_data.frame_id = Math.Min(MaxImgIndex, image_data.frame_id);
		}

		#region Events

		/// <summary>
		/// These two handlers keep start at or below end by moving each spinner's bound to the
		/// other's value.
		/// </summary>
		private void StartFrameSpinner_ValueChanged(object sender, EventArgs e) {
			EndFrameSpinner.Minimum = StartFrameSpinner.Value;
		}

		private void EndFrameSpinner_ValueChanged(object sender, EventArgs e) {
			StartFrameSpinner.Maximum = EndFrameSpinner.Value;
		}

		private void ImgIndexCheckbox_CheckedChanged(object sender, EventArgs e) {
			ImgIndexSpinner.Enabled = ImgIndexCheckbox.Checked;
		}

		#endregion Events
	}
}
