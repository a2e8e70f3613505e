/*
 * Event handlers for the battle animation editor form. Each handler reads a control, edits the
 * in-memory animation data (frames, image layers, sounds, tweens, groups and the preview queue),
 * then calls the refresh methods to redraw the lists and the preview. Most editing handlers follow
 * one pattern: they return at once while Updating is set; otherwise they set changed, raise
 * Updating, sleep briefly and call wait_for_drawing before touching data, and clear Updating at
 * the end. The refresh methods set control values, so holding Updating makes the handlers those
 * values raise return early instead of editing again. Several structural edits to frames, groups
 * and the preview queue also run under Animation_Update_Lock.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using Microsoft.Xna.Framework;
using System.Threading;
using TactileLibrary;

namespace TactileAnimator
{
    public partial class TactileAnimatorForm : Form
    {
        #region Frames Tab
        #region Battle Frames Tab Events

        /// <summary>
        /// Adds a new upper layer to the selected frame, built from New_Frame_Data, which the layer
        /// property handlers below keep set to the settings of the last edited layer.
        /// </summary>
        private void AddImageButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                // The template's parent_index is first lowered to the frame's highest existing
                // combined layer index, so the new layer never names a parent past the layers that
                // exist. With three layers a stored parent of 7 becomes 2, and with no layers it
                // becomes -1; lower values are kept.
                New_Frame_Data.parent_index = Math.Min(New_Frame_Data.parent_index, animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Count + animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Lower_Frames.Count - 1);
                Battle_Frame_Image_Data New_Image = copy_image_data(New_Frame_Data);
                animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Add(New_Image);
                this.refresh_current_frame();
                this.refresh_frames_list_box(this.FramesListBox.SelectedIndex);
                // The image list shows the combined layers in reverse, so row 0 is the last upper
                // layer, which is where the layer just appended to Upper_Frames lands.
                this.ImageListBox.SelectedIndex = 0;
                this.refresh_current_layer();
                Updating = false;
            }
        }

        /// <summary>
        /// Removes the selected layer from the selected frame and reselects a neighbouring row.
        /// </summary>
        private void RemoveImageButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                // A row in ImageListBox maps to combined index total - (row + 1) over Lower_Frames
                // followed by Upper_Frames. With 2 lower and 3 upper layers, row 0 is index 4 and
                // row 4 is index 0. fix_delete_parent gets that index before remove_layer_data
                // runs, while it still names the layer being removed.
                animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].fix_delete_parent(animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Count + animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Lower_Frames.Count - (this.ImageListBox.SelectedIndex + 1));
                // Row to select after removal. The list shrinks by one, so its last row becomes
                // total - 2. With 3 layers and row 2 selected this gives 1; removing the only
                // layer gives -1, which leaves nothing selected.
                int New_Index = Math.Min(animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Count + animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Lower_Frames.Count - 2, this.ImageListBox.SelectedIndex);
                this.remove_layer_data();
                this.refresh_current_frame();
                this.refresh_frames_list_box(this.FramesListBox.SelectedIndex);
                this.ImageListBox.SelectedIndex = New_Index;
                this.refresh_current_layer();
                Updating = false;
            }
        }

        /// <summary>
        /// Sets which sheet frame the selected layer draws. The layer is read with get_layer_data,
        /// changed, and written back with set_layer_data. It is then copied into New_Frame_Data, so
        /// the next added layer starts from these settings; the other layer property handlers below
        /// use the same read, change, write and copy steps.
        /// </summary>
        private void FrameIndexUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.frame_id = (int)this.FrameIndexUpDown.Value;
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                this.refresh_layers_list_box(this.ImageListBox.SelectedIndex, Image_Data.frame_id);
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Moves the selected layer between Upper_Frames and Lower_Frames by removing it and
        /// appending it to the end of the other list.
        /// </summary>
        private void UpperLayerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                bool New_State = this.UpperLayerCheckBox.Checked;
                // The combined index is taken, and the matching fix_switch parent call is made,
                // before remove_layer_data runs, because only then does the index still refer to
                // the moved layer.
                int Old_Index = animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Count + animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Lower_Frames.Count - (this.ImageListBox.SelectedIndex + 1);
                if (New_State) { animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].fix_switch_to_upper_parent(Old_Index); }
                else { animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].fix_switch_to_lower_parent(Old_Index); }
                Battle_Frame_Image_Data New_Data = this.get_layer_data();
                this.remove_layer_data();
                if (New_State) { animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Add(New_Data); }
                else { animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Lower_Frames.Add(New_Data); }
                this.refresh_current_frame();
                // Reselects the moved layer. Appended to the upper list, it is the top row, 0.
                // Appended to the lower list, it is the last lower layer, which sits just below
                // all upper rows, at row Upper_Frames.Count; with 3 upper layers that is row 3.
                if (New_State) { this.ImageListBox.SelectedIndex = 0; }
                else { this.ImageListBox.SelectedIndex = animation_data[this.Index].Frames[this.FramesListBox.SelectedIndex].Upper_Frames.Count; }
                this.refresh_current_layer();
                Updating = false;
            }
        }

        /// <summary>
        /// Changes only the X of loc and keeps Y. The spinner value is truncated to an int before
        /// it goes into the Vector2, so a fractional entry loses its fraction.
        /// </summary>
        private void XPosUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.loc = new Vector2((int)this.XPosUpDown.Value, Image_Data.loc.Y);
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                this.refresh_layers_list_box(this.ImageListBox.SelectedIndex, Image_Data.loc);
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Changes only the Y of loc and keeps X, with the same int truncation as the X handler.
        /// </summary>
        private void YPosUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.loc = new Vector2(Image_Data.loc.X, (int)this.YPosUpDown.Value);
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                this.refresh_layers_list_box(this.ImageListBox.SelectedIndex, Image_Data.loc);
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// The spinner holds a percentage: its int part is divided by 100, so 150 stores an X scale
        /// of 1.5 and 50 stores 0.5. Unlike the position handlers, this one does not rewrite the
        /// layer list row.
        /// </summary>
        private void XScaleUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.scale = new Vector2((int)this.XScaleUpDown.Value / 100.0f, Image_Data.scale.Y);
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Same percentage conversion for Y: a shown 200 becomes 2.0, and X is kept.
        /// </summary>
        private void YScaleUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.scale = new Vector2(Image_Data.scale.X, (int)this.YScaleUpDown.Value / 100.0f);
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the combined layer index this layer is parented to, exactly as entered, and
        /// rewrites the layer's list row.
        /// </summary>
        private void ParentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.parent_index = (int)this.ParentUpDown.Value;
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                this.refresh_layers_list_box(this.ImageListBox.SelectedIndex);
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the flip state; only the preview image is redrawn.
        /// </summary>
        private void FlippedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.flipped = this.FlippedCheckBox.Checked;
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the int part of the spinner as the layer's opacity.
        /// </summary>
        private void OpacityUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.opacity = (int)this.OpacityUpDown.Value;
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// The blend mode is stored as the combo box row number, so the order of the items decides
        /// which mode each number means; with no row chosen, -1 is stored.
        /// </summary>
        private void BlendModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.blend_mode = this.BlendModeComboBox.SelectedIndex;
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the rotation as the int part of the spinner value.
        /// </summary>
        private void RotationUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Battle_Frame_Image_Data Image_Data = this.get_layer_data();
                Image_Data.rotation = (int)RotationUpDown.Value;
                this.set_layer_data(Image_Data);
                this.refresh_current_image();
                New_Frame_Data = copy_image_data(Image_Data);
                Updating = false;
            }
        }
        #endregion
        #region Battle Sounds Tab Events
        /// <summary>
        /// Renames the selected sound. It reads SoundsListView.SelectedIndices[0], so a sound row
        /// must be selected when the text changes.
        /// </summary>
        private void SoundNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                // A new entry is built from the existing Key, the sound's time, and the new text,
                // then stored back into the same slot of the frame's sounds list.
                Sound_Data New_Sound = new Sound_Data(animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[SoundsListView.SelectedIndices[0]].Key, SoundNameTextBox.Text);
                animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[SoundsListView.SelectedIndices[0]] = New_Sound;
                refresh_sounds();
                refresh_sounds_list_box(SoundsListView.SelectedIndices[0]);
                Updating = false;
            }
        }

        /// <summary>
        /// Fills the sound name box from a file chosen in the dialog, which opens in
        /// Battle_Sound_Directory. The name loses its extension, and names starting with
        /// Battle_Step also lose one trailing digit, so Battle_StepGrass2 becomes Battle_StepGrass;
        /// a name without a trailing digit is left as it is.
        /// </summary>
        private void SoundNameBrowseButton_Click(object sender, EventArgs e)
        {
            this.SoundNameBrowseDialog.InitialDirectory = Battle_Sound_Directory;
            if (this.SoundNameBrowseDialog.ShowDialog() == DialogResult.OK)
            {
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                lock (Animation_Update_Lock)
                {
                    string clean_name = Path.GetFileNameWithoutExtension(SoundNameBrowseDialog.FileName);
                    // The length test requires at least one character after Battle_Step. The
                    // greedy group leaves exactly one final digit to drop, so Battle_StepStone12
                    // becomes Battle_StepStone1.
                    if (clean_name.Length > "Battle_Step".Length && clean_name.Substring(0, "Battle_Step".Length) == "Battle_Step")
                    { clean_name = System.Text.RegularExpressions.Regex.Replace(clean_name, @"^Battle_Step([\w_]+)(\d)$", "Battle_Step$1"); }

                    // Updating is cleared before the text is set, so when the text differs
                    // SoundNameTextBox_TextChanged runs and writes the cleaned name into the
                    // selected sound.
                    Updating = false;
                    SoundNameTextBox.Text = clean_name;
                }
            }
        }

        /// <summary>
        /// Appends a sound with time 0 and an empty name to the selected frame, then rebuilds the
        /// sound list and the frame's row.
        /// </summary>
        private void AddSoundButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                Sound_Data New_Sound = new Sound_Data(0, "");
                animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds.Add(New_Sound);
                // The row selected before the add, or row 0 when none was, is selected again after
                // the list is rebuilt.
                int New_Selected_Index = (SoundsListView.SelectedIndices.Count == 0) ? 0 : SoundsListView.SelectedIndices[0];
                refresh_sounds_list_box();
                SoundsListView.SelectedIndices.Add(New_Selected_Index);
                refresh_frames_list_box(FramesListBox.SelectedIndex);
                refresh_sounds();
                Updating = false;
            }
        }

        private void RemoveSoundButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                // Row to select once the selected sound is gone. The count is taken before
                // removal, so count - 2 is the new last row. With 4 sounds and row 3 selected this
                // gives 2; removing the only sound gives -1, and the check below then leaves
                // nothing selected.
                int New_Selected_Index = Math.Min(animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds.Count - 2, SoundsListView.SelectedIndices[0]);
                animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds.RemoveAt(SoundsListView.SelectedIndices[0]);
                refresh_sounds_list_box();
                if (New_Selected_Index >= 0)
                { SoundsListView.SelectedIndices.Add(New_Selected_Index); }
                refresh_frames_list_box(FramesListBox.SelectedIndex);
                refresh_sounds();
                Updating = false;
            }
        }

        /// <summary>
        /// Unlike the other sound handlers, this one checks that a row is selected before editing.
        /// </summary>
        private void SoundTimeUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (SoundsListView.SelectedIndices.Count > 0 && !Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                // The spinner is 1-based and stored times are 0-based, so a shown 1 stores 0 as
                // the Key; the name in Value is kept.
                Sound_Data New_Sound = new Sound_Data((int)SoundTimeUpDown.Value - 1, animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[SoundsListView.SelectedIndices[0]].Value);
                animation_data[Index].Frames[FramesListBox.SelectedIndex].sounds[SoundsListView.SelectedIndices[0]] = New_Sound;
                refresh_sounds();
                refresh_sounds_list_box(SoundsListView.SelectedIndices[0]);
                Updating = false;
            }
        }

        /// <summary>
        /// Only updates the Sound_On flag; the data is not marked changed.
        /// </summary>
        private void SoundOnCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            Sound_On = this.SoundOnCheckbox.Checked;
        }

        /// <summary>
        /// Stretches the second column over the width that the first column and the horizontal
        /// margin leave. A view 300 wide with a first column of 60 and a margin of 6 gives 234.
        /// </summary>
        private void SoundsListView_Resize(object sender, EventArgs e)
        {
            SoundsListView.Columns[1].Width = SoundsListView.Width - (SoundsListView.Columns[0].Width + SoundsListView.Margin.Horizontal);
        }

        /// <summary>
        /// Cancels every user drag of a column border and keeps the current width; column widths
        /// change only from code, as in the resize handler.
        /// </summary>
        private void SoundsListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = SoundsListView.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }
        #endregion
        #region Battle Tween Tab Events
        /// <summary>
        /// Appends a tween built by copy_tween_data from the New_Tween_Data template, which the
        /// tween field handlers keep set to the last edited tween. The new tween is selected as the
        /// last row.
        /// </summary>
        private void AddTweenButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                animation_data[Index].Tween_Data.Add(copy_tween_data(New_Tween_Data));
                this.refresh_animation_data();
                TweeningListBox.SelectedIndex = animation_data[Index].Tween_Data.Count - 1;
                refresh_tween_data();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Removes the selected tween and selects the row at the same place, or the new last row;
        /// removing the only tween leaves -1.
        /// </summary>
        private void RemoveTweenButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                int New_Index = TweeningListBox.SelectedIndex;
                animation_data[Index].Tween_Data.RemoveAt(TweeningListBox.SelectedIndex);
                this.refresh_animation_data();
                TweeningListBox.SelectedIndex = Math.Min(New_Index, animation_data[Index].Tween_Data.Count - 1);
                refresh_tween_data();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Only reloads the tween fields for the new selection; Updating is held so that guarded
        /// handlers raised while refresh_tween_data runs return early.
        /// </summary>
        private void TweeningListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                this.refresh_tween_data();
                Updating = false;
            }
        }

        /// <summary>
        /// Changes the layer a tween affects. Each tween field handler loads the selected tween
        /// into New_Tween_Data, edits one field and stores copy_tween_data's result back in the
        /// same slot. It then calls setup_tweening before refresh_current_frame, so the redraw
        /// reflects the edit. New_Tween_Data keeps the edited values as the template for
        /// AddTweenButton.
        /// </summary>
        private void TweeningLayerUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.layer = (int)TweeningLayerUpDown.Value;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                this.refresh_tweening_list_box(TweeningListBox.SelectedIndex);
                animation_data[Index].setup_tweening();
                this.refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// The combo box row is cast straight to Frame_Tween_Types, so the items must stay in the
        /// enum's order. refresh_tween_data reloads the fields after the type is stored.
        /// </summary>
        private void TweeningTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.data = (Frame_Tween_Types)TweeningTypeComboBox.SelectedIndex;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                refresh_tween_data();
                this.refresh_tweening_list_box(TweeningListBox.SelectedIndex);
                animation_data[Index].setup_tweening();
                this.refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// The start frame is shown 1-based and stored 0-based, so a shown 5 stores 4.
        /// </summary>
        private void TweeningStartUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.start_frame = (int)TweeningStartUpDown.Value - 1;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                this.refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// The end frame uses the same 1-based display, so a shown 8 stores 7.
        /// </summary>
        private void TweeningEndUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.end_frame = (int)TweeningEndUpDown.Value - 1;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// The row is cast straight to Frame_Tween_Functions, so the items must match that enum's
        /// order. The fields are reloaded after the change.
        /// </summary>
        private void TweeningFunctionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.function = (Frame_Tween_Functions)TweeningFunctionComboBox.SelectedIndex;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                refresh_tween_data();
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// The row is cast to Frame_Tween_Intervals; item order must match the enum.
        /// </summary>
        private void TweeningIntervalComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.interval_type = (Frame_Tween_Intervals)TweeningIntervalComboBox.SelectedIndex;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the interval as the int part of the spinner value.
        /// </summary>
        private void TweeningIntervalUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.interval = (int)TweeningIntervalUpDown.Value;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Magnitude is stored as a float and keeps its fraction; the other numeric tween fields
        /// here are truncated to int.
        /// </summary>
        private void TweeningMagnitudeUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.magnitude = (float)TweeningMagnitudeUpDown.Value;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the period as the int part of the spinner value.
        /// </summary>
        private void TweeningPeriodUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.period = (int)TweeningPeriodUpDown.Value;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the offset as the int part of the spinner value.
        /// </summary>
        private void TweeningOffsetUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                New_Tween_Data = animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex];
                New_Tween_Data.offset = (int)TweeningOffsetUpDown.Value;
                animation_data[Index].Tween_Data[TweeningListBox.SelectedIndex] = copy_tween_data(New_Tween_Data);
                animation_data[Index].setup_tweening();
                refresh_current_frame();
                Updating = false;
            }
        }
        #endregion
        #endregion
        #region Animations Tab
        #region Animations Tab Events
        /// <summary>
        /// Handles shortcut keys before the focused control sees them. Returning true consumes the
        /// key; cases that break fall through to the base method, so the key reaches the control as
        /// usual. Keys.Next and Keys.Prior are the Page Down and Page Up keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Down:
                    {
                        // While the group name box has focus, Down steps to the next group.
                        // Selecting a group rewrites the box text through
                        // GroupListBox_SelectedIndexChanged, so the caret position is saved and
                        // put back. The key is consumed even on the last group, so the text box
                        // never receives it.
                        if (GroupNameTextBox.Focused)
                        {
                            int sel_start = GroupNameTextBox.SelectionStart;
                            if (GroupListBox.SelectedIndex < GroupListBox.Items.Count - 1)
                            {
                                GroupListBox.SelectedIndex = GroupListBox.SelectedIndex + 1;
                                GroupNameTextBox.SelectionStart = sel_start;
                            }
                            return true;
                        }
                    }
                    break;
                case Keys.Up:
                    {
                        // Up mirrors Down: it steps to the previous group and keeps the caret
                        // position.
                        if (GroupNameTextBox.Focused)
                        {
                            int sel_start = GroupNameTextBox.SelectionStart;
                            if (GroupListBox.SelectedIndex > 0)
                            {
                                GroupListBox.SelectedIndex = GroupListBox.SelectedIndex - 1;
                                GroupNameTextBox.SelectionStart = sel_start;
                            }
                            return true;
                        }
                    }
                    break;
                // Page Down and Page Up move the frame selection by one whatever control has
                // focus, and the keys are consumed even at either end of the list.
                case Keys.PageDown:
                    {
                        if (FramesListBox.SelectedIndex < FramesListBox.Items.Count - 1)
                        { FramesListBox.SelectedIndex = FramesListBox.SelectedIndex + 1; }
                        return true;
                    }
                case Keys.PageUp:
                    {
                        if (FramesListBox.SelectedIndex > 0)
                        { FramesListBox.SelectedIndex = FramesListBox.SelectedIndex - 1; }
                        return true;
                    }
                // Alt+Page Down turns the AnimationListBox selection, which may hold several rows,
                // into the single next animation. SelectedIndex is the first selected row, so with
                // rows 2 and 5 selected the target is 3.
                case Keys.Next | Keys.Alt:
                    {
                        if (AnimationListBox.SelectedIndex < AnimationListBox.Items.Count - 1)
                        {
                            int New_Index = AnimationListBox.SelectedIndex + 1;
                            AnimationListBox.SetSelected(New_Index, true);
                            // Deselects every row except the new one. The counter advances only
                            // past the kept row, because each deselection shrinks SelectedIndices
                            // and moves the next entry into position i.
                            for (int i = 0; i < AnimationListBox.SelectedIndices.Count; )
                            {
                                if (AnimationListBox.SelectedIndices[i] != New_Index) { AnimationListBox.SetSelected(AnimationListBox.SelectedIndices[i], false); }
                                else { i++; }
                            }
                        }
                        return true;
                    }
                // Alt+Page Up does the same toward the previous animation, and does nothing on the
                // first row.
                case Keys.Prior | Keys.Alt:
                    {
                        if (AnimationListBox.SelectedIndex > 0)
                        {
                            int New_Index = AnimationListBox.SelectedIndex - 1;
                            AnimationListBox.SetSelected(New_Index, true);
                            for (int i = 0; i < AnimationListBox.SelectedIndices.Count; )
                            {
                                if (AnimationListBox.SelectedIndices[i] != New_Index) { AnimationListBox.SetSelected(AnimationListBox.SelectedIndices[i], false); }
                                else { i++; }
                            }
                        }
                        return true;
                    }
                // Ctrl+Alt+Page Down runs the same copy and advance frame step as the Modify menu
                // item.
                case Keys.Next | Keys.Control | Keys.Alt:
                    {
                        Modify_CopyAndAdvanceFrameToolStripItem_Click(this, EventArgs.Empty);
                        return true;
                    }
                // Ctrl+Page Down and Ctrl+Page Up step through groups without a focus check; the
                // group selection handler loads the new group.
                case Keys.Next | Keys.Control:
                    {
                        if (GroupListBox.SelectedIndex < GroupListBox.Items.Count - 1)
                        { GroupListBox.SelectedIndex = GroupListBox.SelectedIndex + 1; }
                        return true;
                    }
                case Keys.Prior | Keys.Control:
                    {
                        if (GroupListBox.SelectedIndex > 0)
                        { GroupListBox.SelectedIndex = GroupListBox.SelectedIndex - 1; }
                        return true;
                    }
                // Cut, copy and paste act on animations only while AnimationListBox has focus;
                // elsewhere they break out to the base method, so text boxes keep their usual
                // clipboard keys. Cut is copy_animation followed by clear_animation.
                case Keys.X | Keys.Control:
                    {
                        if (AnimationListBox.Focused)
                        {
                            copy_animation();
                            clear_animation();
                            return true;
                        }
                    }
                    break;
                case Keys.C | Keys.Control:
                    {
                        if (AnimationListBox.Focused)
                        {
                            copy_animation();
                            return true;
                        }
                    }
                    break;
                case Keys.V | Keys.Control:
                    {
                        if (AnimationListBox.Focused)
                        {
                            // Paste runs only when the clipboard holds data in CLIPBOARD_FORMAT,
                            // but Ctrl+V is consumed either way while the list has focus.
                            if (Clipboard.ContainsData(CLIPBOARD_FORMAT))
                            { paste_animation(); }
                            return true;
                        }
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+V on the group list pastes an animation when the clipboard holds CLIPBOARD_FORMAT
        /// data, and marks the key handled so the list box does not act on it.
        /// </summary>
        private void GroupListBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.V | Keys.Control:
                    {
                        if (Clipboard.ContainsData(CLIPBOARD_FORMAT))
                        { paste_animation(); }
                        e.Handled = true;
                        Group_Text_Selection_Blocked = true;
                        break;
                    }
            }
        }
        #endregion
        #endregion
        #region Modify Menu
        /// <summary>
        /// Adds a copy of the selected frame with every layer's frame_id moved one sheet frame
        /// ahead. The copy goes after the selected frame when InsertCheckBox is checked, otherwise
        /// at the end, and tween start and end frames are pushed back first to make room.
        /// </summary>
        private void Modify_CopyAndAdvanceFrameToolStripItem_Click(object sender, EventArgs e)
        {
            if (FramesListBox.SelectedIndex >= 0)
            {
                changed = true;
                Updating = true;

                Thread.Sleep(1);
                wait_for_drawing();

                // Battle_Frame_Data is a reference type (its fields are assigned through the list
                // indexer elsewhere in this class), so New_Frame is the selected frame itself; it
                // is only read here.
                Battle_Frame_Data New_Frame = this.animation_data[Index].Frames[FramesListBox.SelectedIndex];
                // With 5 frames and frame 2 selected, this gives 3 when inserting and 5 when
                // appending; Math.Max keeps the result from going negative.
                int new_frame_index = Math.Max(0, InsertCheckBox.Checked ? FramesListBox.SelectedIndex + 1 : this.animation_data[Index].frame_count);

                // Shifts a tween's start or end when it is at or after the frame before the
                // insertion point. Inserting at 3 moves a tween spanning 2 to 4 to 3 to 5, while
                // one spanning 0 to 1 stays put. setup_tweening is rerun after each shifted field.
                for (int i = 0; i < this.animation_data[Index].Tween_Data.Count; i++)
                {
                    if (this.animation_data[Index].Tween_Data[i].start_frame >= new_frame_index - 1)
                    {
                        this.New_Tween_Data = animation_data[Index].Tween_Data[i];
                        this.New_Tween_Data.start_frame++;
                        animation_data[Index].Tween_Data[i] = this.copy_tween_data(this.New_Tween_Data);
                        this.animation_data[Index].setup_tweening();
                    }
                    if (this.animation_data[Index].Tween_Data[i].end_frame >= new_frame_index - 1)
                    {
                        this.New_Tween_Data = animation_data[Index].Tween_Data[i];
                        this.New_Tween_Data.end_frame++;
                        animation_data[Index].Tween_Data[i] = this.copy_tween_data(this.New_Tween_Data);
                        this.animation_data[Index].setup_tweening();
                    }
                }
                this.refresh_tween_data();
                // The flash values go into a new two-element array, so the copy does not share the
                // source's array; pan and time are copied as values.
                this.animation_data[Index].Frames.Insert(new_frame_index, new Battle_Frame_Data { flash = new int[2] { New_Frame.flash[0], New_Frame.flash[1] }, pan = New_Frame.pan, time = New_Frame.time });
                this.animation_data[Index].Frames[new_frame_index].sounds.AddRange(New_Frame.sounds);
                // Each layer is advanced to the next sheet frame but capped at
                // FrameIndexUpDown.Maximum - 1. With a maximum of 100, frame_id 98 becomes 99, and
                // 99 stays 99.
                for (int i = 0; i < New_Frame.Lower_Frames.Count; i++)
                {
                    Battle_Frame_Image_Data New_Image_Data = New_Frame.Lower_Frames[i];
                    New_Image_Data.frame_id++;
                    New_Image_Data.frame_id = Math.Min(New_Image_Data.frame_id, (int)this.FrameIndexUpDown.Maximum - 1);
                    this.animation_data[Index].Frames[new_frame_index].Lower_Frames.Add(New_Image_Data);
                }
                for (int i = 0; i < New_Frame.Upper_Frames.Count; i++)
                {
                    Battle_Frame_Image_Data New_Image_Data = New_Frame.Upper_Frames[i];
                    New_Image_Data.frame_id++;
                    New_Image_Data.frame_id = Math.Min(New_Image_Data.frame_id, (int)this.FrameIndexUpDown.Maximum - 1);
                    this.animation_data[Index].Frames[new_frame_index].Upper_Frames.Add(New_Image_Data);
                }
                // The list box gets one more row, and then every row from the insertion point to
                // the end is rewritten, because inserting shifts the later frames down by one row.
                this.FramesListBox.Items.Add("");
                for (int i = new_frame_index; i < animation_data[Index].frame_count; i++)
                {
                    refresh_frames_list_box(i, animation_data[Index].Frames[i].time, animation_data[Index].Frames[i].Lower_Frames.Count + animation_data[Index].Frames[i].Upper_Frames.Count, animation_data[Index].Frames[i].sounds.Count);
                }
                this.FramesListBox.SelectedIndex = new_frame_index;
                this.refresh_current_frame();
                if (this.animation_index == Index) { this.Animation_Frame++; }
                // There is at least one frame now, so the buttons for removing and copying frames
                // are enabled.
                this.RemoveFrameButton.Enabled = this.CopyFrameButton.Enabled = true;
                Updating = false;
            }
        }

        /// <summary>
        /// Opens the batch dialog with the frame count and the sheet frame limit. On OK, each frame
        /// number in FrameRange is treated as 1-based and the frame object in the list is handed to
        /// adjust_frame. changed is set only when the dialog returns OK.
        /// </summary>
        private void Modify_BatchProcessToolStripItem_Click(object sender, EventArgs e)
        {
            if (FramesListBox.SelectedIndex >= 0)
            {
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();

                AnimationBatchProcessForm form = new AnimationBatchProcessForm(FramesListBox.Items.Count, (int)FrameIndexUpDown.Maximum);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    changed = true;
                    foreach (int i in form.FrameRange)
                    {
                        Battle_Frame_Data Frame_Data = animation_data[Index].Frames[i - 1];
                        form.adjust_frame(Frame_Data);
                    }
                    refresh_current_frame();
                }
                form.Close();

                Updating = false;
            }
        }
        #endregion
        #region File Menu
        /// <summary>
        /// Recomputed each time the File menu is clicked. The two image series export items are
        /// enabled only when at least one animation queued in Animations, whose entries index
        /// animation_data, has frames.
        /// </summary>
        private void FileToolStripMenu_Click(object sender, EventArgs e)
        {
            bool has_frames = false;
            for (int i = 0; i < Animations.Count; i++)
            {
                if (animation_data[Animations[i]].frame_count > 0)
                { has_frames = true; break; }
            }
            File_ExportImageSeriesToolStripItem.Enabled = File_ExportHQImageSeriesToolStripItem.Enabled = has_frames;
        }

        /// <summary>
        /// When there are unsaved edits the user must confirm, and answering No returns without
        /// saving. save_animations is called only when all group names are unique; otherwise a
        /// warning is shown instead.
        /// </summary>
        private void File_SaveToolStripItem_Click(object sender, EventArgs e)
        {
            if (changed)
            { if (MessageBox.Show("Data will be overwritten, are you sure?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.No) { return; } }

            if (confirm_unique_group_names())
            { save_animations(); }
            else
            { MessageBox.Show("Animation group names must be unique", "Duplicate Animation Group Names", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        /// <summary>
        /// Compares every pair of group names once, with j starting after i. String equality is
        /// ordinal and case-sensitive, so Intro and intro count as different. An empty list or a
        /// list with one group passes.
        /// </summary>
        private bool confirm_unique_group_names()
        {
            for (int i = 0; i < Animation_Groups.Count; i++)
            {
                for (int j = i + 1; j < Animation_Groups.Count; j++)
                {
                    if (Animation_Groups[i] == Animation_Groups[j])
                    { return false; }
                }
            }
            return true;
        }
        #endregion
        #region Preview Events
        /// <summary>
        /// Each preview toggle stores its flag and redraws the current image; none of them marks
        /// the data changed.
        /// </summary>
        private void RangedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Ranged = RangedCheckBox.Checked;
            refresh_current_image();
        }

        private void SpellCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Spell = SpellCheckBox.Checked;
            refresh_current_image();
        }

        private void AvoidCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Avoid = AvoidCheckBox.Checked;
            refresh_current_image();
        }

        private void ShowHudCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Show_Hud = ShowHudCheckBox.Checked;
            refresh_current_image();
        }

        /// <summary>
        /// A SelectedIndex of -1, when nothing is chosen, is clamped to 0, so the divisor stays 1;
        /// rows 1 and 2 give 2 and 4.
        /// </summary>
        private void PlaybackSpeedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 1x, 1/2x and 1/4x.
            PlaybackSpeedDivisor = 1 << Math.Max(0, PlaybackSpeedComboBox.SelectedIndex);
        }

        /// <summary>
        /// Restarts the preview from its first queued animation only when it was stopped; pressing
        /// Play while playing changes nothing.
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            if (!Playing)
            {
                Animation_Index = 0;
                fix_preview_animation();
            }
            Playing = true;
        }

        /// <summary>
        /// Rewinds to the first queued animation, rebuilds the preview and invalidates the picture
        /// box so it is repainted in the stopped state.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            Playing = false;
            Animation_Index = 0;
            fix_preview_animation();
            PreviewPictureBox.Invalidate();
        }

        private void RepeatCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Repeat = RepeatCheckBox.Checked;
        }

        private void HighQualityPreview_CheckedChanged(object sender, EventArgs e)
        {
            High_Quality = HighQualityPreview.Checked;
        }

        /// <summary>
        /// Hit_Animation follows the spinner, whose Maximum the add and remove preview handlers set
        /// to the last queued position.
        /// </summary>
        private void PreviewHitUpDown_ValueChanged(object sender, EventArgs e)
        {
            Hit_Animation = (int)PreviewHitUpDown.Value;
        }

        /// <summary>
        /// The preview is rebuilt only when at least one group exists in Animation_Data.
        /// </summary>
        private void OwnSpritesheetCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (Animation_Data.Count > 0)
                fix_preview_animation();
        }

        /// <summary>
        /// Queues every animation selected in AnimationListBox, in ascending index order, after
        /// those already queued; the same index may be queued more than once. The queue is changed
        /// under Animation_Update_Lock, and the preview then restarts from the first queued entry.
        /// </summary>
        private void AddPreviewButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                lock (Animation_Update_Lock)
                    Animations.AddRange(AnimationListBox.SelectedIndices.Cast<int>());
                refresh_preview_list();
                RemovePreviewButton.Enabled = Animations.Count > 0;
                // The hit spinner can select any queued position; with nothing queued this sets
                // its maximum to -1.
                PreviewHitUpDown.Maximum = Animations.Count - 1;
                Animation_Index = 0;
                fix_preview_animation();
                Updating = false;
            }
        }

        /// <summary>
        /// Removes the selected preview entry, or calls clear_preview when no entry is selected,
        /// with the change made under Animation_Update_Lock. The preview then restarts from the
        /// first entry.
        /// </summary>
        private void RemovePreviewButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                lock (Animation_Update_Lock)
                {
                    if (PreviewListBox.SelectedIndex >= 0)
                    {
                        Animations.RemoveAt(PreviewListBox.SelectedIndex);
                        refresh_preview_list();
                        RemovePreviewButton.Enabled = Animations.Count > 0;
                        PreviewHitUpDown.Maximum = Animations.Count - 1;
                        // Lowering a NumericUpDown Maximum below its Value pulls the Value down to
                        // the new maximum, so Hit_Animation is read again after the change.
                        Hit_Animation = (int)PreviewHitUpDown.Value;
                    }
                    else
                        clear_preview();
                }
                Animation_Index = 0;
                fix_preview_animation();
                Updating = false;
            }
        }
        #endregion

        #region Frame Events
        /// <summary>
        /// Pan, flash time and flash duration are written straight into the selected frame; no list
        /// or preview refresh follows.
        /// </summary>
        private void PanTimeUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                animation_data[Index].Frames[FramesListBox.SelectedIndex].pan = (int)PanTimeUpDown.Value;
                Updating = false;
            }
        }

        /// <summary>
        /// flash[0] takes the value of FlashTimeUpDown.
        /// </summary>
        private void FlashTimeUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                animation_data[Index].Frames[FramesListBox.SelectedIndex].flash[0] = (int)FlashTimeUpDown.Value;
                Updating = false;
            }
        }

        /// <summary>
        /// flash[1] takes the value of FlashDurationUpDown.
        /// </summary>
        private void FlashDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                animation_data[Index].Frames[FramesListBox.SelectedIndex].flash[1] = (int)FlashDurationUpDown.Value;
                Updating = false;
            }
        }

        /// <summary>
        /// setup_tweening is rerun after the time is stored, and then the frame's list row is
        /// redrawn with the new time.
        /// </summary>
        private void FrameTimeUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                animation_data[Index].Frames[FramesListBox.SelectedIndex].time = (int)FrameTimeUpDown.Value;
                animation_data[Index].setup_tweening();
                refresh_frames_list_box(FramesListBox.SelectedIndex, (int)FrameTimeUpDown.Value);
                Updating = false;
            }
        }

        /// <summary>
        /// Selection changes only reload the view: they do not set changed and they skip
        /// wait_for_drawing.
        /// </summary>
        private void SoundsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                Updating = true;
                refresh_sounds();
                Updating = false;
            }
        }

        /// <summary>
        /// Loads the chosen layer's values into the layer controls and then redraws the image.
        /// </summary>
        private void ImageListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                Updating = true;
                refresh_current_layer();
                refresh_current_image();
                Updating = false;
            }
        }

        /// <summary>
        /// The spinner works as a pair of step buttons: its value is read as a move and reset to 0
        /// while Updating is held, so the reset does not run this handler again.
        /// </summary>
        private void LayerUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                int move = (int)LayerUpDown.Value;
                Updating = true;
                LayerUpDown.Value = 0;
                if (move != 0 && ImageListBox.SelectedIndex >= 0)
                {
                    changed = true;
                    Thread.Sleep(1);
                    wait_for_drawing();
                    Battle_Frame_Data frame = animation_data[Index].Frames[FramesListBox.SelectedIndex];
                    // Up moves the layer up the list, to the next higher combined index; the two
                    // layers trade places and the parent links follow them.
                    int index = frame.layer_count - (ImageListBox.SelectedIndex + 1);
                    // The target index must stay inside the frame's layers; a move past either end
                    // does nothing.
                    int new_index = index + move;
                    if (new_index >= 0 && new_index < frame.layer_count)
                    {
                        // The swap is done on one combined list, Lower_Frames followed by
                        // Upper_Frames, which is split again below at the old lower count. A swap
                        // across the boundary therefore changes sides: with 2 lower layers and 1
                        // upper layer, moving index 1 to 2 makes it the upper layer, and the
                        // former upper layer becomes the second lower one.
                        List<Battle_Frame_Image_Data> layers = frame.Lower_Frames.Concat(frame.Upper_Frames).ToList();
                        Battle_Frame_Image_Data moved = layers[index];
                        layers[index] = layers[new_index];
                        layers[new_index] = moved;
                        // Layers A, B and C sit at 0, 1 and 2, and C's parent is 1. Swapping 1 and
                        // 2 gives A, C, B, and C's parent becomes 2, which is still B. A parent of
                        // 0 is left untouched.
                        for (int i = 0; i < layers.Count; i++)
                        {
                            Battle_Frame_Image_Data layer = layers[i];
                            if (layer.parent_index == index) { layer.parent_index = new_index; }
                            else if (layer.parent_index == new_index) { layer.parent_index = index; }
                            layers[i] = layer;
                        }
                        int lower_count = frame.Lower_Frames.Count;
                        frame.Lower_Frames.Clear();
                        frame.Lower_Frames.AddRange(layers.Take(lower_count));
                        frame.Upper_Frames.Clear();
                        frame.Upper_Frames.AddRange(layers.Skip(lower_count));
                        refresh_current_frame();
                        // The row for the moved layer uses the same reversed mapping; with 3
                        // layers and a new index of 2, that is row 0.
                        ImageListBox.SelectedIndex = frame.layer_count - (new_index + 1);
                        refresh_current_layer();
                    }
                }
                Updating = false;
            }
        }
        #endregion

        #region Animation Events
        /// <summary>
        /// Changes the sprite sheet file name of the current animation, reloads the sheet and
        /// redraws the frame. The preview is rebuilt only when the preview queue is empty.
        /// </summary>
        private void GraphicNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                animation_data[Index].filename = GraphicNameTextBox.Text;
                refresh_current_sheet();
                refresh_current_frame();
                if (Animations.Count == 0)
                    fix_preview_animation();
                Updating = false;
            }
        }

        /// <summary>
        /// The name edit skips wait_for_drawing and only rewrites the animation list rows.
        /// </summary>
        private void AnimationNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                animation_data[Index].name = AnimationNameTextBox.Text;
                refresh_animation_rows();
                Updating = false;
            }
        }

        /// <summary>
        /// Stores the loop flag with no refresh.
        /// </summary>
        private void LoopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Updating = true;
                animation_data[Index].loop = LoopCheckBox.Checked;
                Updating = false;
            }
        }

        /// <summary>
        /// Only loads the chosen frame into the controls; changed is not set.
        /// </summary>
        private void FramesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                Updating = true;
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// Where a new frame goes: after the selected one when inserting, otherwise at the end.
        /// </summary>
        private int new_frame_index()
        {
            // With 6 frames and frame 2 selected, this is 3 when inserting and 6 otherwise; with
            // no frame selected it appends even when inserting.
            return InsertCheckBox.Checked && FramesListBox.SelectedIndex >= 0 ? FramesListBox.SelectedIndex + 1 : animation_data[Index].frame_count;
        }

        /// <summary>
        /// Moves the tweens past a frame inserted (1) or removed (-1) at index.
        /// </summary>
        private void shift_tweens(int index, int shift)
        {
            // Inserting at 2 (shift 1) makes a tween spanning 2 to 4 span 3 to 5, while one
            // spanning 0 to 2 keeps its end at 2. Removing at 2 (shift -1) makes a tween spanning
            // 3 to 5 span 2 to 4; a start or end equal to the index stays. Each entry is read,
            // changed and written back by slot.
            List<Battle_Animation_Tween_Data> tweens = animation_data[Index].Tween_Data;
            for (int i = 0; i < tweens.Count; i++)
            {
                Battle_Animation_Tween_Data tween = tweens[i];
                // A start that is exactly at the index moves only on insertion, so the tween stays
                // with the frame that was there and now sits one place later.
                if (tween.start_frame > index || (shift > 0 && tween.start_frame == index)) { tween.start_frame += shift; }
                if (tween.end_frame > index) { tween.end_frame += shift; }
                tweens[i] = tween;
            }
        }

        /// <summary>
        /// Inserts a frame, then shows the animation with it selected.
        /// </summary>
        private void insert_frame(int index, Battle_Frame_Data frame)
        {
            // The frame insert, the tween shift and setup_tweening happen together under
            // Animation_Update_Lock; the list boxes are refreshed after the lock is released, and
            // the new frame is selected.
            changed = true;
            Updating = true;
            Thread.Sleep(1);
            wait_for_drawing();
            lock (Animation_Update_Lock)
            {
                animation_data[Index].Frames.Insert(index, frame);
                shift_tweens(index, 1);
                animation_data[Index].setup_tweening();
            }
            refresh_animation_data();
            FramesListBox.SelectedIndex = index;
            refresh_current_frame();
            Updating = false;
        }

        /// <summary>
        /// Adds an empty frame. The Index check stops it when no animation is loaded;
        /// refresh_groups sets Index to -1 when there are no groups.
        /// </summary>
        private void AddFrameButton_Click(object sender, EventArgs e)
        {
            if (!Updating && Index >= 0)
                insert_frame(new_frame_index(), new Battle_Frame_Data());
        }

        /// <summary>
        /// Copies the selected frame's time, pan and flash, with the flash in a fresh array, and
        /// adds its sounds and both layer lists into the new frame's lists. Unlike copy and
        /// advance, frame_id values are kept, so the copy draws the same sheet frames.
        /// </summary>
        private void CopyFrameButton_Click(object sender, EventArgs e)
        {
            if (!Updating && Index >= 0 && FramesListBox.SelectedIndex >= 0)
            {
                Battle_Frame_Data source = animation_data[Index].Frames[FramesListBox.SelectedIndex];
                Battle_Frame_Data frame = new Battle_Frame_Data { time = source.time, pan = source.pan, flash = new int[] { source.flash[0], source.flash[1] } };
                frame.sounds.AddRange(source.sounds);
                frame.Lower_Frames.AddRange(source.Lower_Frames);
                frame.Upper_Frames.AddRange(source.Upper_Frames);
                insert_frame(new_frame_index(), frame);
            }
        }

        /// <summary>
        /// Removes the selected frame and pulls later tween frames back by one under the lock. When
        /// this animation is the one in animation_index, Animation_Frame is set to -1. The row at
        /// the same position, or the new last row, is then selected; removing the only frame
        /// selects -1.
        /// </summary>
        private void RemoveFrameButton_Click(object sender, EventArgs e)
        {
            if (!Updating && Index >= 0 && FramesListBox.SelectedIndex >= 0)
            {
                changed = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                int index = FramesListBox.SelectedIndex;
                lock (Animation_Update_Lock)
                {
                    animation_data[Index].Frames.RemoveAt(index);
                    shift_tweens(index, -1);
                    animation_data[Index].setup_tweening();
                    if (animation_index == Index) { Animation_Frame = -1; }
                }
                refresh_animation_data();
                FramesListBox.SelectedIndex = Math.Min(index, animation_data[Index].frame_count - 1);
                refresh_current_frame();
                Updating = false;
            }
        }

        /// <summary>
        /// The spinner is reset to 0 while Updating is held. A frame at index 3 with a move of -1
        /// trades places with frame 2, and moves past either end are ignored. Only the two frames
        /// swap; tween start and end frames are not shifted, and setup_tweening is rerun.
        /// </summary>
        private void FrameUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                // Up moves the selected frame one place earlier.
                int move = -(int)FrameUpDown.Value;
                Updating = true;
                FrameUpDown.Value = 0;
                int index = FramesListBox.SelectedIndex, new_index = index + move;
                if (move != 0 && index >= 0 && new_index >= 0 && new_index < animation_data[Index].frame_count)
                {
                    changed = true;
                    Thread.Sleep(1);
                    wait_for_drawing();
                    lock (Animation_Update_Lock)
                    {
                        List<Battle_Frame_Data> frames = animation_data[Index].Frames;
                        Battle_Frame_Data frame = frames[index];
                        frames[index] = frames[new_index];
                        frames[new_index] = frame;
                        animation_data[Index].setup_tweening();
                    }
                    refresh_animation_data();
                    FramesListBox.SelectedIndex = new_index;
                    refresh_current_frame();
                }
                Updating = false;
            }
        }

        /// <summary>
        /// Loads the selected animation after wait_for_drawing, with Updating held while
        /// select_animation runs.
        /// </summary>
        private void AnimationListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                select_animation();
                Updating = false;
            }
        }
        #endregion

        #region Group Events
        /// <summary>
        /// Refills the group list and selects a group.
        /// </summary>
        private void refresh_groups(int selected)
        {
            // Updating is held only while the items are refilled and is cleared before the
            // selection is set, so GroupListBox_SelectedIndexChanged runs for the new selection
            // and loads that group. selected is capped at the last group; with no groups it
            // becomes -1, and the animation controls are emptied and disabled.
            Updating = true;
            GroupListBox.Items.Clear();
            foreach (string group in Animation_Groups)
                GroupListBox.Items.Add(group);
            Updating = false;
            GroupListBox.SelectedIndex = Math.Min(selected, Animation_Groups.Count - 1);
            if (Animation_Groups.Count == 0)
            {
                Index = -1;
                AnimationListBox.Items.Clear();
                GroupNameTextBox.Text = "";
                enable_animation_controls(false);
            }
        }

        /// <summary>
        /// A new group named New Group starts with one empty animation and is selected. Adding
        /// twice gives duplicate names, which File_SaveToolStripItem_Click refuses until one of
        /// them is renamed.
        /// </summary>
        private void AddGroupButton_Click(object sender, EventArgs e)
        {
            if (!Updating)
            {
                changed = true;
                Animation_Groups.Add("New Group");
                Animation_Data.Add(new List<Battle_Animation_Data> { new Battle_Animation_Data() });
                refresh_groups(Animation_Groups.Count - 1);
            }
        }

        /// <summary>
        /// Removes the selected group's name and its animations together, keeping Animation_Groups
        /// and Animation_Data aligned by index. Changing_Group stays set until refresh_groups has
        /// run.
        /// </summary>
        private void RemoveGroupButton_Click(object sender, EventArgs e)
        {
            if (!Updating && GroupListBox.SelectedIndex >= 0)
            {
                changed = true;
                Changing_Group = true;
                wait_for_drawing();
                int index = GroupListBox.SelectedIndex;
                lock (Animation_Update_Lock)
                {
                    clear_preview();
                    Animation_Groups.RemoveAt(index);
                    Animation_Data.RemoveAt(index);
                    // Clamps Group_Index to a valid group: removing index 2 of 3 gives 1, and
                    // removing the only group gives 0.
                    Group_Index = Math.Max(0, Math.Min(index, Animation_Groups.Count - 1));
                    Index = -1;
                }
                refresh_groups(index);
                Changing_Group = false;
            }
        }

        /// <summary>
        /// Updating is cleared right after the spinner reset, unlike in the frame mover, because
        /// refresh_groups below must let the group selection handler run. The names and the
        /// animation lists are swapped in step, and Group_Index follows the moved group.
        /// </summary>
        private void GroupUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                // Up moves the selected group one place earlier.
                int move = -(int)GroupUpDown.Value;
                Updating = true;
                GroupUpDown.Value = 0;
                Updating = false;
                int index = GroupListBox.SelectedIndex, new_index = index + move;
                if (move != 0 && index >= 0 && new_index >= 0 && new_index < Animation_Groups.Count)
                {
                    changed = true;
                    Changing_Group = true;
                    wait_for_drawing();
                    lock (Animation_Update_Lock)
                    {
                        string name = Animation_Groups[index];
                        Animation_Groups[index] = Animation_Groups[new_index];
                        Animation_Groups[new_index] = name;
                        List<Battle_Animation_Data> group = Animation_Data[index];
                        Animation_Data[index] = Animation_Data[new_index];
                        Animation_Data[new_index] = group;
                        Group_Index = new_index;
                    }
                    refresh_groups(new_index);
                    Changing_Group = false;
                }
            }
        }

        /// <summary>
        /// Renames the group at Group_Index in both the name list and its list box row. Updating is
        /// held while the row is rewritten, so guarded handlers it raises return early.
        /// </summary>
        private void GroupNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!Updating && GroupListBox.SelectedIndex >= 0)
            {
                changed = true;
                Updating = true;
                Animation_Groups[Group_Index] = GroupNameTextBox.Text;
                GroupListBox.Items[Group_Index] = GroupNameTextBox.Text;
                Updating = false;
            }
        }

        /// <summary>
        /// The count dialog opens with the current group's animation count, and the form is
        /// disposed when the using block ends.
        /// </summary>
        private void AnimationCountButton_Click(object sender, EventArgs e)
        {
            if (!Updating && GroupListBox.SelectedIndex >= 0)
            {
                using (Animation_Count_Form form = new Animation_Count_Form(animation_data.Count))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                        set_animation_count(form.count);
                }
            }
        }

        /// <summary>
        /// Resizes the selected group: new empty slots are appended, or trailing ones cut.
        /// </summary>
        private void set_animation_count(int count)
        {
            // The preview is cleared and the group is resized under the lock. Index is capped at
            // the new last slot: shrinking from 10 slots to 6 with Index 8 gives 5.
            changed = true;
            Updating = true;
            Thread.Sleep(1);
            wait_for_drawing();
            lock (Animation_Update_Lock)
            {
                clear_preview();
                while (animation_data.Count < count)
                    animation_data.Add(new Battle_Animation_Data());
                if (animation_data.Count > count)
                    animation_data.RemoveRange(count, animation_data.Count - count);
                Index = Math.Min(Index, animation_data.Count - 1);
            }
            refresh_animation_list();
            // Selects max(0, Index) capped at the last slot, or -1 when the count is 0, then loads
            // that animation.
            AnimationListBox.SelectedIndex = Math.Min(Math.Max(0, Index), animation_data.Count - 1);
            select_animation();
            Updating = false;
        }

        /// <summary>
        /// Switches the editor to another group. Under the lock, the group index, name box and
        /// animation list are updated, the preview is cleared and Index is reset to -1. The first
        /// animation is then selected when the group has any, and select_animation loads it.
        /// </summary>
        private void GroupListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating && GroupListBox.SelectedIndex >= 0)
            {
                Changing_Group = true;
                Updating = true;
                Thread.Sleep(1);
                wait_for_drawing();
                lock (Animation_Update_Lock)
                {
                    Group_Index = GroupListBox.SelectedIndex;
                    GroupNameTextBox.Text = Animation_Groups[Group_Index];
                    refresh_animation_list();
                    clear_preview();
                    Index = -1;
                }
                if (AnimationListBox.Items.Count > 0)
                    AnimationListBox.SelectedIndex = 0;
                select_animation();
                Updating = false;
                Changing_Group = false;
            }
        }
        #endregion

        #region Context Menu Events
        /// <summary>
        /// The context menu items call the same animation clipboard helpers as the keyboard
        /// shortcuts, without the focus or clipboard format checks.
        /// </summary>
        private void AnimationContext_CopyMenuItem_Click(object sender, EventArgs e)
        {
            copy_animation();
        }

        private void AnimationContext_PasteMenuItem_Click(object sender, EventArgs e)
        {
            paste_animation();
        }

        private void AnimationContext_ClearMenuItem_Click(object sender, EventArgs e)
        {
            clear_animation();
        }
        #endregion
    }
}
