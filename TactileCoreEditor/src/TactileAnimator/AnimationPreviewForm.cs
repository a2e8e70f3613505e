/*
 * Shows an AnimationPreviewControl in a dialog and passes each checkbox, the speed list and the
 * Play and Stop buttons on to matching properties or calls on it. The constructor sets the content
 * directories first, then the range, repeat and speed state, and hands over the animation last.
 * After that, each handler pushes only its own control's value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TactileBattleSpriteEditor = TactileCoreEditor.TactileBattleSpriteEditor;
using TactileLibrary;

namespace TactileAnimator {
	public partial class AnimationPreviewForm : Form {
		internal AnimationPreviewForm(Dictionary<string, TactileBattleSpriteEditor.Battler_Sprite_Cell_Data> cell_data, List<Battle_Animation_Data> animation, string filename, int hit_animation, int distance, string animationsDirectory, string battleSoundDirectory, string stepSoundDirectory, string battlebacksDirectory, string editorContentDirectory) {
			InitializeComponent();

			AnimationPreview.set_base_images(animationsDirectory, battleSoundDirectory, stepSoundDirectory, battlebacksDirectory, editorContentDirectory);
			// A distance of 1 leaves Ranged unchecked, while 2 or more ticks it.
			RangedCheckBox.Checked = distance > 1;
			// This is assigned directly because the checked-changed handler runs only when the
			// value changes, so a distance of 1 would never reach the preview.
			AnimationPreview.RangedAnim = RangedCheckBox.Checked;
			// The designer ticks Repeat before its handler is wired, so the preview takes its state here.
			AnimationPreview.Repeat = RepeatCheckBox.Checked;
			// Selecting index 0 raises the speed handler, which sets the divisor to 1.
			PlaybackSpeedComboBox.SelectedIndex = 0;
			AnimationPreview.set_animation(cell_data, animation, filename, hit_animation);
		}

		#region Events
		private void RangedCheckBox_CheckedChanged(object sender, EventArgs e) {
			AnimationPreview.RangedAnim = RangedCheckBox.Checked;
		}

		private void SpellCheckBox_CheckedChanged(object sender, EventArgs e) {
			AnimationPreview.AnimIsSpell = SpellCheckBox.Checked;
		}

		private void HighQualityPreview_CheckedChanged(object sender, EventArgs e) {
			AnimationPreview.HighQuality = HighQualityPreview.Checked;
		}

		private void PlaybackSpeedComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			// The list order maps to divisors 1, 2 and 4, in line with the 1x, 1/2x and 1/4x
			// entries.
			switch (PlaybackSpeedComboBox.SelectedIndex) {
				case 0: {
					AnimationPreview.PlaybackSpeedDivisor = 1;
					break;
				}
				case 1: {
					AnimationPreview.PlaybackSpeedDivisor = 2;
					break;
				}
				case 2: {
					AnimationPreview.PlaybackSpeedDivisor = 4;
					break;
				}
			}
		}

		private void PlayButton_Click(object sender, EventArgs e) {
			AnimationPreview.play();
		}

		private void StopButton_Click(object sender, EventArgs e) {
			// Unticking Repeat first sends Repeat = false to the preview through its handler, and
			// only then is stop called.
			RepeatCheckBox.Checked = false;
			AnimationPreview.stop();
		}

		private void RepeatCheckBox_CheckedChanged(object sender, EventArgs e) {
			AnimationPreview.Repeat = RepeatCheckBox.Checked;
		}

		private void ShowHudCheckBox_CheckedChanged(object sender, EventArgs e) {
			AnimationPreview.ShowHud = ShowHudCheckBox.Checked;
		}

		private void SoundOnCheckbox_CheckedChanged(object sender, EventArgs e) {
			AnimationPreview.SoundOn = SoundOnCheckbox.Checked;
		}
		#endregion Events
	}
}
