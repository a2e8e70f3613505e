/*
 * Edits the list of support pairs kept in Data/Support_Data.xml, using the actor names from
 * Data/Actor_Data.xml for display. The constructor builds the per-rank controls, loads actors and
 * supports, and makes sure at least one support exists. The `index` field marks the support being
 * edited: update() copies it into the controls, and each change handler writes one field back,
 * refreshes that list row and sets `changed`. The `updating` flag stops writes made by code from
 * reaching those handlers. save_data() checks the keys before it writes the file, and save_check()
 * lets the host ask to save before it leaves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TactileCoreEditor.Interfaces;
using System.Xml;
using TactileLibrary;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace TactileCoreEditor.TactileSupportEditor {
	internal partial class TactileSupportEditor : UserControl, ITactileEditor {
		/// <summary>
		/// Root folder that both XML paths are built from; the files are always read from its Data
		/// subfolder.
		/// </summary>
		protected string Data_Directory;
		private List<Data_Support> supports;
		/// <summary>
		/// Actor id to actor, used only to show names; it stays an empty dictionary when no actor
		/// file exists.
		/// </summary>
		private Dictionary<int, Data_Actor> Actors;

		/// <summary>
		/// While true, the change handlers ignore events, because those events come from code
		/// filling the controls and not from the user.
		/// </summary>
		private bool updating;
		/// <summary>
		/// Set by every user edit, add, remove and reorder, and cleared only by a successful save.
		/// </summary>
		public bool changed;
		/// <summary>
		/// Position of the edited support in both `supports` and SupportListBox; it is -1 when no
		/// file was loaded.
		/// </summary>
		private int index;

		/// <summary>
		/// Each support pair holds exactly this many rank entries (C, B and A in the tooltips), and
		/// the controls are built to match.
		/// </summary>
		private int num_supports { get { return 3; } }

		public TactileSupportEditor(string directory) {
			Data_Directory = directory;
			InitializeComponent();
			// Replaces the designer's placeholder rank controls before any data is shown, because
			// refresh_support_controls depends on the generated layout.
			initialize_support_controls();

			supports = new List<Data_Support>();
			load_actors();

			if(Actors == null) {
				Actors = new Dictionary<int, Data_Actor>();
			}
			load_data();

			set_spinner_states();
			update_support_list();
			// With no file, or with a file that has an empty list, a blank support is added so
			// that `index` points at a real entry.
			if(supports.Count == 0) {
				AddSupportButton_Click(AddSupportButton, new EventArgs());
			}
		}

		public void next_item() {
			SupportListBox.SelectedIndex = Math.Min(SupportListBox.Items.Count - 1, SupportListBox.SelectedIndex + 1);
		}
		public void prev_item() {
			SupportListBox.SelectedIndex = Math.Max(0, SupportListBox.SelectedIndex - 1);
		}

		/// <summary>
		/// Holds the shared IO lock while it reads, and then limits both actor spinners to the
		/// highest actor id.
		/// </summary>
		private void load_actors() {
			lock(TactileCoreEditorForm.IoLock) {
				string fpath = System.IO.Path.Combine(Data_Directory, "Data\\Actor_Data.xml");

				if(System.IO.File.Exists(fpath)) {
					using(XmlReader reader = XmlReader.Create(fpath)) {
						Actors = IntermediateSerializer.Deserialize<Dictionary<int, Data_Actor>>(reader, null);
						// get maximum spinner values if not empty dictionary
						if(Actors.Any()) {
							Actor1Spinner.Maximum = (int)Actors.Keys.Max();
							Actor2Spinner.Maximum = Actor1Spinner.Maximum;
						}
					}
				}
			}
		}

		private void set_spinner_states() {
			List<NumericUpDown> tabbed_spinners = new List<NumericUpDown>();
			tabbed_spinners.Add(Actor1Spinner);
			tabbed_spinners.Add(Actor2Spinner);

			foreach(var n in tabbed_spinners) {
				n.Enter += highlight_spinner;
			}
		}

		private void update_support_list() {
			update_support_list(true);
		}
		/// <summary>
		/// Rebuilds every row when `all` is set, or else rewrites only the row at `index`. Each row
		/// is position, key, actor 1 name and actor 2 name, with the position padded to the digit
		/// count of the list size: with 12 supports, log10(12) gives 1, so the width is 2 and row 3
		/// shows "03".
		/// </summary>
		private void update_support_list(bool all) {
			const string fmt = "{0}: {1}: {2}, {3}";
			if(all) {
				SupportListBox.Items.Clear();

				for(int i = 0; i < supports.Count; ++i) {
					var s = supports[i];
					string replacement = string.Format(
						fmt,
						add_leading_zeroes(i + 1, (int)Math.Log10(supports.Count) + 1),
						s.Key,
						(Actors.ContainsKey(s.Id1) ? Actors[s.Id1].Name : "<null>"),
						(Actors.ContainsKey(s.Id2) ? Actors[s.Id2].Name : "<null>")
					);
					SupportListBox.Items.Add(replacement);
				}
			} else {
				// Set before the row is replaced, so any selection event raised by the replacement
				// is ignored.
				updating = true;
				string replacement = string.Format(
					fmt,
					add_leading_zeroes(index + 1, (int)Math.Log10(supports.Count) + 1),
					supports[index].Key,
					(Actors.ContainsKey(supports[index].Id1) ? Actors[supports[index].Id1].Name : "<null>"),
					(Actors.ContainsKey(supports[index].Id2) ? Actors[supports[index].Id2].Name : "<null>")
				);
				SupportListBox.Items[index] = replacement;
			}

			// The selection is restored at the end, and `updating` is left false even if the
			// caller had set it.
			updating = true;
			SupportListBox.SelectedIndex = index;
			updating = false;
		}

		private void refresh_actor_1_name() {
			if(Actors.ContainsKey(supports[index].Id1)) {
				Actor1TextBox.Text = Actors[supports[index].Id1].Name;
			} else {
				Actor1TextBox.Text = "<null>";
			}
		}
		private void refresh_actor_2_name() {
			if(Actors.ContainsKey(supports[index].Id2)) {
				Actor2TextBox.Text = Actors[supports[index].Id2].Name;
			} else {
				Actor2TextBox.Text = "<null>";
			}
		}

		/// <summary>
		/// Copies every support into a new list after it checks that no key is blank and that no
		/// key appears twice, comparing each key with all earlier ones. The copies then become
		/// `supports` and are written to the file. It returns false after showing an error and
		/// writes nothing in that case.
		/// </summary>
		private bool save_data() {
			lock(TactileCoreEditorForm.IoLock) {
				int i = 0;

				// do key validation
				var checking = new List<Data_Support>();
				if(string.IsNullOrEmpty(supports[i].Key)) {
					MessageBox.Show("Support keys cannot be blank.", "Support Key Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				checking.Add(new Data_Support(supports[i++]));
				for(; i < supports.Count; ++i) {
					if(string.IsNullOrEmpty(supports[i].Key)) {
						MessageBox.Show("Support keys cannot be blank.", "Support Key Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}

					string original_key = supports[i].Key;
					int suffix = 0;
					bool exact_match_found = false;

					for(int j = i - 1; j >= 0; --j) {
						if(original_key == checking[j].Key) {
							MessageBox.Show("All supports must have unique keys.", "Support Key Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return false;
						}
					}
					if(exact_match_found) {
						++suffix;
						while(exact_match_found) {
							exact_match_found = false;
							for(int j = 0; j < i; ++j) {
								if(checking[j].Key == supports[i].Key + suffix.ToString()) {
									++suffix;
									exact_match_found = true;
									break;
								}
							}
						}
					}

					checking.Add(new Data_Support(supports[i]));
					if(suffix > 0) {
						checking[i].Key = original_key + suffix.ToString();
					}
				}
				// From here on the editor holds the saved copies.
				supports = checking;
				update_support_list();

				var settings = new XmlWriterSettings();
				settings.Indent = true;

				using(XmlWriter writer = XmlWriter.Create(
						Path.Combine(Data_Directory, "Data", "Support_Data.xml"), settings)) {
					IntermediateSerializer.Serialize(writer, checking, null);
				}
				changed = false;

				return true;
			}
		}

		private void load_data() {
			lock(TactileCoreEditorForm.IoLock) {
				string fpath = Path.Combine(Data_Directory, "Data", "Support_Data.xml");

				if(File.Exists(fpath)) {
					using(XmlReader reader = XmlReader.Create(fpath)) {
						// Each loaded entry gets exactly num_supports rank entries. Missing ones
						// stay at their default, extra ones are dropped, and any negative Turns
						// becomes -1, which is the spinner minimum. For example, 5 entries in the
						// file keep only the first 3, and 2 entries leave the third at its
						// default.
						List<Data_Support> temp_supports = IntermediateSerializer.Deserialize<List<Data_Support>>(reader, null);

						while(temp_supports.Count > 0) {
							// get entry
							supports.Add(new Data_Support(temp_supports[0]));
							supports[supports.Count - 1].Supports.Clear();

							// init all spinner states that will be updated
							for(int i = 0; i < num_supports; ++i) {
								supports[supports.Count - 1].Supports.Add(default(Support_Entry));
							}

							// set values from file
							int num = Math.Min(num_supports, temp_supports[0].Supports.Count);
							for(int i = 0; i < num; ++i) {
								var entry = temp_supports[0].Supports[i];

								if(entry.Turns < 0) {
									entry.Turns = -1;
								}
								supports[supports.Count - 1].Supports[i] = entry;
							}

							temp_supports.RemoveAt(0);
						}
						update();
					}
				} else {
					supports = new List<Data_Support>();
					index = -1;
					update();
				}
			}
		}

		private void update() {
			update(false);
		}

		/// <summary>
		/// Does nothing when the list is empty. The row text is rebuilt unless the call comes from
		/// a selection change, where the text is already current.
		/// </summary>
		private void update(bool skip_name_update) {
			if(supports.Count > 0) {
				if(!skip_name_update) {
					update_support_list();
				}
				this.updating = true;
				if(Actors.Any()) {
					// The maximum is raised to at least the stored ids, so an id above every actor
					// key stays inside the spinner's range.
					Actor1Spinner.Maximum = (int)Math.Max(Actors.Keys.Max(), supports[index].Id1);
					Actor2Spinner.Maximum = (int)Math.Max(Actors.Keys.Max(), supports[index].Id2);
				}
				KeyText.Text = supports[index].Key;
				Program.SetSpinnerValueClamp(Actor1Spinner, supports[index].Id1);
				refresh_actor_1_name();
				Program.SetSpinnerValueClamp(Actor2Spinner, supports[index].Id2);
				refresh_actor_2_name();
				refresh_support_controls();
				this.updating = false;
			}
		}

		/// <summary>
		/// Builds one inner panel with a row of spinner, field box and base box for each rank, so
		/// its Controls hold them in that order. TabIndex is row*3 + column, which lets the
		/// handlers find their entry; for example, TabIndex 7 means row 7/3 = 2 and column 7%3 = 1,
		/// the field conversation of the third rank. The height 24 + 20*3 + 8 is 92.
		/// </summary>
		private void initialize_support_controls() {
			SupportsDataFlowPanel.SuspendLayout();
			SupportsDataFlowPanel.Controls.Clear();
			FlowLayoutPanel metaflow = new FlowLayoutPanel();
			metaflow.Margin = new Padding(0);
			metaflow.Size = new Size(SupportsDataFlowPanel.Width, 24 + 20 * num_supports + 8);
			SupportsDataFlowPanel.Controls.Add(metaflow);

			for(int i = 0; i < num_supports; ++i) {
				metaflow.Controls.Add(new_support_turns_spinner(i * 3, 0));
				metaflow.Controls.Add(new_support_textbox(i * 3 + 1, ""));
				TextBox temp = new_support_textbox(i * 3 + 2, "");
				metaflow.Controls.Add(temp);
				metaflow.SetFlowBreak(temp, true);
			}
			SupportsDataFlowPanel.ResumeLayout();
		}
		private void refresh_support_controls() {
			// Depends on the generated panel being the only child and on the order of its
			// controls, as set up in initialize_support_controls.
			FlowLayoutPanel metaflow = SupportsDataFlowPanel.Controls[0] as FlowLayoutPanel;

			for(int i = 0; i < num_supports; ++i) {
				((metaflow.Controls[i * 3] as NumericUpDown)).Value = supports[index].Supports[i].Turns;
				((metaflow.Controls[i * 3 + 1] as TextBox)).Text = supports[index].Supports[i].Field_Convo;
				((metaflow.Controls[i * 3 + 2] as TextBox)).Text = supports[index].Supports[i].Base_Convo;
			}
		}

		private NumericUpDown new_support_turns_spinner(int index, int val) {
			// Turns run from -1 to 2^24-1, which is 16777215.
			var ret = new NumericUpDown() {
				Margin = new Padding(0),
				Maximum = (int)(Math.Pow(2, 24) - 1),
				Minimum = -1,
				Size = new Size(40, 20),
				TabIndex = index,
				Value = val,
			};
			ret.ValueChanged += SupportTurnsSpinner_ValueChanged;
			ret.Enter += highlight_spinner;
			return ret;
		}
		private TextBox new_support_textbox(int index, string val) {
			var ret = new TextBox() {
				Margin = new Padding(0),
				Size = new Size(128, 20),
				TabIndex = index,
				Text = val,
			};
			ret.TextChanged += SupportTextbox_TextChanged;
			return ret;
		}

		/// <summary>
		/// The width is clamped to between 1 and 20 digits, so a width of 3 turns 7 into "007" and
		/// a width of 0 or less becomes 1.
		/// </summary>
		private string add_leading_zeroes(int source_number, int places) {
			places = Math.Max(1, places);
			places = Math.Min(20, places);
			return source_number.ToString(string.Format("D{0}", places));
		}

		public event EventHandler Working;
		public event EventHandler Worked;

		/// <summary>
		/// Selects the whole number when the spinner gets focus, so typing replaces it.
		/// </summary>
		private void highlight_spinner(object sender, EventArgs e) {
			NumericUpDown temp = (NumericUpDown)sender;
			temp.Select(0, temp.Text.Length);
		}

		private void KeyText_TextChanged(object sender, EventArgs e) {
			if(!this.updating) {
				supports[index].Key = KeyText.Text;
				update_support_list(false);
				changed = true;
			}
		}
		private void Actor1Spinner_ValueChanged(object sender, EventArgs e) {
			if(!this.updating) {
				supports[index].Id1 = (int)Actor1Spinner.Value;
				refresh_actor_1_name();
				update_support_list(false);
				changed = true;
			}
		}
		private void Actor2Spinner_ValueChanged(object sender, EventArgs e) {
			if(!this.updating) {
				supports[index].Id2 = (int)Actor2Spinner.Value;
				refresh_actor_2_name();
				update_support_list(false);
				changed = true;
			}
		}

		private void SupportTurnsSpinner_ValueChanged(object sender, EventArgs e) {
			if(!this.updating) {
				NumericUpDown temp = (NumericUpDown)sender;
				// TabIndex/3 gives the rank row, because each row uses three tab slots.
				int meta_index = temp.TabIndex / 3;
				// The whole entry is replaced, and the two conversation keys are carried over from
				// the old one.
				supports[index].Supports[meta_index] = new Support_Entry(
					(int)temp.Value,
					supports[index].Supports[meta_index].Field_Convo,
					supports[index].Supports[meta_index].Base_Convo
				);
				changed = true;
			}
		}
		private void SupportTextbox_TextChanged(object sender, EventArgs e) {
			if(!this.updating) {
				TextBox temp = (TextBox)sender;
				// Column 2 is the base conversation, and column 1 is the field conversation.
				bool is_base = (temp.TabIndex % 3 == 2);
				int meta_index = temp.TabIndex / 3;
				if(is_base) {
					supports[index].Supports[meta_index] = new Support_Entry(
						supports[index].Supports[meta_index].Turns,
						supports[index].Supports[meta_index].Field_Convo,
						temp.Text
					);
				} else {
					supports[index].Supports[meta_index] = new Support_Entry(
						supports[index].Supports[meta_index].Turns,
						temp.Text,
						supports[index].Supports[meta_index].Base_Convo
					);
				}
				changed = true;
			}
		}

		private void SaveButton_Click(object sender, EventArgs e) {
			// Asks for confirmation only when there are unsaved edits; otherwise it saves without
			// asking.
			if(changed) {
				if(DialogResult.Yes == MessageBox.Show(
						"Data will be overwritten, are you sure?",
						"Save",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2)) {
					save_data();
				}
			} else {
				save_data();
			}
		}
		/// <summary>
		/// Works as an up/down button that rests at 1. Pressing up (2) swaps the selected support
		/// with the one before it, and pressing down (0) swaps it with the one after it. Each swap
		/// only happens when a neighbour exists and there are at least two supports.
		/// </summary>
		private void SupportPositionSpinner_ValueChanged(object sender, EventArgs e) {
			if(!updating) {
				updating = true;
				if(supports.Count >= 2 && SupportListBox.SelectedIndex >= 0 && SupportListBox.SelectedIndex < supports.Count) {
					if((sender as NumericUpDown).Value == 2) {
						if(SupportListBox.SelectedIndex > 0) {
							this.changed = true;
							Data_Support temp = supports[SupportListBox.SelectedIndex];
							supports[SupportListBox.SelectedIndex] = supports[SupportListBox.SelectedIndex - 1];
							supports[SupportListBox.SelectedIndex - 1] = temp;
							// This selection change is ignored because `updating` is set, so
							// `index` is updated by hand on the next line.
							--SupportListBox.SelectedIndex;
							this.index = SupportListBox.SelectedIndex;
							update_support_list();
						}
					} else if((sender as NumericUpDown).Value == 0) {
						if(SupportListBox.SelectedIndex < supports.Count - 1) {
							this.changed = true;
							Data_Support temp = supports[SupportListBox.SelectedIndex];
							supports[SupportListBox.SelectedIndex] = supports[SupportListBox.SelectedIndex + 1];
							supports[SupportListBox.SelectedIndex + 1] = temp;
							++SupportListBox.SelectedIndex;
							this.index = SupportListBox.SelectedIndex;
							update_support_list();
						}
					}
				}
				// Set again because update_support_list cleared it, so that resetting the spinner
				// to 1 does not trigger another move.
				updating = true;
				(sender as NumericUpDown).Value = 1;
				updating = false;
			}
		}
		/// <summary>
		/// The new support gets placeholder conversation keys for each rank and becomes the
		/// selected one.
		/// </summary>
		private void AddSupportButton_Click(object sender, EventArgs e) {
			changed = true;
			Data_Support temp = new Data_Support();
			temp.Supports = new List<Support_Entry>();
			for(int i = 0; i < num_supports; ++i) {
				temp.Supports.Add(new Support_Entry() {
					Field_Convo = "??? Field",
					Base_Convo = "??? Base"
				});
			}
			this.supports.Add(temp);
			this.index = supports.Count - 1;
			update();
		}
		private void RemoveSupportButton_Click(object sender, EventArgs e) {
			// The last remaining support can never be removed. After a removal, `index` is clamped
			// to the new end; for example, removing index 2 of 3 selects index 1.
			if(supports.Count > 1) {
				if(DialogResult.Yes == MessageBox.Show(
						"Are you sure you want to remove the support \"" + supports[index].Key + "\"",
						"Remove Support",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2)) {
					changed = true;
					this.supports.RemoveAt(index);
					index = Math.Min(index, supports.Count - 1);

					// If the selection already sits on `index`, the controls are refreshed
					// directly. Otherwise setting SelectedIndex fires the selection handler, which
					// reloads the controls, and then the rows are renumbered.
					if(SupportListBox.SelectedIndex == index) {
						update();
					} else {
						SupportListBox.SelectedIndex = index;
						update_support_list();
					}
				}
			}
		}
		private void SupportListBox_SelectedIndexChanged(object sender, EventArgs e) {
			if(!this.updating) {
				this.index = this.SupportListBox.SelectedIndex;
				update(true);
			}
		}

		/// <summary>
		/// Global hot key support
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F4 and F5 step the selection back or forward, and a key is used only when a move is
			// possible.
			if(keyData.Equals(Keys.F4) && this.SupportListBox.SelectedIndex > 0) {
				this.SupportListBox.SelectedIndex--;
				return true;
			}
			if(keyData.Equals(Keys.F5) && this.SupportListBox.SelectedIndex < this.SupportListBox.Items.Count - 1) {
				this.SupportListBox.SelectedIndex++;
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Returns Yes when there is nothing to save. If the user answers Yes but the keys fail the
		/// checks, it returns Cancel; otherwise it passes on the user's No or Cancel.
		/// </summary>
		public System.Windows.Forms.DialogResult save_check(string msg) {
			if(this.changed) {
				var result = MessageBox.Show(
					string.Format("Do you want to save support data before {0}?", msg),
					"Save",
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button3);

				if(DialogResult.Yes == result) {
					if(!save_data())
						return DialogResult.Cancel;
				}

				return result;
			}

			return DialogResult.Yes;
		}
	}
}
