/*
 * Lets the user build an event-script value string by choosing one of nine categories and then
 * editing only that category's sub-control. OtherTextBox holds the resulting string: refresh_value
 * rewrites it from the visible sub-control whenever the category or that sub-control changes, and
 * EventText reads it back. set_event_control goes the other way, loading optional weapon and
 * unit-identifier lists and then parsing an existing string to pick the category and sub-control
 * values. Only NumberSpinner changes raise ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StringExtension;

namespace TactileEventEditor
{
    public partial class EventNumberControl : UserControl
    {
        /// <summary>
        /// Event names of the weapon types, in the same order as WeaponComboBox items, so a combo
        /// index maps straight to its string; stays null until set_event_control receives weapon
        /// types.
        /// </summary>
        List<string> WeaponTypeNames;
        /// <summary>
        /// One identifier list per chapter, in the same order as ChapterComboBox items, so
        /// UnitIdentifiers[chapter index][identifier index] gives the chosen string.
        /// </summary>
        List<List<string>> UnitIdentifiers;

        public EventNumberControl()
        {
            InitializeComponent();

            // Teams 1 to 4 fill combo indexes 0 to 3; refresh_value maps back with SelectedIndex +
            // 1.
            for (int i = 1; i <= 4; i++)
                TeamComboBox.Items.Add(Tactile.Constants.Team.team_name(i));

            // Replaces the designer maximum of 999, so Variable ids run from 0 to
            // EVENT_DATA_LENGTH - 1.
            VariableIdSpinner.Maximum = Tactile.Config.EVENT_DATA_LENGTH - 1;

            TeamComboBox.SelectedIndex = 0;
            ActorComboBox.SelectedIndex = 0;
            UnitComboBox.SelectedIndex = 0;

            // Set last, after the sub-controls have selections; changing it from -1 fires the
            // category handler, which hides every editor except the chapter and unit identifier
            // combos. UnitIdentifiers is still null here, so the text is left unchanged.
            EventNumberComboBox.SelectedIndex = 3;
        }

        /// <summary>
        /// Exposed in the designer so a host form can choose whether the panel wraps to a new row
        /// right after the category combo.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool FlowBreakAfterComboBox
        {
            get { return EventNumberFlowPanel.GetFlowBreak(EventNumberComboBox); }
            set { EventNumberFlowPanel.SetFlowBreak(EventNumberComboBox, value); }
        }

        public string EventText
        {
            get { return OtherTextBox.Text; }
            set { OtherTextBox.Text = value; }
        }

        /// <summary>
        /// The value as a plain number. Setting it selects the Number category.
        /// </summary>
        public int value
        {
            // The decimal spinner value is truncated to int; it only reflects the string while the
            // Number category is selected.
            get { return (int)NumberSpinner.Value; }
            set
            {
                TactileCoreEditor.Program.SetSpinnerValueClamp(NumberSpinner, value);
                // Index 7 is the Number category; selecting it shows NumberSpinner and rewrites
                // the text from it.
                EventNumberComboBox.SelectedIndex = 7;
            }
        }

        /// <summary>
        /// Raised when the number changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// For values that are never a unit identifier.
        /// </summary>
        internal bool set_event_control(string str, List<TactileLibrary.WeaponType> weapon_types)
        {
            // With null identifiers, the Unit Identifiers branch is skipped and such strings fall
            // through to the Number or Other cases.
            return set_event_control(str, weapon_types, null, null);
        }

        /// <summary>
        /// Returns true when str matched a known category, false when it was kept as free text
        /// under Other.
        /// </summary>
        internal bool set_event_control(string str, List<TactileLibrary.WeaponType> weapon_types,
            Dictionary<string, List<string>> unit_identifiers, string chapter)
        {
            //Set weapons:
            if (weapon_types != null)
            {
                WeaponTypeNames = new List<string>();
                for (int i = 0; i < weapon_types.Count; i++)
                {
                    WeaponTypeNames.Add(weapon_types[i].EventName);
                    // The name list and combo items grow together, keeping WeaponTypeNames[i] in
                    // step with combo item i.
                    WeaponComboBox.Items.Add(WeaponTypeNames[i]);
                }
                WeaponComboBox.SelectedIndex = 0;
            }

            //Set unit identifiers:
            if (unit_identifiers != null && unit_identifiers.Count > 0)
            {
                List<string> keys = unit_identifiers.Keys.ToList();
                // Built from the same key order as the chapter combo, so the lists stay parallel
                // to its items.
                UnitIdentifiers = keys.Select((x) => unit_identifiers[x]).ToList();
                foreach (string chapter_name in keys)
                    ChapterComboBox.Items.Add(chapter_name);

                // Selecting a chapter fires ChapterComboBox_SelectedIndexChanged, which fills the
                // identifier combo; this has to happen before the identifier lookup below, which
                // indexes by the selected chapter.
                ChapterComboBox.SelectedIndex = TactileCoreEditor.Unit_Editor_Manager.match_chapter_index(0, chapter, keys);
            }

            //Figure out which control(s) should be enabled:
            if (str.substring(0, 8) == "PlayerId")
            {
                TeamComboBox.SelectedIndex = 0;
                EventNumberComboBox.SelectedIndex = 0;
            }
            else if (str.substring(0, 7) == "EnemyId")
            {
                TeamComboBox.SelectedIndex = 1;
                EventNumberComboBox.SelectedIndex = 0;
            }
            else if (str.substring(0, 9) == "CitizenId")
            {
                TeamComboBox.SelectedIndex = 2;
                EventNumberComboBox.SelectedIndex = 0;
            }
            else if (str.substring(0, 10) == "IntruderId")
            {
                TeamComboBox.SelectedIndex = 3;
                EventNumberComboBox.SelectedIndex = 0;
            }
            else if (str.substring(0, 13) == "Visitor_Actor")
            {
                ActorComboBox.SelectedIndex = 0;
                EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 20) == "Last_Battalion_Actor")
            {
                ActorComboBox.SelectedIndex = 1;
                EventNumberComboBox.SelectedIndex = 1;
            }
            else if (str.substring(0, 22) == "First_Saved_Deployment")
            {
                ActorComboBox.SelectedIndex = 2;
                EventNumberComboBox.SelectedIndex = 1;
            }
            else if (WeaponTypeNames != null && WeaponTypeNames.Contains(str))
            {
                WeaponComboBox.SelectedIndex = WeaponTypeNames.IndexOf(str);
                EventNumberComboBox.SelectedIndex = 2;
            }
            else if (UnitIdentifiers != null && UnitIdentifiers[ChapterComboBox.SelectedIndex].Contains(str))
            {
                UnitIdentifierComboBox.SelectedIndex = UnitIdentifiers[ChapterComboBox.SelectedIndex].IndexOf(str);
                EventNumberComboBox.SelectedIndex = 3;
            }
            else if (str.substring(0, 12) == "Visitor_Unit")
            {
                UnitComboBox.SelectedIndex = 0;
                EventNumberComboBox.SelectedIndex = 4;
            }
            else if (str.substring(0, 9) == "Battler_1")
            {
                UnitComboBox.SelectedIndex = 1;
                EventNumberComboBox.SelectedIndex = 4;
            }
            else if (str.substring(0, 9) == "Battler_2")
            {
                UnitComboBox.SelectedIndex = 2;
                EventNumberComboBox.SelectedIndex = 4;
            }
            else if (str.substring(0, 15) == "Last_Added_Unit")
            {
                UnitComboBox.SelectedIndex = 3;
                EventNumberComboBox.SelectedIndex = 4;
            }
            else if (str.substring(0, 19) == "Last_Battalion_Unit")
            {
                UnitComboBox.SelectedIndex = 4;
                EventNumberComboBox.SelectedIndex = 4;
            }
            else if (str.substring(0, 13) == "Unit_of_Actor")
            {
                int val;
                // The digits follow the 13-character prefix, so "Unit_of_Actor12" gives 12. If
                // parsing fails, val stays 0.
                int.TryParse(str.substring(13, str.Length - 13), out val);
                // The int is compared as a decimal and clamped to the spinner range, 0 to 9999, so
                // "Unit_of_Actor20000" shows 9999.
                UnitOfActorSpinner.Value = Math.Min(Math.Max(val, UnitOfActorSpinner.Minimum), UnitOfActorSpinner.Maximum);
                EventNumberComboBox.SelectedIndex = 5;
            }
            else if (str.substring(0, 8) == "Variable")
            {
                int val;
                // "Variable5" gives 5, which is then clamped to 0 through EVENT_DATA_LENGTH - 1.
                int.TryParse(str.substring(8, str.Length - 8), out val);
                VariableIdSpinner.Value = Math.Min(Math.Max(val, VariableIdSpinner.Minimum), VariableIdSpinner.Maximum);
                EventNumberComboBox.SelectedIndex = 6;
            }
            else
            {
                int val;
                // Plain integers such as "-3" become the Number category, clamped to ±999999.
                if (int.TryParse(str, out val))
                {
                    NumberSpinner.Value = Math.Min(Math.Max(val, NumberSpinner.Minimum), NumberSpinner.Maximum);
                    EventNumberComboBox.SelectedIndex = 7;
                }
                else
                {
                    // Unparsed text is kept exactly as given and shown as Other, index 8.
                    OtherTextBox.Text = str;
                    EventNumberComboBox.SelectedIndex = 8;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the string for the current category into OtherTextBox. Category 8 has no case, so
        /// Other keeps whatever text the box already holds.
        /// </summary>
        private void refresh_value()
        {
            int team;
            switch (EventNumberComboBox.SelectedIndex)
            {
                case 0:
                    // Index 1 in the team combo gives team 2, which writes "EnemyId".
                    team = TeamComboBox.SelectedIndex + 1;
                    if (team == 1)
                        OtherTextBox.Text = "PlayerId";
                    else if (team == 2)
                        OtherTextBox.Text = "EnemyId";
                    else if (team == 3)
                        OtherTextBox.Text = "CitizenId";
                    else if (team == 4)
                        OtherTextBox.Text = "IntruderId";
                    break;
                case 1:
                    switch (ActorComboBox.SelectedIndex)
                    {
                        case 0:
                            OtherTextBox.Text = "Visitor_Actor";
                            break;
                        case 1:
                            OtherTextBox.Text = "Last_Battalion_Actor";
                            break;
                        case 2:
                            OtherTextBox.Text = "First_Saved_Deployment";
                            break;
                    }
                    break;
                case 2:
                    if (WeaponTypeNames != null)
                        OtherTextBox.Text = WeaponTypeNames[WeaponComboBox.SelectedIndex];
                    break;
                case 3:
                    // The > -1 guard covers an identifier combo with no selection, such as after a
                    // chapter change refills its items.
                    if (UnitIdentifiers != null && UnitIdentifierComboBox.SelectedIndex > -1)
                        OtherTextBox.Text = UnitIdentifiers[ChapterComboBox.SelectedIndex][UnitIdentifierComboBox.SelectedIndex];
                    break;
                case 4:
                    switch (UnitComboBox.SelectedIndex)
                    {
                        case 0:
                            OtherTextBox.Text = "Visitor_Unit";
                            break;
                        case 1:
                            OtherTextBox.Text = "Battler_1";
                            break;
                        case 2:
                            OtherTextBox.Text = "Battler_2";
                            break;
                        case 3:
                            OtherTextBox.Text = "Last_Added_Unit";
                            break;
                        case 4:
                            OtherTextBox.Text = "Last_Battalion_Unit";
                            break;
                    }
                    break;
                case 5:
                    // Produces the form the parser reads back, for example spinner 12 gives
                    // "Unit_of_Actor12".
                    OtherTextBox.Text = string.Format("Unit_of_Actor{0}", UnitOfActorSpinner.Value.ToString());
                    break;
                case 6:
                    OtherTextBox.Text = string.Format("Variable{0}", VariableIdSpinner.Value.ToString());
                    break;
                case 7:
                    OtherTextBox.Text = NumberSpinner.Value.ToString();
                    break;
            }
        }

        /// <summary>
        /// Exactly one category's editor is enabled and visible at a time. The Unit Identifiers
        /// category shows two editors, the chapter combo and the identifier combo.
        /// </summary>
        private void EventNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TeamComboBox.Enabled =
                TeamComboBox.Visible = EventNumberComboBox.SelectedIndex == 0;
            ActorComboBox.Enabled =
                ActorComboBox.Visible = EventNumberComboBox.SelectedIndex == 1;
            WeaponComboBox.Enabled =
                WeaponComboBox.Visible = EventNumberComboBox.SelectedIndex == 2;
            ChapterComboBox.Enabled =
                UnitIdentifierComboBox.Enabled =
                ChapterComboBox.Visible =
                UnitIdentifierComboBox.Visible = EventNumberComboBox.SelectedIndex == 3;
            UnitComboBox.Enabled =
                UnitComboBox.Visible = EventNumberComboBox.SelectedIndex == 4;
            UnitOfActorSpinner.Enabled =
                UnitOfActorSpinner.Visible = EventNumberComboBox.SelectedIndex == 5;
            VariableIdSpinner.Enabled =
                VariableIdSpinner.Visible = EventNumberComboBox.SelectedIndex == 6;
            NumberSpinner.Enabled =
                NumberSpinner.Visible = EventNumberComboBox.SelectedIndex == 7;
            OtherTextBox.Enabled =
                OtherTextBox.Visible = EventNumberComboBox.SelectedIndex == 8;

            // Regenerates the text from the editor just shown. For Other, it leaves the last
            // string in place so the user can edit it.
            refresh_value();
        }

        private void TeamComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        private void ActorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        private void WeaponComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        /// <summary>
        /// Clears and refills the identifier combo for the new chapter, leaving it with no
        /// selection, so the text only changes once an identifier is picked.
        /// </summary>
        private void ChapterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitIdentifierComboBox.Items.Clear();

            foreach (string id in UnitIdentifiers[ChapterComboBox.SelectedIndex])
                UnitIdentifierComboBox.Items.Add(id);
        }

        private void UnitIdentifierComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        private void UnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        private void UnitOfActorSpinner_ValueChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        private void VariableIdSpinner_ValueChanged(object sender, EventArgs e)
        {
            refresh_value();
        }

        private void NumberSpinner_ValueChanged(object sender, EventArgs e)
        {
            refresh_value();
            // Raised after refresh_value, so handlers reading EventText see the new number's text.
            ValueChanged?.Invoke(this, e);
        }
    }
}
