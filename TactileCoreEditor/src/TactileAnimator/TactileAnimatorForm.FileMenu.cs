/*
 * Handles the animator's File menu: importing image frames with timings as new animations in the
 * current group, exporting the previewed animations as image series, and cleanup when the form
 * closes. Each dialog-driven handler first sets Updating, sleeps briefly and calls
 * wait_for_drawing before opening a dialog, then clears Updating when done. The import path runs
 * two dialogs: one to pick a transparent color, then one to build timings. Its result is appended
 * to Animation_Data for Group_Index, and the preview list is reset to the new entries. Closing may
 * prompt to save, then stops the animation thread and disposes the audio players and bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using NVorbis;
using NVorbis.NAudioSupport;
using Microsoft.Xna.Framework.Audio;

using TactileLibrary;
using TactileCoreEditor;

namespace TactileAnimator
{
    /// <summary>
    /// Animator Tool for the Tactile Game Engine
    /// </summary>
    public partial class TactileAnimatorForm : Form
    {
        /// <summary>
        /// Imports a series of animations frames to create a new animation
        /// </summary>
        private void File_ImportAnimationTimingsToolStripItem_Click(object sender, EventArgs e)
        {
            // Setting Updating, yielding for a millisecond and waiting for the draw pass to finish
            // keeps the preview from redrawing while the modal dialogs run; every exit path below
            // clears it again.
            Updating = true;
            System.Threading.Thread.Sleep(1);
            wait_for_drawing();

            if (String.IsNullOrEmpty(AnimationFramesOpenDialog.InitialDirectory))
            {
                AnimationFramesOpenDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            if (AnimationFramesOpenDialog.ShowDialog() == DialogResult.OK)
            {
                AnimationFramesOpenDialog.InitialDirectory = Path.GetDirectoryName(AnimationFramesOpenDialog.FileName);

                // Filter index 1 means the chosen files are separate frame images rather than one
                // combined sheet.
                bool seperate_files = (AnimationFramesOpenDialog.FilterIndex == 1);

                // Only the first selected file is used to check validity and to pick the
                // transparent color.
                TransparentColorSelectionForm form = new TransparentColorSelectionForm(AnimationFramesOpenDialog.FileNames.First());

                // if the image isn't the right size, abort
                if (!form.ValidImage)
                {
                    MessageBox.Show("No frames could be loaded from the given file(s).", "Invalid Animation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Updating = false;
                    return;
                }

                if (form.ShowDialog() == DialogResult.OK)
                {
		    // A typed graphic name is used unchanged; only an empty box derives a name from the
		    // current group.
		    string graphic_name = GraphicNameTextBox.Text;
		    if (String.IsNullOrEmpty(graphic_name))
		    {
			// make sure any previous new animations get counted
			// Add a +0 to allow "Ned-Arrow10-12" to be parsed correctly
			graphic_name = Animation_Groups[Group_Index];
			// Example: group "Ned-Arrow10-12" splits into Ned, Arrow10 and 12, rejoins as
			// "Ned-Arrow10", then becomes "Ned-Arrow100-12". A group name with no dash leaves
			// graphic_name empty, because Take(0) joins nothing.
			string[] name = graphic_name.Split('-');
			graphic_name = string.Join("-", name.Take(name.Length - 1));
			if (name.Length > 1)
			{
			    graphic_name += String.Format("0-{0}", name.Last());
			}
		    }
                    AnimationTimingsImportForm animation_form = new AnimationTimingsImportForm(AnimationFramesOpenDialog.FileNames, seperate_files, form.TransparentColor, graphic_name, Cell_Data, Animations_Directory, Battle_Sound_Directory, Step_Sound_Directory, BattlebacksDirectory, EditorContentDirectory);

                    if (animation_form.NoFrames)
                    {
                        MessageBox.Show("No frames could be loaded from the given file(s).", "Invalid Animation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (animation_form.ShowDialog() == DialogResult.OK)
                    {
                        // The form can return several animations, which are appended together at
                        // the end of the current group.
                        List<Battle_Animation_Data> new_animation = animation_form.get_animation_data();
                        changed = true;
                        // The old count is the index the first imported animation will take.
                        int new_index = Animation_Data[Group_Index].Count;
                        Animation_Data[Group_Index].AddRange(new_animation);
                        refresh_animation_list();

                        // Math.Min keeps the selection in range if nothing was appended. In that
                        // case the last existing item is selected.
                        AnimationListBox.SelectedIndex = Index = Math.Min(new_index, Animation_Data[Group_Index].Count - 1);
                        // Scrolls the list so the item just before the first new one sits at the
                        // top.
                        AnimationListBox.TopIndex = new_index - 1;
                        refresh_animation_data();

                        // update the preview animations
                        Animations.Clear();
                        // The preview list is replaced by exactly the new indices, new_index
                        // through new_index + count - 1.
                        for (int i = 0; i < new_animation.Count; i++)
                        {
                            Animations.Add(new_index + i);
                        }
                        refresh_preview_list();
                        Animation_Index = 0;
                        fix_preview_animation();

                        // reset the preview animation
                        Animation_Frame = -1;
                        Animation_Timer = 0;
                        Hit_Time = 0;
                        RemovePreviewButton.Enabled = true;
                        // The hit selector's range is limited to preview positions, and its value
                        // of -1 is copied into Hit_Animation.
                        PreviewHitUpDown.Maximum = Animations.Count - 1;
                        PreviewHitUpDown.Value = -1;
                        Hit_Animation = (int)PreviewHitUpDown.Value;
                    }
                    animation_form.Close();
                }
            }
            Updating = false;
        }

        /// <summary>
        /// Exports the animations as a series of images, one image per animation frame
        /// </summary>
        private void File_ExportImageSeriesToolStripItem_Click(object sender, EventArgs e)
        {
            // With nothing in the preview list there is nothing to export, so the dialog is never
            // shown.
            if (Animations.Count > 0)
            {
                Updating = true;
                System.Threading.Thread.Sleep(1);
                wait_for_drawing();

                if (ExportImagesFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // false selects the ordinary image output; the HQ handler passes true for
                    // Targa output.
                    export_images(ExportImagesFileDialog.FileName, false);
                }
                Updating = false;
            }
        }

        /// <summary>
        /// Exports the animations as a series of high-quality Targa images, one image per animation frame
        /// </summary>
        private void File_ExportHQImageSeriesToolStripItem_Click(object sender, EventArgs e)
        {
            if (Animations.Count > 0)
            {
                Updating = true;
                System.Threading.Thread.Sleep(1);
                wait_for_drawing();

                if (ExportImagesFileDialog.ShowDialog() == DialogResult.OK)
                {
                    export_images(ExportImagesFileDialog.FileName, true);
                }
                Updating = false;
            }
        }

        /// <summary>
        /// Before closing, check if there are unsaved changes
        /// </summary>
        private void closing(object sender, FormClosingEventArgs e)
        {
            if (changed)
            {
                // The default button is Cancel, so pressing Enter keeps the form open.
                DialogResult d = MessageBox.Show("Do you want to save animation data before closing?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (d == DialogResult.Cancel)
                {
                    // Cancelling returns before any cleanup, so the thread, players and bitmaps
                    // stay alive.
                    e.Cancel = true;
                    return;
                }
                else if (d == DialogResult.Yes)
                {
                    // As File > Save, duplicate group names refuse the save; the form stays open.
                    if (!confirm_unique_group_names())
                    {
                        MessageBox.Show("Animation group names must be unique", "Duplicate Animation Group Names", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        e.Cancel = true;
                        return;
                    }
                    // Choosing No skips saving but still falls through to the cleanup below.
                    this.save_animations();
                }
            }
            if (this.Animation_Thread != null)
            {
                // The flag asks the thread to finish, and Join blocks until it has. Nothing below
                // is disposed while the thread is still running.
                this.StopAnimationThread = true;
                this.Animation_Thread.Join();
                this.Animation_Thread = null;
            }
            // Each player is stopped before it is disposed, and its slot is nulled.
            for (int i = 0; i < Ogg_Players.Length; i++)
            {
                if (Ogg_Players[i] != null)
                {
                    Ogg_Players[i].stop();
                    Ogg_Players[i].Dispose();
                    Ogg_Players[i] = null;
                }
            }

            // The four animation bitmaps may be absent and are checked for null. Background, the
            // platforms, Target and AttackingTarget are disposed without a check.
            if (Animation_Bitmap != null) { this.Animation_Bitmap.Dispose(); }
            if (New_Animation_Bitmap != null) { this.New_Animation_Bitmap.Dispose(); }
            if (Current_Animation_Bitmap != null) { this.Current_Animation_Bitmap.Dispose(); }
            if (New_Current_Animation_Bitmap != null) { this.New_Current_Animation_Bitmap.Dispose(); }
            this.Background.Dispose();
            this.Platform_Melee.Dispose();
            this.Platform_Ranged.Dispose();
            if (this.Hud != null) { this.Hud.Dispose(); this.Hud = null; }
            this.Target.Dispose();
            this.AttackingTarget.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; it is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
