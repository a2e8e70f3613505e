/*
 * Builds template event scripts for a chapter from choices made in a modal form. The user picks
 * one event type from radio buttons spread over three tab pages and types a name, and a preview
 * shows the name formatted for that type. The radio handler keeps only one type checked across all
 * pages and enables just the options that type's builder reads. When event_data is enumerated it
 * reads the controls and dispatches to static builders, each filling Event_Data objects with
 * ordered Event_Control entries. The chapter-level builders return a file key paired with a
 * Map_Event_Data, and several scripts refer to each other through matching event names and key
 * suffixes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TactileLibrary;

namespace TactileEventEditor
{
    /// <summary>
    /// Holds no event data of its own: every template is rebuilt from the current control values
    /// each time event_data is enumerated, and the internal static builders need no instance of the
    /// dialog.
    /// </summary>
    public class NewEventKeyDialog : Form
    {
        #region Instance Variables

        /// <summary>
        /// Content folder handed to SelectMapLocationForm when picking a location; no builder reads
        /// it.
        /// </summary>
        private string ContentDirectory;
        /// <summary>
        /// Chapter key from the caller. It seeds the name box, is passed to the location picker,
        /// and is embedded in text and map keys by the door, destroyable, recruit, talk and prompt
        /// builders.
        /// </summary>
        private string EventChapterKey;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every event-type radio button is wired to EventTypeRadioButton_CheckedChanged, which
        /// decides both which type stays checked and which option controls are enabled.
        /// </summary>
        private RadioButton IntroRadioButton;
        private FlowLayoutPanel NewEvent1FlowPanel;
        private RadioButton SceneRadioButton;
        private RadioButton OutroRadioButton;
        private RadioButton EmptyRadioButton;
        private TextBox EventNameTextBox;
        /// <summary>
        /// Read-only; shows event_name_format applied to the typed name and is refreshed on name,
        /// type and destroyable-kind changes.
        /// </summary>
        private TextBox EventNamePreviewTextBox;
        private TableLayoutPanel NewEventTable;
        private Label EventNameLabel;
        private FlowLayoutPanel EventFlowPanel;
        private Button EventCancelButton;
        /// <summary>
        /// Enabled only while the name box is non-empty; it is also the form's AcceptButton and
        /// returns DialogResult.OK.
        /// </summary>
        private Button EventOkayButton;
        private TabControl EventKeyTabControl;
        private TabPage EventTypeTabPage1;
        private RadioButton GameplayRadioButton;
        private FlowLayoutPanel EventNameFlowPanel;
        /// <summary>
        /// Enabled only for Intro and Scene, the two builders that read its Checked value.
        /// </summary>
        private CheckBox HomeBaseCheckbox;
        /// <summary>
        /// Enabled for Scene and Gameplay; scene and gameplay read it and intro does not.
        /// </summary>
        private CheckBox PreparationsCheckbox;
        /// <summary>
        /// Its SelectedIndex is passed as the victory condition in item order: 0 Defeat Boss, 1
        /// Rout, 2 Seize, 3 Survive, 4 Defend. The constructor selects 2.
        /// </summary>
        private ComboBox VictoryConditionCombobox;
        private Label DefendTurnsLabel;
        /// <summary>
        /// Range 1 to 99, default 16. Passed to gameplay as defendTurns, which feeds the victory
        /// text, the end-of-turn event and the checkpoint turn; the checkpoint uses it even when
        /// the condition is not Survive or Defend.
        /// </summary>
        private NumericUpDown DefendTurnsSpinner;
        /// <summary>
        /// The radio handler never disables it, so its value (checked by default) always reaches
        /// the intro, scene and gameplay builders.
        /// </summary>
        private CheckBox DifficultyVariantCheckbox;
        private TabPage EventTypeTabPage2;
        private FlowLayoutPanel NewEvent2FlowPanel;
        private RadioButton DoorRadioButton;
        private RadioButton ChestRadioButton;
        private Label EventLocLabel;
        /// <summary>
        /// The X and Y spinners range from 0 to 999. Chest, door and destroyable builders read
        /// them, and the Select Loc button writes clamped values back into them.
        /// </summary>
        private NumericUpDown EventLocXSpinner;
        private NumericUpDown EventLocYSpinner;
        private Button SelectEventLocButton;
        private RadioButton TalkRadioButton;
        private RadioButton RecruitRadioButton;
        private RadioButton DestroyableRadioButton;
        /// <summary>
        /// Its index is cast straight to DestroyableTypes both for the preview and for the builder,
        /// so the item order has to line up with the cases in destroyable_name.
        /// </summary>
        private ComboBox DestroyableTypeComboBox;
        private Label DestroyableHpLabel;
        private NumericUpDown DestroyableHpSpinner;
        private TabPage EventTypeTabPage3;
        private FlowLayoutPanel NewEvent3FlowPanel;
        private RadioButton DialoguePromptRadioButton;
        private CheckBox ConfirmChoiceCheckbox;
        private Label ChoicesLabel;
        /// <summary>
        /// Range 1 to 8, default 2; becomes the number of choices in DialoguePromptEvent.
        /// </summary>
        private NumericUpDown ChoicesSpinner;
        private RadioButton ConfirmationPromptRadioButton;

        #endregion

        #region Accessors

        /// <summary>
        /// Returns a composite format string whose {0} receives the typed name. The checks run in a
        /// fixed order and the first checked radio wins; when none of the listed radios is checked,
        /// as with Empty Event, the bare "{0}" comes back. Chest with the name "3" gives a preview
        /// of "Chest3 Open", the same name chest_event assigns; the element types mirror their
        /// builders this way, while the four chapter types only show the name as a chapter label.
        /// Both prompt types share one format.
        /// </summary>
        private string event_name_format
        {
            get
            {
                if (IntroRadioButton.Checked)
                {
                    return "Startup (Chapter: {0})";
                }
                if (SceneRadioButton.Checked)
                {
                    return "Map Event (Chapter: {0})";
                }
                if (GameplayRadioButton.Checked)
                {
                    return "Gameplay (Chapter: {0})";
                }
                if (OutroRadioButton.Checked)
                {
                    return "Outro (Chapter: {0})";
                }
                if (ChestRadioButton.Checked)
                {
                    return "Chest{0} Open";
                }
                if (DoorRadioButton.Checked)
                {
                    return "Door{0} Open";
                }
                if (DestroyableRadioButton.Checked)
                {
                    // The prefix comes from the current combo index, so with index 0 the format is
                    // "Weak Wall {0}" and changing the kind changes the preview.
                    return destroyable_name((DestroyableTypes)DestroyableTypeComboBox.SelectedIndex) + " {0}";
                }
                if (RecruitRadioButton.Checked)
                {
                    return "Recruit {0}";
                }
                if (TalkRadioButton.Checked)
                {
                    return "Talk {0}";
                }
                if (DialoguePromptRadioButton.Checked)
                {
                    return "{0} Prompt";
                }
                if (ConfirmationPromptRadioButton.Checked)
                {
                    return "{0} Prompt";
                }
                return "{0}";
            }
        }

        #endregion

        /// <summary>
        /// Order matters here. InitializeComponent creates the controls and attaches the handlers,
        /// so setting the name text afterwards raises TextChanged, which fills the preview and
        /// enables Okay when the key is non-empty. Selecting destroyable index 0 likewise raises
        /// SelectedIndexChanged and refreshes the preview. The victory combo starts on Seize, and
        /// focus goes to the name box.
        /// </summary>
        public NewEventKeyDialog(string contentDirectory, string eventChapterKey)
        {
            InitializeComponent();
            this.ContentDirectory = contentDirectory;
            this.EventChapterKey = eventChapterKey;
            this.EventNameTextBox.Text = eventChapterKey;
            this.VictoryConditionCombobox.SelectedIndex = 2;
            this.DestroyableTypeComboBox.SelectedIndex = 0;
            this.EventNameTextBox.Select();
        }

        /// <summary>
        /// An iterator, so the controls are read when enumeration begins, not when the method is
        /// called. Exactly one branch runs, tested in the same order as event_name_format. The
        /// chapter types build a whole file and yield only the events that hold at least one
        /// control, discarding the file key. The element types yield a single event, and Empty
        /// yields an event that carries only the name.
        /// </summary>
        internal IEnumerable<Event_Data> event_data()
        {
            var name = EventNameTextBox.Text;
            if (IntroRadioButton.Checked)
            {
                var intro_file = intro(name, HomeBaseCheckbox.Checked, DifficultyVariantCheckbox.Checked);
                foreach (var eData in intro_file.Value.Events)
                {
                    // Events with no controls are skipped, which drops the trigger-only stub
                    // events that gameplay adds.
                    if (eData.data.Count == 0)
                    {
                        continue;
                    }
                    yield return eData;
                }
            }
            else if (SceneRadioButton.Checked)
            {
                var scene_file = scene(name, HomeBaseCheckbox.Checked, PreparationsCheckbox.Checked, DifficultyVariantCheckbox.Checked);
                foreach (var eData in scene_file.Value.Events)
                {
                    if (eData.data.Count == 0)
                    {
                        continue;
                    }
                    yield return eData;
                }
            }
            else if (GameplayRadioButton.Checked)
            {
                // First() keeps only the main gameplay file. Because gameplay_events is lazy, the
                // blank difficulty-variant files are never even built on this path.
                var gameplay_file = gameplay_events(name, DifficultyVariantCheckbox.Checked, PreparationsCheckbox.Checked, VictoryConditionCombobox.SelectedIndex, (int)DefendTurnsSpinner.Value).First();
                foreach (var eData in gameplay_file.Value.Events)
                {
                    if (eData.data.Count == 0)
                    {
                        continue;
                    }
                    yield return eData;
                }
            }
            else if (OutroRadioButton.Checked)
            {
                var outro_file = outro(name);
                foreach (var eData in outro_file.Value.Events)
                {
                    if (eData.data.Count == 0)
                    {
                        continue;
                    }
                    yield return eData;
                }
            }
            else if (ChestRadioButton.Checked)
            {
                yield return chest_event(name, (int)EventLocXSpinner.Value, (int)EventLocYSpinner.Value);
            }
            else if (DoorRadioButton.Checked)
            {
                // Door, destroyable, recruit, talk and prompt builders also receive
                // EventChapterKey for their text or map keys; chest_event takes no chapter.
                yield return door_event(name, (int)EventLocXSpinner.Value, (int)EventLocYSpinner.Value, EventChapterKey);
            }
            else if (DestroyableRadioButton.Checked)
            {
                // destroyable_name maps any unmatched value of this cast to Weak Wall.
                yield return destroyable_event(name, (int)EventLocXSpinner.Value, (int)EventLocYSpinner.Value, (DestroyableTypes)DestroyableTypeComboBox.SelectedIndex, (int)DestroyableHpSpinner.Value, EventChapterKey);
            }
            else if (RecruitRadioButton.Checked)
            {
                yield return recruitment_event(name, this.EventChapterKey);
            }
            else if (TalkRadioButton.Checked)
            {
                yield return talk_event(name, this.EventChapterKey);
            }
            else if (DialoguePromptRadioButton.Checked)
            {
                // The spinner keeps choices between 1 and 8, so the prompt always gets at least
                // one branch.
                yield return DialoguePromptEvent(name, this.EventChapterKey, ConfirmChoiceCheckbox.Checked, (int)ChoicesSpinner.Value);
            }
            else if (ConfirmationPromptRadioButton.Checked)
            {
                yield return ConfirmationPromptEvent(name, this.EventChapterKey);
            }
            else
            {
                // Empty Event, or no checked type: an event with only its name and default fields.
                yield return new Event_Data()
                {
                    name = name
                };
            }
        }

        /// <summary>
        /// Returns the Startup script under name + "Intro", so "Ch1" gives "Ch1Intro". With a home
        /// base it also adds the Home Base event and a sample conversation event. The sample's
        /// name, "Sample Base Convo", is the one home_base_event's 129 control refers to.
        /// </summary>
        internal static KeyValuePair<string, Map_Event_Data> intro(string name, bool homeBase, bool includeDifficultyVariants)
        {
            var data = new Map_Event_Data();
            data.Events.Add(startup_event(name, homeBase, includeDifficultyVariants));
            if (homeBase)
            {
                data.Events.Add(home_base_event());
                var sample_event = new Event_Data()
                {
                    name = "Sample Base Convo",
                    trigger = 3,
                    trigger_action = 0,
                    trigger_timing = 0,
                    trigger_turn = 0
                };
                // For name "Ch1" the text key is "Ch1Base--ConvoTopicHere--".
                sample_event.data.Add(new Event_Control(1, new string[] { "Chapter", name + "Base--ConvoTopicHere--" }));
                sample_event.data.Add(new Event_Control(2, new string[] { }));
                data.Events.Add(sample_event);
            }
            return new KeyValuePair<string, Map_Event_Data>(name + "Intro", data);
        }

        /// <summary>
        /// Builds Startup in one of two shapes. Without a home base, the music controls come first,
        /// name + "Intro1" plays, and the gameplay transition plus a 250 follow in the same list.
        /// With a home base, extra 3 controls are added, the music moves after the 211, and a Home
        /// Base section follows. Both shapes end with a 4 control naming name + "Scene", a camera 6
        /// control and a 250.
        /// </summary>
        private static Event_Data startup_event(string name, bool homeBase, bool includeDifficultyVariants)
        {
            var eData = new Event_Data()
            {
                name = "Startup",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };
            // The homeBase and !homeBase blocks in this method are interleaved. Each block's
            // position fixes where its controls fall in the list, so moving a block reorders the
            // script for one shape only.
            if (!homeBase)
            {
                eData.data.Add(new Event_Control(13));
                eData.data.Add(new Event_Control(104, new string[] { "Set the music for this intro" }));
                eData.data.Add(new Event_Control(131, new string[] { "--Song Name Here--" }));
                eData.data.Add(new Event_Control(12, new string[] { "true" }));
            }

            eData.data.Add(new Event_Control(5, new string[] { "0", "0", "0", "0", "0" }));
            eData.data.Add(new Event_Control(102, new string[] { "Add new PCs to battalion" }));
            eData.data.Add(new Event_Control(104, new string[] { "Put an \"Add to Battalion\" command here for each PC that joins before any chapter events" }));

            eData.data.Add(new Event_Control(211));
            if (homeBase)
            {
                eData.data.Add(new Event_Control(3, new string[] { "30" }));
                eData.data.Add(new Event_Control(104, new string[] { "Set the music for this intro" }));
                eData.data.Add(new Event_Control(131, new string[] { "--Song Name Here--" }));
            }
            // Intro dialogue key; for name "Ch1" it is "Ch1Intro1".
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", name + "Intro1" }));
            eData.data.Add(new Event_Control(2, new string[] { }));
            eData.data.Add(new Event_Control(132, new string[] { "60" }));
            if (homeBase)
            {
                eData.data.Add(new Event_Control(3, new string[] { "30" }));
            }

            eData.data.Add(new Event_Control(212));
            eData.data.Add(new Event_Control(132, new string[] { "60" }));

            if (!homeBase)
            {
                // Only the shape without a home base jumps into the gameplay transition here, and
                // it uses the default blackFade of true.
                gameplay_map_transition(name, eData, includeDifficultyVariants);
                eData.data.Add(new Event_Control(250));
            }

            eData.data.Add(new Event_Control(213));

            if (homeBase)
            {
                eData.data.Add(new Event_Control(5, new string[] { "0", "0", "0", "0", "0" }));
                eData.data.Add(new Event_Control(3, new string[] { "30" }));
                eData.data.Add(new Event_Control(102, new string[] { "Home Base" }));
                // Names the "Home Base" event built by home_base_event, so the two strings must
                // stay equal.
                eData.data.Add(new Event_Control(252, new string[] { "Home Base", "true" }));
                eData.data.Add(new Event_Control(132, new string[] { "30" }));
                eData.data.Add(new Event_Control(3, new string[] { "30" }));
                eData.data.Add(new Event_Control(13));
                eData.data.Add(new Event_Control(104, new string[] { "Set the music for the scene" }));
                eData.data.Add(new Event_Control(131, new string[] { "--Song Name Here--" }));
            }

            // The last two arguments are name + "Scene", the key scene() returns its file under,
            // so both places must use the same suffix.
            eData.data.Add(new Event_Control(4, new string[] { "false", "true", name, name + "Scene", name + "Scene" }));
            eData.data.Add(new Event_Control(104, new string[] { "Set starting camera location for scene" }));
            eData.data.Add(new Event_Control(6, new string[] { "2", "2", "true", "true", "0", "0", "true" }));

            if (homeBase)
            {
                eData.data.Add(new Event_Control(12, new string[] { "true" }));
            }

            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Its 129 control's third argument is "Sample Base Convo", the name intro gives the event
        /// it adds next to this one. The list ends with a 128 control instead of a 250.
        /// </summary>
        private static Event_Data home_base_event()
        {
            var eData = new Event_Data()
            {
                name = "Home Base",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };
            eData.data.Add(new Event_Control(104, new string[] { "Set a name and edit the event for this base convo" }));
            eData.data.Add(new Event_Control(129, new string[] { "--Name--", "3", "Sample Base Convo" }));

            eData.data.Add(new Event_Control(104, new string[] { "Add a shop here, if the base should have one" }));
            eData.data.Add(new Event_Control(127, new string[] { "Camp" }));

            eData.data.Add(new Event_Control(128));
            return eData;
        }

        /// <summary>
        /// Builds the Map Event script and returns it under name + "Scene". With a home base the
        /// opening has a single 3 "40"; otherwise it has 3 "20", the music controls and 3 "60".
        /// Without preparations, a re-centring block comes before 212. The gameplay transition is
        /// then appended twice: first with blackFade true before the 250, then after 213 with
        /// blackFade equal to preparations.
        /// </summary>
        internal static KeyValuePair<string, Map_Event_Data> scene(string name, bool homeBase, bool preparations, bool includeDifficultyVariants)
        {
            var data = new Map_Event_Data();
            var scene_data = new Event_Data()
            {
                name = "Map Event",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };
            data.Events.Add(scene_data);
            scene_data.data.Add(new Event_Control(5, new string[] { "0", "0", "0", "0", "0" }));
            scene_data.data.Add(new Event_Control(211));
            if (homeBase)
            {
                scene_data.data.Add(new Event_Control(3, new string[] { "40" }));
            }
            else
            {
                scene_data.data.Add(new Event_Control(3, new string[] { "20" }));
                scene_data.data.Add(new Event_Control(104, new string[] { "Set the music for the scene" }));
                scene_data.data.Add(new Event_Control(131, new string[] { "--Song Name Here--" }));
                scene_data.data.Add(new Event_Control(3, new string[] { "60" }));
            }
            // Scene dialogue key, for example "Ch1Scene1" for name "Ch1".
            scene_data.data.Add(new Event_Control(1, new string[] { "Chapter", name + "Scene1" }));
            scene_data.data.Add(new Event_Control(2, new string[] { }));
            scene_data.data.Add(new Event_Control(3, new string[] { "20" }));
            if (!preparations)
            {
                scene_data.data.Add(new Event_Control(102, new string[] { "Re-center screen within scrollable range, if needed" }));
                scene_data.data.Add(new Event_Control(6));
                scene_data.data.Add(new Event_Control(12));
                scene_data.data.Add(new Event_Control(3, new string[] { "8" }));
            }

            scene_data.data.Add(new Event_Control(212));

            gameplay_map_transition(name, scene_data, includeDifficultyVariants);

            scene_data.data.Add(new Event_Control(250));

            scene_data.data.Add(new Event_Control(213));

            gameplay_map_transition(name, scene_data, includeDifficultyVariants, preparations);
            if (preparations)
            {
                // This index relies on gameplay_map_transition ending with exactly two controls,
                // the 104 note and the 6 camera control. Count - 2 puts the 76 right after the
                // last 4 or 204 of the transition and before those two. It must run before the
                // closing 250 is added, and it must change if the transition's tail changes
                // length.
                scene_data.data.Insert(scene_data.data.Count - 2, new Event_Control(76, new string[] { "20" }));
            }

            scene_data.data.Add(new Event_Control(250));

            return new KeyValuePair<string, Map_Event_Data>(name + "Scene", data);
        }

        /// <summary>
        /// Appends one or two 4 controls that name the chapter's gameplay files, followed by a
        /// camera note and a 6 control. With variants, name "Ch1" and a hard suffix c, the hard
        /// branch's last argument is "Ch1, Ch1c" and the other branch's is "Ch1, Ch1N"; these are
        /// the keys gameplay_events yields. With no suffix entry, a single 4 control naming only
        /// "Ch1" is written even when variants are requested.
        /// </summary>
        private static void gameplay_map_transition(string name, Event_Data eventData, bool includeDifficultyVariants, bool blackFade = true)
        {
            // Despite its name, this holds the Hard mode's suffix, and it stays '\0' when
            // DIFFICULTY_SAVE_APPEND has no entry for Hard.
            var normalModeAppend = '\0';
            var hardMode = EnumExtension.EnumHelper.Parse<Tactile.Difficulty_Modes>("Hard");
            if (Tactile.Constants.Difficulty.DIFFICULTY_SAVE_APPEND.ContainsKey(hardMode))
            {
                normalModeAppend = Tactile.Constants.Difficulty.DIFFICULTY_SAVE_APPEND[hardMode];
            }

            // Written as "true" or "false" into the second argument of every 4 control this method
            // adds.
            var blackFadeText = blackFade ? "true" : "false";
            if (includeDifficultyVariants && normalModeAppend != '\0')
            {
                // The 201 "HardMode", 203 and 204 wrap the two alternatives. Their fourth
                // arguments differ: the hard branch uses name plus the suffix, and the other uses
                // the plain name.
                eventData.data.Add(new Event_Control(201, new string[] { "HardMode" }));
                eventData.data.Add(new Event_Control(4, new string[] { "false", blackFadeText, name, name + normalModeAppend.ToString(), name + ", " + name + normalModeAppend.ToString() }));
                eventData.data.Add(new Event_Control(203));
                eventData.data.Add(new Event_Control(4, new string[] { "false", blackFadeText, name, name, name + ", " + name + "N" }));
                eventData.data.Add(new Event_Control(204));
            }
            else
            {
                eventData.data.Add(new Event_Control(4, new string[] { "false", blackFadeText, name, name, name }));
            }
            eventData.data.Add(new Event_Control(104, new string[] { "Set starting camera location for gameplay" }));
            eventData.data.Add(new Event_Control(6, new string[] { "2", "2", "true", "true", "0", "0" }));
        }

        /// <summary>
        /// Yields the main gameplay file first, and event_data depends on that order through
        /// First(). With variants it then yields an empty name + "N" file and, only when Hard has a
        /// suffix, an empty file under name plus that suffix. The "N" file is yielded whenever
        /// variants are requested.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, Map_Event_Data>> gameplay_events(string chapterName, bool includeDifficultyVariants, bool preparations, int victoryCondition, int defendTurns)
        {
            var hardMode = EnumExtension.EnumHelper.Parse<Tactile.Difficulty_Modes>("Hard");
            yield return gameplay(chapterName, preparations, victoryCondition, defendTurns);
            if (includeDifficultyVariants)
            {
                yield return blank_chapter(chapterName + "N");
                if (Tactile.Constants.Difficulty.DIFFICULTY_SAVE_APPEND.ContainsKey(hardMode))
                {
                    yield return blank_chapter(chapterName + Tactile.Constants.Difficulty.DIFFICULTY_SAVE_APPEND[hardMode].ToString());
                }
            }
        }

        /// <summary>
        /// Assembles the gameplay file under the bare name, with events in this order: the two from
        /// visit_events, INFO, Chapter End, Chapter End Time (only for victory conditions 3 and 4),
        /// Victory, Boss Themes, seven stubs and Checkpoint. The stubs have a name and trigger 3
        /// but no controls. They stay in the returned file, but event_data filters them out.
        /// </summary>
        private static KeyValuePair<string, Map_Event_Data> gameplay(string name, bool preparations, int victoryCondition, int defendTurns)
        {
            var data = new Map_Event_Data();
            foreach (var vData in visit_events())
            {
                data.Events.Add(vData);
            }
            data.Events.Add(info_event(preparations, victoryCondition, defendTurns));
            data.Events.Add(chapter_end_event(victoryCondition, defendTurns));
            // Survive (3) and Defend (4) get the end-of-turn event that sets switch 1, which
            // chapter_end_event checks for those same two conditions.
            if (victoryCondition >= 3 && victoryCondition <= 4)
            {
                data.Events.Add(chapter_end_time_event(defendTurns));
            }
            data.Events.Add(victory_event(name));
            data.Events.Add(boss_themes_event());
            // Each string becomes the name of one controlless stub event, added in array order.
            var stub_events = new string[] { "--AI Changes, Reinforcements--", "--Villages, Houses--", "--Chests--", "--Doors--", "--Destructables--", "--Recruitment--", "--Talk Events--" };
            foreach (var e in stub_events)
            {
                data.Events.Add(new Event_Data()
                {
                    name = e,
                    trigger = 3
                });
            }
            data.Events.Add(checkpoint_event(name, defendTurns));
            return new KeyValuePair<string, Map_Event_Data>(name, data);
        }

        /// <summary>
        /// Builds the INFO setup script: switch reset, tone, victory text, team ids, seize points,
        /// boss, groups and section headers. With preparations it adds deployment and preparations
        /// controls, and it ends with 250. A victoryCondition outside 0 to 4 adds neither a 96
        /// control nor seize points.
        /// </summary>
        private static Event_Data info_event(bool preparations, int victoryCondition, int defendTurns)
        {
            var eData = new Event_Data()
            {
                name = "INFO",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(102, new string[] { "Clear switches/variables" }));
            if (victoryCondition >= 3 && victoryCondition <= 4)
            {
                // Switch 1 is cleared here, set true by chapter_end_time_event and tested by
                // chapter_end_event, so all three must use the same switch number.
                eData.data.Add(new Event_Control(102, new string[] { "Switch[1]: End of the final turn flag" }));
                eData.data.Add(new Event_Control(111, new string[] { "1", "Set", "false" }));
            }
            eData.data.Add(new Event_Control(104, new string[] { "Reset any temporary switches or variables this chapter uses here" }));

            eData.data.Add(new Event_Control(102, new string[] { "Alpha/Tone" }));
            eData.data.Add(new Event_Control(5, new string[] { "0", "0", "0", "0", "0" }));

            eData.data.Add(new Event_Control(102, new string[] { "Victory Condition" }));
            switch (victoryCondition)
            {
                case 0:
                    eData.data.Add(new Event_Control(96, new string[] { "Defeat --boss--", "--main character-- dies", "0, 0", "Defeat --boss--" }));
                    break;
                case 1:
                    eData.data.Add(new Event_Control(96, new string[] { "Defeat all enemy units", "--main character-- dies", "1, 0", "Defeat enemy" }));
                    break;
                case 2:
                    eData.data.Add(new Event_Control(96, new string[] { "Seize the --throne--", "--main character-- dies", "0, 0", "Seize --throne--" }));
                    break;
                case 3:
                    // With defendTurns 16, the text reads "Survive that attack\nfor 16 turns" and
                    // the third argument is "2, 16". The doubled backslash in the source puts a
                    // backslash followed by n into the string, not a line break.
                    eData.data.Add(new Event_Control(96, new string[] { $"Survive that attack\\nfor {defendTurns} turns", "--main character-- dies", $"2, {defendTurns}", "Survive" }));
                    break;
                case 4:
                    eData.data.Add(new Event_Control(96, new string[] { $"Defend the --throne-- for\\n{defendTurns} turns, or defeat --boss--", "--main character-- dies", $"2, {defendTurns}", "Protect --throne--" }));
                    break;
            }

            if (!preparations)
            {
                // Only without preparations is PlayerId assigned to the main character
                // placeholder.
                eData.data.Add(new Event_Control(97, new string[] { "PlayerId", "--main character--" }));
            }
            eData.data.Add(new Event_Control(97, new string[] { "EnemyId", "--boss--" }));
            eData.data.Add(new Event_Control(104, new string[] { "Put escape points for thieves/etc here" }));
            switch (victoryCondition)
            {
                case 2:
                    // The player's seize placeholder uses 16 and 16, the same two values
                    // chapter_end_event tests with "Seized". Defend (4) instead gives EnemyId a
                    // point at 2 and 2.
                    eData.data.Add(new Event_Control(92, new string[] { "PlayerId", "16", "16" }));
                    eData.data.Add(new Event_Control(104, new string[] { "Put player seize points here" }));
                    break;
                case 4:
                    eData.data.Add(new Event_Control(92, new string[] { "EnemyId", "2", "2" }));
                    eData.data.Add(new Event_Control(104, new string[] { "Put enemy seize points the player is defending here" }));
                    break;
            }

            eData.data.Add(new Event_Control(102, new string[] { "Bosses" }));
            eData.data.Add(new Event_Control(26, new string[] { "--boss--" }));
            eData.data.Add(new Event_Control(102, new string[] { "Drops" }));
            eData.data.Add(new Event_Control(104, new string[] { "Put enemy item drops here" }));

            eData.data.Add(new Event_Control(102, new string[] { "Groups" }));
            eData.data.Add(new Event_Control(25, new string[] { "PlayerId", "0", "--Player Army--" }));
            eData.data.Add(new Event_Control(25, new string[] { "EnemyId", "0", "--Enemy Army--" }));

            eData.data.Add(new Event_Control(102, new string[] { "Destroyable Objects" }));

            eData.data.Add(new Event_Control(102, new string[] { "Siege Engines" }));

            eData.data.Add(new Event_Control(102, new string[] { "Talk" }));

            eData.data.Add(new Event_Control(102, new string[] { "Recruitment Events" }));

            if (preparations)
            {
                eData.data.Add(new Event_Control(102, new string[] { "Deployment Points" }));
                eData.data.Add(new Event_Control(104, new string[] { "Put deployment points here" }));

                eData.data.Add(new Event_Control(102, new string[] { "Add new PCs to battalion" }));
                eData.data.Add(new Event_Control(104, new string[] { "Put an \"Add to Battalion\" command here for each PC that joins during preparations" }));

                eData.data.Add(new Event_Control(102, new string[] { "Preparations" }));
                eData.data.Add(new Event_Control(124));
                eData.data.Add(new Event_Control(128));
            }

            eData.data.Add(new Event_Control(102, new string[] { "Battle Quotes" }));

            eData.data.Add(new Event_Control(102, new string[] { "Death Quotes" }));

            eData.data.Add(new Event_Control(250));
            return eData;
        }

        /// <summary>
        /// Builds the Chapter End script. It opens with the "In Combat-Not" test, adds the victory
        /// check chosen by victoryCondition, then runs the 3, 251, 252 "Victory", 250 sequence. For
        /// conditions 0 to 4, each 201 opened before that sequence is matched by one of the two 204
        /// controls that follow it. A separate "Loss" block with its own 201 and 204 comes after.
        /// </summary>
        private static Event_Data chapter_end_event(int victoryCondition, int defendTurns)
        {
            var eData = new Event_Data()
            {
                name = "Chapter End",
                trigger = 2,
                trigger_action = 0,
                trigger_timing = 1,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(201, new string[] { "In Combat-Not" }));

            switch (victoryCondition)
            {
                case 0:
                    eData.data.Add(new Event_Control(201, new string[] { "Dead", "true", "--boss--" }));
                    break;
                case 1:
                    eData.data.Add(new Event_Control(201, new string[] { "Team Size", "EnemyId", "<=", "0" }));
                    break;
                case 2:
                    eData.data.Add(new Event_Control(201, new string[] { "Seized", "16", "16" }));
                    break;
                case 3:
                    // Survive depends on switch 1 alone; Defend (4) pairs the boss-dead test with
                    // a 202 on switch 1.
                    eData.data.Add(new Event_Control(102, new string[] { $"Switch 1 is turned on at the end of intruder turn {defendTurns}" }));
                    eData.data.Add(new Event_Control(201, new string[] { "Switch", "1" }));
                    break;
                case 4:
                    eData.data.Add(new Event_Control(102, new string[] { $"Switch 1 is turned on at the end of intruder turn {defendTurns}" }));
                    eData.data.Add(new Event_Control(201, new string[] { "Dead", "true", "--boss--" }));
                    eData.data.Add(new Event_Control(202, new string[] { "Switch", "1" }));
                    break;
            }

            eData.data.Add(new Event_Control(3, new string[] { "20" }));
            eData.data.Add(new Event_Control(251));
            // Names the event built by victory_event, whose name is "Victory", so the two strings
            // must stay equal.
            eData.data.Add(new Event_Control(252, new string[] { "Victory", "false" }));
            eData.data.Add(new Event_Control(250));
            eData.data.Add(new Event_Control(204));

            eData.data.Add(new Event_Control(204));

            eData.data.Add(new Event_Control(201, new string[] { "Loss" }));
            eData.data.Add(new Event_Control(3, new string[] { "20" }));
            eData.data.Add(new Event_Control(251));
            eData.data.Add(new Event_Control(122));
            eData.data.Add(new Event_Control(204));
            return eData;
        }

        /// <summary>
        /// Added only for conditions 3 and 4. It sets switch 1 at the end of turn defendTurns and
        /// names the "Chapter End" event in its 252 control, which must match chapter_end_event's
        /// name.
        /// </summary>
        private static Event_Data chapter_end_time_event(int defendTurns)
        {
            var eData = new Event_Data()
            {
                name = "Chapter End Time",
                trigger = 2,
                trigger_action = 1,
                trigger_timing = 1,
                trigger_turn = 4
            };
            // For defendTurns 16, the label reads "End of turn 16" and the Turn argument is "16".
            eData.data.Add(new Event_Control(102, new string[] { $"End of turn {defendTurns}" }));
            eData.data.Add(new Event_Control(201, new string[] { "Turn", defendTurns.ToString(), "1", "-1" }));
            eData.data.Add(new Event_Control(111, new string[] { "1", "Set", "true" }));
            eData.data.Add(new Event_Control(252, new string[] { "Chapter End", "false" }));
            eData.data.Add(new Event_Control(204));
            return eData;
        }

        /// <summary>
        /// The final 4 control names name + "Outro", the key outro() returns, which links the
        /// gameplay file to the outro file by that suffix. The "null" arguments are literal
        /// strings, not C# null.
        /// </summary>
        private static Event_Data victory_event(string name)
        {
            var eData = new Event_Data()
            {
                name = "Victory",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(126));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "255", "60" }));
            eData.data.Add(new Event_Control(131, new string[] { "Triumph" }));
            eData.data.Add(new Event_Control(3, new string[] { "60" }));
            eData.data.Add(new Event_Control(4, new string[] { "false", "true", "null", "null", name + "Outro" }));

            return eData;
        }

        /// <summary>
        /// One 20 control pairs the boss placeholder with a song placeholder, followed by a 250.
        /// </summary>
        private static Event_Data boss_themes_event()
        {
            var eData = new Event_Data()
            {
                name = "Boss Themes",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(20, new string[] { "--boss--", "--Boss Song--" }));
            eData.data.Add(new Event_Control(250));
            return eData;
        }

        /// <summary>
        /// Iterator that yields two setup events, "Add Visit Events" then "Add Area Backgrounds",
        /// which gameplay adds before INFO. Chest and door events ask for their 81 control to be
        /// copied into the first of these by name.
        /// </summary>
        private static IEnumerable<Event_Data> visit_events()
        {
            #region Visits
            var visitEventData = new Event_Data()
            {
                name = "Add Visit Events",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            visitEventData.data.Add(new Event_Control(102, new string[] { "Visits" }));
            visitEventData.data.Add(new Event_Control(104, new string[] { "Put villages here" }));
            visitEventData.data.Add(new Event_Control(104, new string[] { "Put houses here" }));

            visitEventData.data.Add(new Event_Control(102, new string[] { "Chests" }));

            visitEventData.data.Add(new Event_Control(102, new string[] { "Doors" }));

            visitEventData.data.Add(new Event_Control(102, new string[] { "Shops" }));
            visitEventData.data.Add(new Event_Control(104, new string[] { "Put shops/arenas here" }));

            visitEventData.data.Add(new Event_Control(250));
            yield return visitEventData;
            #endregion

            #region Tilegrid Outlines
            var tileOutlineEventData = new Event_Data()
            {
                name = "Add Area Backgrounds",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            tileOutlineEventData.data.Add(new Event_Control(104, new string[] { "Put area backgrounds" }));
            tileOutlineEventData.data.Add(new Event_Control(104, new string[] { "Put tile outlines here" }));

            tileOutlineEventData.data.Add(new Event_Control(250));
            yield return tileOutlineEventData;
            #endregion
        }

        /// <summary>
        /// Builds a checkpoint on a turn derived from defendTurns. It plays name + "Checkpoint1"
        /// (for example "Ch1Checkpoint1") and then a 125 control, and ends with 250 and 204.
        /// </summary>
        private static Event_Data checkpoint_event(string name, int defendTurns)
        {
            var eData = new Event_Data()
            {
                name = "Checkpoint",
                trigger = 2,
                trigger_action = 1,
                trigger_timing = 0,
                trigger_turn = 1
            };

            // Integer division, then capped at 8: the default 16 gives 8, 20 gives 8, 5 gives 2
            // and 1 gives 0.
            var checkpointTurn = Math.Min(8, defendTurns / 2);
            eData.data.Add(new Event_Control(102, new string[] { $"On turn {checkpointTurn}" }));
            eData.data.Add(new Event_Control(104, new string[] { "Change to whatever condition causes this checkpoint, or remove this event if there isn't one" }));
            eData.data.Add(new Event_Control(201, new string[] { "Turn", checkpointTurn.ToString(), "1", "-1" }));

            eData.data.Add(new Event_Control(1, new string[] { "Chapter", name + "Checkpoint1" }));
            eData.data.Add(new Event_Control(2, new string[] { }));

            eData.data.Add(new Event_Control(102, new string[] { "Call map save" }));
            eData.data.Add(new Event_Control(125));
            eData.data.Add(new Event_Control(3, new string[] { "8" }));

            eData.data.Add(new Event_Control(250));
            eData.data.Add(new Event_Control(204));

            return eData;
        }

        /// <summary>
        /// Builds the Outro file under name + "Outro", the key victory_event names. It plays name +
        /// "Outro1" and name + "Outro2" and ends with a 123 control that takes the chapter name,
        /// with no 250.
        /// </summary>
        internal static KeyValuePair<string, Map_Event_Data> outro(string name)
        {
            var data = new Map_Event_Data();

            var outro1 = new Event_Data()
            {
                name = "Outro",
                trigger = 0,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };
            data.Events.Add(outro1);
            outro1.data.Add(new Event_Control(5, new string[] { "0", "0", "0", "0", "0" }));
            outro1.data.Add(new Event_Control(211));
            outro1.data.Add(new Event_Control(1, new string[] { "Chapter", name + "Outro1" }));
            outro1.data.Add(new Event_Control(2, new string[] { } ));
            outro1.data.Add(new Event_Control(3, new string[] { "60" }));
            
            outro1.data.Add(new Event_Control(1, new string[] { "Chapter", name + "Outro2" }));
            outro1.data.Add(new Event_Control(2, new string[] { } ));
            outro1.data.Add(new Event_Control(214));
            outro1.data.Add(new Event_Control(132, new string[] { "60" }));
            outro1.data.Add(new Event_Control(215));
            
            outro1.data.Add(new Event_Control(213));
            outro1.data.Add(new Event_Control(3, new string[] { "90" }));

            outro1.data.Add(new Event_Control(123, new string[] { name }));

            return new KeyValuePair<string, Map_Event_Data>(name + "Outro", data);
        }

        /// <summary>
        /// Returns a file with no events under the given key; gameplay_events uses it for the
        /// difficulty-variant files.
        /// </summary>
        internal static KeyValuePair<string, Map_Event_Data> blank_chapter(string name)
        {
            var data = new Map_Event_Data();
            return new KeyValuePair<string, Map_Event_Data>(name, data);
        }

        /// <summary>
        /// The event name "Chest{name} Open" equals the Chest preview. The 81 control repeats x, y
        /// and that name so it can be copied into Add Visit Events. The same x and y appear again
        /// in the 41 and 82 controls near the end, so all three refer to one map location.
        /// </summary>
        private static Event_Data chest_event(string name, int x, int y)
        {
            var eData = new Event_Data()
            {
                name = $"Chest{name} Open",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(81, new string[] { x.ToString(), y.ToString(), "Chest", eData.name }));
            eData.data.Add(new Event_Control(104, new string[] { "Copy the previous control to \"Add Visit Events\"" }));

            eData.data.Add(new Event_Control(133, new string[] { "Map Sounds", "Lockpick" }));
            eData.data.Add(new Event_Control(3, new string[] { "30" }));

            eData.data.Add(new Event_Control(104, new string[] { "Set actual item name" }));
            eData.data.Add(new Event_Control(102, new string[] { "--Item Name--" }));

            // The controls up to the 203 form one arm and those up to the 204 form the other, in
            // the same chain layout that DialoguePromptEvent uses. The 53 control after the 204
            // sits outside both arms.
            eData.data.Add(new Event_Control(201, new string[] { "Visitor Team", "PlayerId"}));
            eData.data.Add(new Event_Control(133, new string[] { "System Sounds", "Gain", "true" }));

            eData.data.Add(new Event_Control(104, new string[] { "Set item id" }));
            eData.data.Add(new Event_Control(18, new string[] { "--Item, or Weapon--", "--Item Id--", "113" }));
            eData.data.Add(new Event_Control(102, new string[] { "1 completion point for chests" }));
            eData.data.Add(new Event_Control(130, new string[] { "1" }));

            eData.data.Add(new Event_Control(203));

            eData.data.Add(new Event_Control(133, new string[] { "System Sounds", "Loss", "true" }));

            eData.data.Add(new Event_Control(104, new string[] { "Set item id" }));
            eData.data.Add(new Event_Control(18, new string[] { "--ItemLoss, or WeaponLoss--", "--Item Id--", "113" }));
            eData.data.Add(new Event_Control(27, new string[] { "Visitor_Unit" }));

            eData.data.Add(new Event_Control(204));

            eData.data.Add(new Event_Control(104, new string[] { "Set item id" }));
            eData.data.Add(new Event_Control(53, new string[] { "true", "Visitor_Unit", "--0:Weapon, 1:Item--", "--Item Id--", "0" }));

            eData.data.Add(new Event_Control(102, new string[] { "Close visit" }));
            eData.data.Add(new Event_Control(41, new string[] { x.ToString(), y.ToString(), "1", "2" }));
            eData.data.Add(new Event_Control(82, new string[] { x.ToString(), y.ToString() }));
            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Named "Door{name} Open" to match the preview. The 45 control imports from the
        /// placeholder map key "--{chapter}Doors--", for example "--Ch1Doors--", and writes the
        /// location twice as x, y, x, y. That key is why this builder needs the chapter and
        /// chest_event does not.
        /// </summary>
        private static Event_Data door_event(string name, int x, int y, string chapter)
        {
            var eData = new Event_Data()
            {
                name = $"Door{name} Open",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(81, new string[] { x.ToString(), y.ToString(), "Door", eData.name }));
            eData.data.Add(new Event_Control(104, new string[] { "Copy the previous control to \"Add Visit Events\"" }));

            eData.data.Add(new Event_Control(133, new string[] { "Map Sounds", "Lockpick" }));

            eData.data.Add(new Event_Control(104, new string[] { "Set actual map to import from and import area" }));
            eData.data.Add(new Event_Control(45, new string[] { $"--{chapter}Doors--", x.ToString(), y.ToString(), x.ToString(), y.ToString(), "1", "1", "false" }));
            eData.data.Add(new Event_Control(3, new string[] { "30" }));
            eData.data.Add(new Event_Control(82, new string[] { x.ToString(), y.ToString() }));
            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// The name is the destroyable label, a space and the typed name, for example "Snag 2",
        /// matching the preview. hp comes from the spinner (1 to 999, default 30) and goes into the
        /// 44 control together with the location and name. This builder imports from the same
        /// "--{chapter}Doors--" key as door_event and asks for its 44 control to be copied to INFO
        /// rather than to Add Visit Events.
        /// </summary>
        private static Event_Data destroyable_event(string name, int x, int y, DestroyableTypes destroyableType, int hp, string chapter)
        {
            var destroyableName = destroyable_name(destroyableType);
            var eData = new Event_Data()
            {
                name = $"{destroyableName} {name}",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(44, new string[] { x.ToString(), y.ToString(), hp.ToString(), eData.name }));
            eData.data.Add(new Event_Control(104, new string[] { "Copy the previous control to \"INFO\"" }));

            eData.data.Add(new Event_Control(133, new string[] { "Map Sounds", "Snag_Fall" }));

            eData.data.Add(new Event_Control(104, new string[] { "Set actual map to import from and import area" }));
            eData.data.Add(new Event_Control(45, new string[] { $"--{chapter}Doors--", x.ToString(), y.ToString(), x.ToString(), y.ToString(), "1", "1", "false" }));
            eData.data.Add(new Event_Control(3, new string[] { "24" }));
            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Named "Recruit {name}", and the 28 control repeats that name. Its dialogue key follows
        /// the talk pattern "--{chapter}Talk{name}--", so chapter "Ch1" and name "Guard" give
        /// "--Ch1TalkGuard--", the same key talk_event would build for that name.
        /// </summary>
        private static Event_Data recruitment_event(string name, string chapter)
        {
            var eData = new Event_Data()
            {
                name = $"Recruit {name}",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(28, new string[] { "--Actor 1 Id--", "--Actor 2 Id--", eData.name }));
            eData.data.Add(new Event_Control(104, new string[] { "Copy the previous control to \"INFO\", or wherever is appropriate" }));

            eData.data.Add(new Event_Control(132, new string[] { "30" }));
            eData.data.Add(new Event_Control(104, new string[] { "Set music" }));
            eData.data.Add(new Event_Control(131, new string[] { "--Recruitment theme--" }));
            eData.data.Add(new Event_Control(104, new string[] { "Set text value" }));
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}Talk{name}--" }));
            eData.data.Add(new Event_Control(2, new string[] { }));

            eData.data.Add(new Event_Control(104, new string[] { "Set new PC name" }));
            eData.data.Add(new Event_Control(102, new string[] { "--New PC-- joins" }));
            eData.data.Add(new Event_Control(23, new string[] { "--New PC--", "PlayerId" }));
            eData.data.Add(new Event_Control(104, new string[] { "Add new PC's actor to battalion" }));
            eData.data.Add(new Event_Control(30, new string[] { "--Actor Id--" }));
            eData.data.Add(new Event_Control(3, new string[] { "15" }));
            eData.data.Add(new Event_Control(132, new string[] { "30" }));
            eData.data.Add(new Event_Control(131, new string[] { "Turn Theme" }));
            eData.data.Add(new Event_Control(104, new string[] { "Add new talk events if needed" }));

            eData.data.Add(new Event_Control(102, new string[] { "10 completion points for recruitment" }));
            eData.data.Add(new Event_Control(130, new string[] { "10" }));
            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Named "Talk {name}". It shares the 28 control and the "--{chapter}Talk{name}--" dialogue
        /// key with recruitment_event but has no music or new-unit steps, and it adds a 130 "1".
        /// </summary>
        private static Event_Data talk_event(string name, string chapter)
        {
            var eData = new Event_Data()
            {
                name = $"Talk {name}",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(28, new string[] { "--Actor 1 Id--", "--Actor 2 Id--", eData.name }));
            eData.data.Add(new Event_Control(104, new string[] { "Copy the previous control to \"INFO\", or wherever is appropriate" }));

            eData.data.Add(new Event_Control(104, new string[] { "Set text value" }));
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}Talk{name}--" }));
            eData.data.Add(new Event_Control(2, new string[] { }));

            eData.data.Add(new Event_Control(102, new string[] { "1 completion point for talk events" }));
            eData.data.Add(new Event_Control(130, new string[] { "1" }));
            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Builds the prompt in four parts. First comes the opening text
        /// "--{chapter}{name}Prompt--a" between 211 and 213. Next is the choice prompt, optionally
        /// inside a confirmation loop. Then a branch chain plays "--{chapter}{name}Prompt--b{n}"
        /// for the chosen n, and a second chain holds one response placeholder per choice. Both
        /// chains come from loops with the same shape, so each has exactly choices arms.
        /// </summary>
        private static Event_Data DialoguePromptEvent(string name, string chapter, bool confirm, int choices)
        {
            var eData = new Event_Data()
            {
                name = $"{name} Prompt",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(104, new string[] { "Call this event from wherever appropriate" }));
            eData.data.Add(new Event_Control(211));
            
            eData.data.Add(new Event_Control(104, new string[] { "Set text value" }));
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}{name}Prompt--a" }));
            eData.data.Add(new Event_Control(2, new string[] { }));
            
            eData.data.Add(new Event_Control(212));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "255", "0" }));
            eData.data.Add(new Event_Control(213));
            
            // The 221 added here is matched by the 222 added after the confirmation caption. Both
            // are guarded by the same confirm flag, so the loop is either fully present or absent.
            if (confirm)
            {
                eData.data.Add(new Event_Control(102, new string[] { "Loop the dialogue prompt until the player confirms their choice" }));
                eData.data.Add(new Event_Control(221));
            }

            eData.data.Add(new Event_Control(104, new string[] { "Set text value" }));
            // The prompt takes two fixed arguments, then one label per choice. With choices 3,
            // chapter "Ch1" and name "X", the arguments are "-1", "--Ch1XPrompt--Bg", "Choice 1",
            // "Choice 2" and "Choice 3".
            var promptArgs = new string[choices + 2];
            promptArgs[0] = "-1";
            promptArgs[1] = $"--{chapter}{name}Prompt--Bg";
            for(var i = 0; i < choices; i++)
            {
                promptArgs[i + 2] = $"Choice {i + 1}";
            }
            eData.data.Add(new Event_Control(113, promptArgs));

            if (confirm)
            {
                eData.data.Add(new Event_Control(104, new string[] { "Set caption" }));
                eData.data.Add(new Event_Control(114, new string[] { "-1", "null", "Are you sure?" }));
                
                eData.data.Add(new Event_Control(102, new string[] { "Break out once confirmed" }));
                eData.data.Add(new Event_Control(201, new string[] { "LastConfirmationPrompt" }));
                eData.data.Add(new Event_Control(223));
                eData.data.Add(new Event_Control(204));
                eData.data.Add(new Event_Control(222));
            }

            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "0", "0" }));
            
            eData.data.Add(new Event_Control(211));
            eData.data.Add(new Event_Control(102, new string[] { "Show text based on what the player chose" }));
            eData.data.Add(new Event_Control(104, new string[] { "Set text values" }));

            // The first choice uses 201, middle choices use 205, and the last choice uses 203 with
            // no comparison. Any value not matched earlier therefore falls to the last choice.
            // With choices = 1 the single choice opens with 201 and no 203 follows. One 204 after
            // the loop ends the chain.
            for(var i = 0; i < choices; ++i)
            {
                // choiceIndex counts from 1 to match the "Choice n" labels and the "b{n}" text
                // keys. For choices 3 the chain is 201 ==1 with b1, then 205 ==2 with b2, then 203
                // with b3.
                var choiceIndex = i + 1;
                if (choiceIndex == choices && i > 0)
                {
                    eData.data.Add(new Event_Control(203));
                }
                else
                {
                    eData.data.Add(new Event_Control((i == 0) ? 201 : 205, new string[] { "Operator", "LastDialoguePrompt", "==", $"{choiceIndex}" } ));
                }
                eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}{name}Prompt--b{choiceIndex}" }));
            }

            eData.data.Add(new Event_Control(204));
            
            eData.data.Add(new Event_Control(102, new string[] { "Resume the end of the convo" }));
            eData.data.Add(new Event_Control(2, new string[] { } ));

            eData.data.Add(new Event_Control(212));
            eData.data.Add(new Event_Control(102, new string[] { "Fade through black on skipping the end of the convo" }));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "255", "0" }));
            eData.data.Add(new Event_Control(3, new string[] { "12" }));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "0", "8" }));
            eData.data.Add(new Event_Control(3, new string[] { "4" }));
            eData.data.Add(new Event_Control(213));

            eData.data.Add(new Event_Control(102, new string[] { "Handle the player's choice" }));
            for(var i = 0; i < choices; ++i)
            {
                var choiceIndex = i + 1;
                // Same branch shape as the first chain, so choice n lands on the same arm in both.
                // Changing one loop's conditions without the other would pair texts and responses
                // differently.
                if (choiceIndex == choices && i > 0)
                {
                    eData.data.Add(new Event_Control(203));
                }
                else
                {
                    eData.data.Add(new Event_Control((i == 0) ? 201 : 205, new string[] { "Operator", "LastDialoguePrompt", "==", $"{choiceIndex}" } ));
                }
                eData.data.Add(new Event_Control(104, new string[] { $"Respond to selecting option number {choiceIndex}" }));
            }
            eData.data.Add(new Event_Control(204));

            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Same layout as DialoguePromptEvent but with a fixed yes/no answer. One 114 control shows
        /// "--{chapter}{name}Prompt--Bg" with the "Are you sure?" caption. Two 201
        /// LastConfirmationPrompt, 203, 204 blocks then pick the "bYes" or "bNo" text and a
        /// response placeholder. Its name is "{name} Prompt", the same as the dialogue prompt, so
        /// both types produce identical names for the same input.
        /// </summary>
        private static Event_Data ConfirmationPromptEvent(string name, string chapter)
        {
            var eData = new Event_Data()
            {
                name = $"{name} Prompt",
                trigger = 3,
                trigger_action = 0,
                trigger_timing = 0,
                trigger_turn = 0
            };

            eData.data.Add(new Event_Control(104, new string[] { "Call this event from wherever appropriate" }));
            eData.data.Add(new Event_Control(211));
            
            eData.data.Add(new Event_Control(104, new string[] { "Set text value" }));
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}{name}Prompt--a" }));
            eData.data.Add(new Event_Control(2, new string[] { }));
            
            eData.data.Add(new Event_Control(212));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "255", "0" }));
            eData.data.Add(new Event_Control(213));
            
            eData.data.Add(new Event_Control(104, new string[] { "Set text value and caption" }));
            // Unlike the dialogue prompt, the background key goes straight into the 114 control,
            // and there is no 113 list of labels.
            eData.data.Add(new Event_Control(114, new string[] { "-1", $"--{chapter}{name}Prompt--Bg", "Are you sure?" }));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "0", "0" }));

            eData.data.Add(new Event_Control(211));
            eData.data.Add(new Event_Control(102, new string[] { "Show text based on what the player chose" }));
            eData.data.Add(new Event_Control(104, new string[] { "Set text values" }));
            eData.data.Add(new Event_Control(201, new string[] { "LastConfirmationPrompt" }));
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}{name}Prompt--bYes" }));
            eData.data.Add(new Event_Control(203));
            eData.data.Add(new Event_Control(1, new string[] { "Chapter", $"--{chapter}{name}Prompt--bNo" }));
            eData.data.Add(new Event_Control(204));
            
            eData.data.Add(new Event_Control(102, new string[] { "Resume the end of the convo" }));
            eData.data.Add(new Event_Control(2, new string[] { } ));

            eData.data.Add(new Event_Control(212));
            eData.data.Add(new Event_Control(102, new string[] { "Fade through black on skipping the end of the convo" }));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "255", "0" }));
            eData.data.Add(new Event_Control(3, new string[] { "12" }));
            eData.data.Add(new Event_Control(17, new string[] { "0", "0", "0", "0", "8" }));
            eData.data.Add(new Event_Control(3, new string[] { "4" }));
            eData.data.Add(new Event_Control(213));

            eData.data.Add(new Event_Control(102, new string[] { "Handle the player's choice" }));
            eData.data.Add(new Event_Control(201, new string[] { "LastConfirmationPrompt" }));
            eData.data.Add(new Event_Control(104, new string[] { "Respond to choosing yes" }));
            eData.data.Add(new Event_Control(203));
            eData.data.Add(new Event_Control(104, new string[] { "Respond to choosing no" }));
            eData.data.Add(new Event_Control(204));
            eData.data.Add(new Event_Control(250));

            return eData;
        }

        /// <summary>
        /// Only refreshes the preview; the radio handler calls it on every type change.
        /// </summary>
        private void change_chapter_type()
        {
            refresh_chapter_name();
        }

        private void refresh_chapter_name()
        {
            // The typed name is the argument, not the format, so braces typed into the name appear
            // literally in the preview.
            this.EventNamePreviewTextBox.Text = string.Format(event_name_format, this.EventNameTextBox.Text);
        }

        private void refresh_okay_enabled()
        {
            // An empty name disables Okay; a name made only of spaces still enables it.
            this.EventOkayButton.Enabled = !string.IsNullOrEmpty(this.EventNameTextBox.Text);
        }

        /// <summary>
        /// Maps each DestroyableTypes value to its display label, which also prefixes the event
        /// name. Any value not matched falls back to "Weak Wall".
        /// </summary>
        private static string destroyable_name(DestroyableTypes type)
        {
            switch(type)
            {
                case DestroyableTypes.WeakWall:
                    return "Weak Wall";
                case DestroyableTypes.Snag:
                    return "Snag";
            }
            return "Weak Wall";
        }

        #region Events

        /// <summary>
        /// Runs on every edit of the name, keeping the Okay state and the preview in step with it.
        /// </summary>
        private void ChapterNameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.refresh_okay_enabled();
            this.refresh_chapter_name();
        }

        /// <summary>
        /// Radio buttons only exclude each other within one container, and the types are split
        /// across three flow panels, so checking one must clear the others by hand. Unchecking
        /// those raises this handler again with Checked false, which skips the loop and so does not
        /// recurse. The enable flags are recomputed on every call, including the calls from radios
        /// being unchecked.
        /// </summary>
        private void EventTypeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.change_chapter_type();
            this.refresh_okay_enabled();
            
            // Every subscription to this handler comes from a RadioButton, so the cast yields one.
            var eRadio = sender as RadioButton;
            if (eRadio.Checked)
            {
                turn_off_event_radios(eRadio, this.NewEvent1FlowPanel);
                turn_off_event_radios(eRadio, this.NewEvent2FlowPanel);
                turn_off_event_radios(eRadio, this.NewEvent3FlowPanel);
            }

            // Each option is enabled only for the types whose builder reads it;
            // DifficultyVariantCheckbox is never touched here and stays enabled.
            this.HomeBaseCheckbox.Enabled = this.IntroRadioButton.Checked || this.SceneRadioButton.Checked;
            this.PreparationsCheckbox.Enabled = this.SceneRadioButton.Checked || this.GameplayRadioButton.Checked;
            this.VictoryConditionCombobox.Enabled = this.DefendTurnsSpinner.Enabled = this.GameplayRadioButton.Checked;
            this.EventLocXSpinner.Enabled = this.EventLocYSpinner.Enabled = this.SelectEventLocButton.Enabled = this.ChestRadioButton.Checked || this.DoorRadioButton.Checked || this.DestroyableRadioButton.Checked;
            this.DestroyableTypeComboBox.Enabled = this.DestroyableHpSpinner.Enabled = this.DestroyableRadioButton.Checked;
            this.ConfirmChoiceCheckbox.Enabled = this.ChoicesSpinner.Enabled = this.DialoguePromptRadioButton.Checked;
        }

        /// <summary>
        /// Skips the radio being kept and every non-radio control in the panel, such as checkboxes,
        /// spinners and labels.
        /// </summary>
        private static void turn_off_event_radios(RadioButton radio, FlowLayoutPanel flowPanel)
        {
            foreach (var c in flowPanel.Controls)
            {
                if (c == radio || !(c is RadioButton))
                {
                    continue;
                }
                (c as RadioButton).Checked = false;
            }
        }

        /// <summary>
        /// Opens the map picker seeded with the current spinner values. On OK, the chosen point is
        /// clamped into each spinner's range before assignment, because NumericUpDown throws on
        /// values outside it. With Maximum 999 and the default Minimum of 0, a pick of 1200 becomes
        /// 999 and -3 becomes 0. Cancel leaves the spinners unchanged.
        /// </summary>
        private void SelectEventLocButton_Click(object sender, EventArgs e)
        {
            var mapLocDialog = new SelectMapLocationForm(this.ContentDirectory, this.EventChapterKey);
            mapLocDialog.MapLoc = new Point((int)this.EventLocXSpinner.Value, (int)this.EventLocYSpinner.Value);
            if (mapLocDialog.ShowDialog() == DialogResult.OK)
            {
                this.EventLocXSpinner.Value = Math.Max(this.EventLocXSpinner.Minimum, Math.Min(this.EventLocXSpinner.Maximum, mapLocDialog.MapLoc.X));
                this.EventLocYSpinner.Value = Math.Max(this.EventLocYSpinner.Minimum, Math.Min(this.EventLocYSpinner.Maximum, mapLocDialog.MapLoc.Y));
            }
            mapLocDialog.Close();
        }

        /// <summary>
        /// The destroyable kind is part of the preview format, so a new selection refreshes the
        /// preview.
        /// </summary>
        private void DestroyableTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_chapter_name();
        }
        #endregion

        #region Layout
        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, wires the handlers, and sets the defaults the rest
        /// of the class assumes. Empty Event starts checked and difficulty variants start checked,
        /// while all type-specific options and Okay start disabled. Defend turns default to 16 in 1
        /// to 99, destroyable hp to 30 in 1 to 999, and choices to 2 in 1 to 8, and the location
        /// spinners go up to 999. Okay and Cancel are the form's accept and cancel buttons, and the
        /// form size is fixed at 400 by 308.
        /// </summary>
        private void InitializeComponent()
        {
            this.IntroRadioButton = new RadioButton();
            this.SceneRadioButton = new RadioButton();
            this.OutroRadioButton = new RadioButton();
            this.EmptyRadioButton = new RadioButton();
            this.EventNameTextBox = new TextBox();
            this.NewEvent1FlowPanel = new FlowLayoutPanel();
            this.DifficultyVariantCheckbox = new CheckBox();
            this.HomeBaseCheckbox = new CheckBox();
            this.PreparationsCheckbox = new CheckBox();
            this.GameplayRadioButton = new RadioButton();
            this.VictoryConditionCombobox = new ComboBox();
            this.DefendTurnsLabel = new Label();
            this.DefendTurnsSpinner = new NumericUpDown();
            this.EventNameLabel = new Label();
            this.EventNamePreviewTextBox = new TextBox();
            this.NewEventTable = new TableLayoutPanel();
            this.EventKeyTabControl = new TabControl();
            this.EventTypeTabPage1 = new TabPage();
            this.EventTypeTabPage2 = new TabPage();
            this.NewEvent2FlowPanel = new FlowLayoutPanel();
            this.ChestRadioButton = new RadioButton();
            this.EventLocLabel = new Label();
            this.EventLocXSpinner = new NumericUpDown();
            this.EventLocYSpinner = new NumericUpDown();
            this.SelectEventLocButton = new Button();
            this.DoorRadioButton = new RadioButton();
            this.DestroyableRadioButton = new RadioButton();
            this.DestroyableTypeComboBox = new ComboBox();
            this.DestroyableHpLabel = new Label();
            this.DestroyableHpSpinner = new NumericUpDown();
            this.RecruitRadioButton = new RadioButton();
            this.TalkRadioButton = new RadioButton();
            this.EventFlowPanel = new FlowLayoutPanel();
            this.EventCancelButton = new Button();
            this.EventOkayButton = new Button();
            this.EventNameFlowPanel = new FlowLayoutPanel();
            this.EventTypeTabPage3 = new TabPage();
            this.NewEvent3FlowPanel = new FlowLayoutPanel();
            this.DialoguePromptRadioButton = new RadioButton();
            this.ConfirmationPromptRadioButton = new RadioButton();
            this.ConfirmChoiceCheckbox = new CheckBox();
            this.ChoicesLabel = new Label();
            this.ChoicesSpinner = new NumericUpDown();
            this.NewEvent1FlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefendTurnsSpinner)).BeginInit();
            this.NewEventTable.SuspendLayout();
            this.EventKeyTabControl.SuspendLayout();
            this.EventTypeTabPage1.SuspendLayout();
            this.EventTypeTabPage2.SuspendLayout();
            this.NewEvent2FlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EventLocXSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventLocYSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestroyableHpSpinner)).BeginInit();
            this.EventFlowPanel.SuspendLayout();
            this.EventNameFlowPanel.SuspendLayout();
            this.EventTypeTabPage3.SuspendLayout();
            this.NewEvent3FlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChoicesSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // IntroRadioButton
            // 
            this.IntroRadioButton.AutoSize = true;
            this.IntroRadioButton.Location = new System.Drawing.Point(3, 3);
            this.IntroRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.IntroRadioButton.Name = "IntroRadioButton";
            this.IntroRadioButton.Size = new System.Drawing.Size(120, 17);
            this.IntroRadioButton.TabIndex = 0;
            this.IntroRadioButton.Text = "Chapter Intro";
            this.IntroRadioButton.UseVisualStyleBackColor = true;
            this.IntroRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // SceneRadioButton
            // 
            this.SceneRadioButton.AutoSize = true;
            this.SceneRadioButton.Location = new System.Drawing.Point(3, 26);
            this.SceneRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.SceneRadioButton.Name = "SceneRadioButton";
            this.SceneRadioButton.Size = new System.Drawing.Size(120, 17);
            this.SceneRadioButton.TabIndex = 1;
            this.SceneRadioButton.Text = "Chapter Scene";
            this.SceneRadioButton.UseVisualStyleBackColor = true;
            this.SceneRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // OutroRadioButton
            // 
            this.OutroRadioButton.AutoSize = true;
            this.NewEvent1FlowPanel.SetFlowBreak(this.OutroRadioButton, true);
            this.OutroRadioButton.Location = new System.Drawing.Point(3, 103);
            this.OutroRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.OutroRadioButton.Name = "OutroRadioButton";
            this.OutroRadioButton.Size = new System.Drawing.Size(120, 17);
            this.OutroRadioButton.TabIndex = 3;
            this.OutroRadioButton.Text = "Chapter Outro";
            this.OutroRadioButton.UseVisualStyleBackColor = true;
            this.OutroRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // EmptyRadioButton
            // 
            this.EmptyRadioButton.AutoSize = true;
            this.EmptyRadioButton.Checked = true;
            this.NewEvent1FlowPanel.SetFlowBreak(this.EmptyRadioButton, true);
            this.EmptyRadioButton.Location = new System.Drawing.Point(3, 126);
            this.EmptyRadioButton.Name = "EmptyRadioButton";
            this.EmptyRadioButton.Size = new System.Drawing.Size(85, 17);
            this.EmptyRadioButton.TabIndex = 5;
            this.EmptyRadioButton.TabStop = true;
            this.EmptyRadioButton.Text = "Empty Event";
            this.EmptyRadioButton.UseVisualStyleBackColor = true;
            this.EmptyRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // EventNameTextBox
            // 
            this.EventNameTextBox.Location = new System.Drawing.Point(47, 3);
            this.EventNameTextBox.Margin = new Padding(3, 3, 19, 3);
            this.EventNameTextBox.Name = "EventNameTextBox";
            this.EventNameTextBox.Size = new System.Drawing.Size(100, 20);
            this.EventNameTextBox.TabIndex = 8;
            this.EventNameTextBox.TextChanged += new EventHandler(this.ChapterNameTextBox_TextChanged);
            // 
            // NewEvent1FlowPanel
            // 
            this.NewEvent1FlowPanel.Controls.Add(this.IntroRadioButton);
            this.NewEvent1FlowPanel.Controls.Add(this.DifficultyVariantCheckbox);
            this.NewEvent1FlowPanel.Controls.Add(this.SceneRadioButton);
            this.NewEvent1FlowPanel.Controls.Add(this.HomeBaseCheckbox);
            this.NewEvent1FlowPanel.Controls.Add(this.PreparationsCheckbox);
            this.NewEvent1FlowPanel.Controls.Add(this.GameplayRadioButton);
            this.NewEvent1FlowPanel.Controls.Add(this.VictoryConditionCombobox);
            this.NewEvent1FlowPanel.Controls.Add(this.DefendTurnsLabel);
            this.NewEvent1FlowPanel.Controls.Add(this.DefendTurnsSpinner);
            this.NewEvent1FlowPanel.Controls.Add(this.OutroRadioButton);
            this.NewEvent1FlowPanel.Controls.Add(this.EmptyRadioButton);
            this.NewEvent1FlowPanel.Dock = DockStyle.Fill;
            this.NewEvent1FlowPanel.Location = new System.Drawing.Point(3, 3);
            this.NewEvent1FlowPanel.Margin = new Padding(8);
            this.NewEvent1FlowPanel.Name = "NewEvent1FlowPanel";
            this.NewEvent1FlowPanel.Size = new System.Drawing.Size(348, 151);
            this.NewEvent1FlowPanel.TabIndex = 0;
            // 
            // DifficultyVariantCheckbox
            // 
            this.DifficultyVariantCheckbox.AutoSize = true;
            this.DifficultyVariantCheckbox.Checked = true;
            this.DifficultyVariantCheckbox.CheckState = CheckState.Checked;
            this.NewEvent1FlowPanel.SetFlowBreak(this.DifficultyVariantCheckbox, true);
            this.DifficultyVariantCheckbox.Location = new System.Drawing.Point(129, 4);
            this.DifficultyVariantCheckbox.Margin = new Padding(3, 4, 3, 0);
            this.DifficultyVariantCheckbox.Name = "DifficultyVariantCheckbox";
            this.DifficultyVariantCheckbox.Size = new System.Drawing.Size(186, 17);
            this.DifficultyVariantCheckbox.TabIndex = 12;
            this.DifficultyVariantCheckbox.Text = "Add normal/hard difficulty variants";
            this.DifficultyVariantCheckbox.UseVisualStyleBackColor = true;
            // 
            // HomeBaseCheckbox
            // 
            this.HomeBaseCheckbox.AutoSize = true;
            this.HomeBaseCheckbox.Enabled = false;
            this.HomeBaseCheckbox.Location = new System.Drawing.Point(129, 27);
            this.HomeBaseCheckbox.Margin = new Padding(3, 4, 3, 0);
            this.HomeBaseCheckbox.Name = "HomeBaseCheckbox";
            this.HomeBaseCheckbox.Size = new System.Drawing.Size(81, 17);
            this.HomeBaseCheckbox.TabIndex = 6;
            this.HomeBaseCheckbox.Text = "Home Base";
            this.HomeBaseCheckbox.UseVisualStyleBackColor = true;
            // 
            // PreparationsCheckbox
            // 
            this.PreparationsCheckbox.AutoSize = true;
            this.PreparationsCheckbox.Enabled = false;
            this.NewEvent1FlowPanel.SetFlowBreak(this.PreparationsCheckbox, true);
            this.PreparationsCheckbox.Location = new System.Drawing.Point(216, 27);
            this.PreparationsCheckbox.Margin = new Padding(3, 4, 3, 0);
            this.PreparationsCheckbox.Name = "PreparationsCheckbox";
            this.PreparationsCheckbox.Size = new System.Drawing.Size(85, 17);
            this.PreparationsCheckbox.TabIndex = 7;
            this.PreparationsCheckbox.Text = "Preparations";
            this.PreparationsCheckbox.UseVisualStyleBackColor = true;
            // 
            // GameplayRadioButton
            // 
            this.GameplayRadioButton.AutoSize = true;
            this.GameplayRadioButton.Location = new System.Drawing.Point(3, 49);
            this.GameplayRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.GameplayRadioButton.Name = "GameplayRadioButton";
            this.GameplayRadioButton.Size = new System.Drawing.Size(120, 17);
            this.GameplayRadioButton.TabIndex = 2;
            this.GameplayRadioButton.Text = "Chapter Gameplay";
            this.GameplayRadioButton.UseVisualStyleBackColor = true;
            this.GameplayRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // VictoryConditionCombobox
            // 
            this.VictoryConditionCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.VictoryConditionCombobox.Enabled = false;
            this.NewEvent1FlowPanel.SetFlowBreak(this.VictoryConditionCombobox, true);
            this.VictoryConditionCombobox.FormattingEnabled = true;
            this.VictoryConditionCombobox.Items.AddRange(new object[] {
            "Defeat Boss",
            "Rout",
            "Seize",
            "Survive",
            "Defend"});
            this.VictoryConditionCombobox.Location = new System.Drawing.Point(129, 49);
            this.VictoryConditionCombobox.Name = "VictoryConditionCombobox";
            this.VictoryConditionCombobox.Size = new System.Drawing.Size(121, 21);
            this.VictoryConditionCombobox.TabIndex = 9;
            // 
            // DefendTurnsLabel
            // 
            this.DefendTurnsLabel.AutoSize = true;
            this.DefendTurnsLabel.Location = new System.Drawing.Point(129, 79);
            this.DefendTurnsLabel.Margin = new Padding(129, 6, 3, 0);
            this.DefendTurnsLabel.Name = "DefendTurnsLabel";
            this.DefendTurnsLabel.Size = new System.Drawing.Size(116, 13);
            this.DefendTurnsLabel.TabIndex = 11;
            this.DefendTurnsLabel.Text = "Survive/Defend Turns:";
            // 
            // DefendTurnsSpinner
            // 
            this.DefendTurnsSpinner.Enabled = false;
            this.NewEvent1FlowPanel.SetFlowBreak(this.DefendTurnsSpinner, true);
            this.DefendTurnsSpinner.Location = new System.Drawing.Point(251, 77);
            this.DefendTurnsSpinner.Margin = new Padding(3, 4, 3, 3);
            this.DefendTurnsSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DefendTurnsSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DefendTurnsSpinner.Name = "DefendTurnsSpinner";
            this.DefendTurnsSpinner.Size = new System.Drawing.Size(32, 20);
            this.DefendTurnsSpinner.TabIndex = 10;
            this.DefendTurnsSpinner.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // EventNameLabel
            // 
            this.EventNameLabel.AutoSize = true;
            this.EventNameLabel.Location = new System.Drawing.Point(3, 6);
            this.EventNameLabel.Margin = new Padding(3, 6, 3, 0);
            this.EventNameLabel.Name = "EventNameLabel";
            this.EventNameLabel.Size = new System.Drawing.Size(38, 13);
            this.EventNameLabel.TabIndex = 7;
            this.EventNameLabel.Text = "Name:";
            // 
            // EventNamePreviewTextBox
            // 
            this.EventNameFlowPanel.SetFlowBreak(this.EventNamePreviewTextBox, true);
            this.EventNamePreviewTextBox.Location = new System.Drawing.Point(169, 3);
            this.EventNamePreviewTextBox.Margin = new Padding(3, 3, 19, 3);
            this.EventNamePreviewTextBox.Name = "EventNamePreviewTextBox";
            this.EventNamePreviewTextBox.ReadOnly = true;
            this.EventNamePreviewTextBox.Size = new System.Drawing.Size(173, 20);
            this.EventNamePreviewTextBox.TabIndex = 9;
            // 
            // NewEventTable
            // 
            this.NewEventTable.ColumnCount = 1;
            this.NewEventTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.NewEventTable.Controls.Add(this.EventKeyTabControl, 0, 0);
            this.NewEventTable.Controls.Add(this.EventFlowPanel, 0, 2);
            this.NewEventTable.Controls.Add(this.EventNameFlowPanel, 0, 1);
            this.NewEventTable.Dock = DockStyle.Fill;
            this.NewEventTable.Location = new System.Drawing.Point(8, 8);
            this.NewEventTable.Name = "NewEventTable";
            this.NewEventTable.RowCount = 3;
            this.NewEventTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.NewEventTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.NewEventTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.NewEventTable.Size = new System.Drawing.Size(368, 253);
            this.NewEventTable.TabIndex = 0;
            // 
            // EventKeyTabControl
            // 
            this.EventKeyTabControl.Controls.Add(this.EventTypeTabPage1);
            this.EventKeyTabControl.Controls.Add(this.EventTypeTabPage2);
            this.EventKeyTabControl.Controls.Add(this.EventTypeTabPage3);
            this.EventKeyTabControl.Dock = DockStyle.Fill;
            this.EventKeyTabControl.Location = new System.Drawing.Point(3, 3);
            this.EventKeyTabControl.Name = "EventKeyTabControl";
            this.EventKeyTabControl.SelectedIndex = 0;
            this.EventKeyTabControl.Size = new System.Drawing.Size(362, 183);
            this.EventKeyTabControl.TabIndex = 2;
            // 
            // EventTypeTabPage1
            // 
            this.EventTypeTabPage1.Controls.Add(this.NewEvent1FlowPanel);
            this.EventTypeTabPage1.Location = new System.Drawing.Point(4, 22);
            this.EventTypeTabPage1.Name = "EventTypeTabPage1";
            this.EventTypeTabPage1.Padding = new Padding(3);
            this.EventTypeTabPage1.Size = new System.Drawing.Size(354, 157);
            this.EventTypeTabPage1.TabIndex = 0;
            this.EventTypeTabPage1.Text = "Page 1";
            this.EventTypeTabPage1.UseVisualStyleBackColor = true;
            // 
            // EventTypeTabPage2
            // 
            this.EventTypeTabPage2.Controls.Add(this.NewEvent2FlowPanel);
            this.EventTypeTabPage2.Location = new System.Drawing.Point(4, 22);
            this.EventTypeTabPage2.Name = "EventTypeTabPage2";
            this.EventTypeTabPage2.Padding = new Padding(3);
            this.EventTypeTabPage2.Size = new System.Drawing.Size(354, 157);
            this.EventTypeTabPage2.TabIndex = 1;
            this.EventTypeTabPage2.Text = "Page 2";
            this.EventTypeTabPage2.UseVisualStyleBackColor = true;
            // 
            // NewEvent2FlowPanel
            // 
            this.NewEvent2FlowPanel.Controls.Add(this.ChestRadioButton);
            this.NewEvent2FlowPanel.Controls.Add(this.EventLocLabel);
            this.NewEvent2FlowPanel.Controls.Add(this.EventLocXSpinner);
            this.NewEvent2FlowPanel.Controls.Add(this.EventLocYSpinner);
            this.NewEvent2FlowPanel.Controls.Add(this.SelectEventLocButton);
            this.NewEvent2FlowPanel.Controls.Add(this.DoorRadioButton);
            this.NewEvent2FlowPanel.Controls.Add(this.DestroyableRadioButton);
            this.NewEvent2FlowPanel.Controls.Add(this.DestroyableTypeComboBox);
            this.NewEvent2FlowPanel.Controls.Add(this.DestroyableHpLabel);
            this.NewEvent2FlowPanel.Controls.Add(this.DestroyableHpSpinner);
            this.NewEvent2FlowPanel.Controls.Add(this.RecruitRadioButton);
            this.NewEvent2FlowPanel.Controls.Add(this.TalkRadioButton);
            this.NewEvent2FlowPanel.Dock = DockStyle.Fill;
            this.NewEvent2FlowPanel.Location = new System.Drawing.Point(3, 3);
            this.NewEvent2FlowPanel.Margin = new Padding(8);
            this.NewEvent2FlowPanel.Name = "NewEvent2FlowPanel";
            this.NewEvent2FlowPanel.Size = new System.Drawing.Size(348, 151);
            this.NewEvent2FlowPanel.TabIndex = 1;
            // 
            // ChestRadioButton
            // 
            this.ChestRadioButton.AutoSize = true;
            this.ChestRadioButton.Location = new System.Drawing.Point(3, 3);
            this.ChestRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.ChestRadioButton.Name = "ChestRadioButton";
            this.ChestRadioButton.Size = new System.Drawing.Size(120, 17);
            this.ChestRadioButton.TabIndex = 0;
            this.ChestRadioButton.Text = "Chest";
            this.ChestRadioButton.UseVisualStyleBackColor = true;
            this.ChestRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // EventLocLabel
            // 
            this.EventLocLabel.AutoSize = true;
            this.EventLocLabel.Location = new System.Drawing.Point(129, 6);
            this.EventLocLabel.Margin = new Padding(3, 6, 3, 0);
            this.EventLocLabel.Name = "EventLocLabel";
            this.EventLocLabel.Size = new System.Drawing.Size(28, 13);
            this.EventLocLabel.TabIndex = 1;
            this.EventLocLabel.Text = "Loc:";
            // 
            // EventLocXSpinner
            // 
            this.EventLocXSpinner.Enabled = false;
            this.EventLocXSpinner.Location = new System.Drawing.Point(163, 4);
            this.EventLocXSpinner.Margin = new Padding(3, 4, 3, 0);
            this.EventLocXSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EventLocXSpinner.Name = "EventLocXSpinner";
            this.EventLocXSpinner.Size = new System.Drawing.Size(40, 20);
            this.EventLocXSpinner.TabIndex = 2;
            // 
            // EventLocYSpinner
            // 
            this.EventLocYSpinner.Enabled = false;
            this.EventLocYSpinner.Location = new System.Drawing.Point(209, 4);
            this.EventLocYSpinner.Margin = new Padding(3, 4, 3, 0);
            this.EventLocYSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EventLocYSpinner.Name = "EventLocYSpinner";
            this.EventLocYSpinner.Size = new System.Drawing.Size(40, 20);
            this.EventLocYSpinner.TabIndex = 3;
            // 
            // SelectEventLocButton
            // 
            this.SelectEventLocButton.Enabled = false;
            this.NewEvent2FlowPanel.SetFlowBreak(this.SelectEventLocButton, true);
            this.SelectEventLocButton.Location = new System.Drawing.Point(255, 3);
            this.SelectEventLocButton.Margin = new Padding(3, 3, 3, 0);
            this.SelectEventLocButton.Name = "SelectEventLocButton";
            this.SelectEventLocButton.Size = new System.Drawing.Size(75, 23);
            this.SelectEventLocButton.TabIndex = 4;
            this.SelectEventLocButton.Text = "Select Loc";
            this.SelectEventLocButton.UseVisualStyleBackColor = true;
            this.SelectEventLocButton.Click += new EventHandler(this.SelectEventLocButton_Click);
            // 
            // DoorRadioButton
            // 
            this.DoorRadioButton.AutoSize = true;
            this.NewEvent2FlowPanel.SetFlowBreak(this.DoorRadioButton, true);
            this.DoorRadioButton.Location = new System.Drawing.Point(3, 29);
            this.DoorRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.DoorRadioButton.Name = "DoorRadioButton";
            this.DoorRadioButton.Size = new System.Drawing.Size(120, 17);
            this.DoorRadioButton.TabIndex = 5;
            this.DoorRadioButton.Text = "Door";
            this.DoorRadioButton.UseVisualStyleBackColor = true;
            this.DoorRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // DestroyableRadioButton
            // 
            this.DestroyableRadioButton.AutoSize = true;
            this.DestroyableRadioButton.Location = new System.Drawing.Point(3, 52);
            this.DestroyableRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.DestroyableRadioButton.Name = "DestroyableRadioButton";
            this.DestroyableRadioButton.Size = new System.Drawing.Size(120, 17);
            this.DestroyableRadioButton.TabIndex = 6;
            this.DestroyableRadioButton.Text = "Destroyable Terrain";
            this.DestroyableRadioButton.UseVisualStyleBackColor = true;
            this.DestroyableRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // DestroyableTypeComboBox
            // 
            this.DestroyableTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DestroyableTypeComboBox.Enabled = false;
            this.DestroyableTypeComboBox.FormattingEnabled = true;
            this.DestroyableTypeComboBox.Items.AddRange(new object[] {
            "Weak Wall",
            "Snag"});
            this.DestroyableTypeComboBox.Location = new System.Drawing.Point(129, 52);
            this.DestroyableTypeComboBox.Name = "DestroyableTypeComboBox";
            this.DestroyableTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.DestroyableTypeComboBox.TabIndex = 7;
            this.DestroyableTypeComboBox.SelectedIndexChanged += new EventHandler(this.DestroyableTypeComboBox_SelectedIndexChanged);
            // 
            // DestroyableHpLabel
            // 
            this.DestroyableHpLabel.AutoSize = true;
            this.DestroyableHpLabel.Location = new System.Drawing.Point(256, 55);
            this.DestroyableHpLabel.Margin = new Padding(3, 6, 3, 0);
            this.DestroyableHpLabel.Name = "DestroyableHpLabel";
            this.DestroyableHpLabel.Size = new System.Drawing.Size(24, 13);
            this.DestroyableHpLabel.TabIndex = 10;
            this.DestroyableHpLabel.Text = "Hp:";
            // 
            // DestroyableHpSpinner
            // 
            this.DestroyableHpSpinner.Enabled = false;
            this.NewEvent2FlowPanel.SetFlowBreak(this.DestroyableHpSpinner, true);
            this.DestroyableHpSpinner.Location = new System.Drawing.Point(286, 53);
            this.DestroyableHpSpinner.Margin = new Padding(3, 4, 3, 0);
            this.DestroyableHpSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.DestroyableHpSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DestroyableHpSpinner.Name = "DestroyableHpSpinner";
            this.DestroyableHpSpinner.Size = new System.Drawing.Size(40, 20);
            this.DestroyableHpSpinner.TabIndex = 11;
            this.DestroyableHpSpinner.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // RecruitRadioButton
            // 
            this.RecruitRadioButton.AutoSize = true;
            this.NewEvent2FlowPanel.SetFlowBreak(this.RecruitRadioButton, true);
            this.RecruitRadioButton.Location = new System.Drawing.Point(3, 79);
            this.RecruitRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.RecruitRadioButton.Name = "RecruitRadioButton";
            this.RecruitRadioButton.Size = new System.Drawing.Size(120, 17);
            this.RecruitRadioButton.TabIndex = 8;
            this.RecruitRadioButton.Text = "Recruitment";
            this.RecruitRadioButton.UseVisualStyleBackColor = true;
            this.RecruitRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // TalkRadioButton
            // 
            this.TalkRadioButton.AutoSize = true;
            this.NewEvent2FlowPanel.SetFlowBreak(this.TalkRadioButton, true);
            this.TalkRadioButton.Location = new System.Drawing.Point(3, 102);
            this.TalkRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.TalkRadioButton.Name = "TalkRadioButton";
            this.TalkRadioButton.Size = new System.Drawing.Size(120, 17);
            this.TalkRadioButton.TabIndex = 9;
            this.TalkRadioButton.Text = "Talk";
            this.TalkRadioButton.UseVisualStyleBackColor = true;
            this.TalkRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // EventFlowPanel
            // 
            this.EventFlowPanel.Controls.Add(this.EventCancelButton);
            this.EventFlowPanel.Controls.Add(this.EventOkayButton);
            this.EventFlowPanel.Dock = DockStyle.Fill;
            this.EventFlowPanel.FlowDirection = FlowDirection.RightToLeft;
            this.EventFlowPanel.Location = new System.Drawing.Point(0, 221);
            this.EventFlowPanel.Margin = new Padding(0);
            this.EventFlowPanel.Name = "EventFlowPanel";
            this.EventFlowPanel.Size = new System.Drawing.Size(368, 32);
            this.EventFlowPanel.TabIndex = 1;
            // 
            // EventCancelButton
            // 
            this.EventCancelButton.DialogResult = DialogResult.Cancel;
            this.EventCancelButton.Location = new System.Drawing.Point(301, 3);
            this.EventCancelButton.Name = "EventCancelButton";
            this.EventCancelButton.Size = new System.Drawing.Size(64, 23);
            this.EventCancelButton.TabIndex = 1;
            this.EventCancelButton.Text = "Cancel";
            this.EventCancelButton.UseVisualStyleBackColor = true;
            // 
            // EventOkayButton
            // 
            this.EventOkayButton.DialogResult = DialogResult.OK;
            this.EventOkayButton.Enabled = false;
            this.EventOkayButton.Location = new System.Drawing.Point(231, 3);
            this.EventOkayButton.Name = "EventOkayButton";
            this.EventOkayButton.Size = new System.Drawing.Size(64, 23);
            this.EventOkayButton.TabIndex = 0;
            this.EventOkayButton.Text = "Okay";
            this.EventOkayButton.UseVisualStyleBackColor = true;
            // 
            // EventNameFlowPanel
            // 
            this.EventNameFlowPanel.Controls.Add(this.EventNameLabel);
            this.EventNameFlowPanel.Controls.Add(this.EventNameTextBox);
            this.EventNameFlowPanel.Controls.Add(this.EventNamePreviewTextBox);
            this.EventNameFlowPanel.Dock = DockStyle.Fill;
            this.EventNameFlowPanel.Location = new System.Drawing.Point(3, 192);
            this.EventNameFlowPanel.Name = "EventNameFlowPanel";
            this.EventNameFlowPanel.Size = new System.Drawing.Size(362, 26);
            this.EventNameFlowPanel.TabIndex = 3;
            // 
            // EventTypeTabPage3
            // 
            this.EventTypeTabPage3.Controls.Add(this.NewEvent3FlowPanel);
            this.EventTypeTabPage3.Location = new System.Drawing.Point(4, 22);
            this.EventTypeTabPage3.Name = "EventTypeTabPage3";
            this.EventTypeTabPage3.Padding = new Padding(3);
            this.EventTypeTabPage3.Size = new System.Drawing.Size(354, 157);
            this.EventTypeTabPage3.TabIndex = 2;
            this.EventTypeTabPage3.Text = "Page 3";
            this.EventTypeTabPage3.UseVisualStyleBackColor = true;
            // 
            // NewEvent3FlowPanel
            // 
            this.NewEvent3FlowPanel.Controls.Add(this.DialoguePromptRadioButton);
            this.NewEvent3FlowPanel.Controls.Add(this.ConfirmChoiceCheckbox);
            this.NewEvent3FlowPanel.Controls.Add(this.ChoicesLabel);
            this.NewEvent3FlowPanel.Controls.Add(this.ChoicesSpinner);
            this.NewEvent3FlowPanel.Controls.Add(this.ConfirmationPromptRadioButton);
            this.NewEvent3FlowPanel.Dock = DockStyle.Fill;
            this.NewEvent3FlowPanel.Location = new System.Drawing.Point(3, 3);
            this.NewEvent3FlowPanel.Margin = new Padding(8);
            this.NewEvent3FlowPanel.Name = "NewEvent3FlowPanel";
            this.NewEvent3FlowPanel.Size = new System.Drawing.Size(348, 151);
            this.NewEvent3FlowPanel.TabIndex = 2;
            // 
            // DialoguePromptRadioButton
            // 
            this.DialoguePromptRadioButton.AutoSize = true;
            this.DialoguePromptRadioButton.Location = new System.Drawing.Point(3, 3);
            this.DialoguePromptRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.DialoguePromptRadioButton.Name = "DialoguePromptRadioButton";
            this.DialoguePromptRadioButton.Size = new System.Drawing.Size(120, 17);
            this.DialoguePromptRadioButton.TabIndex = 0;
            this.DialoguePromptRadioButton.Text = "Dialogue Prompt";
            this.DialoguePromptRadioButton.UseVisualStyleBackColor = true;
            this.DialoguePromptRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // ConfirmationPromptRadioButton
            // 
            this.ConfirmationPromptRadioButton.AutoSize = true;
            this.NewEvent3FlowPanel.SetFlowBreak(this.ConfirmationPromptRadioButton, true);
            this.ConfirmationPromptRadioButton.Location = new System.Drawing.Point(3, 27);
            this.ConfirmationPromptRadioButton.MinimumSize = new System.Drawing.Size(120, 0);
            this.ConfirmationPromptRadioButton.Name = "ConfirmationPromptRadioButton";
            this.ConfirmationPromptRadioButton.Size = new System.Drawing.Size(120, 17);
            this.ConfirmationPromptRadioButton.TabIndex = 4;
            this.ConfirmationPromptRadioButton.Text = "Confirmation Prompt";
            this.ConfirmationPromptRadioButton.UseVisualStyleBackColor = true;
            this.ConfirmationPromptRadioButton.CheckedChanged += new EventHandler(this.EventTypeRadioButton_CheckedChanged);
            // 
            // ConfirmChoiceCheckbox
            // 
            this.ConfirmChoiceCheckbox.AutoSize = true;
            this.ConfirmChoiceCheckbox.Enabled = false;
            this.ConfirmChoiceCheckbox.Location = new System.Drawing.Point(129, 4);
            this.ConfirmChoiceCheckbox.Margin = new Padding(3, 4, 3, 0);
            this.ConfirmChoiceCheckbox.Name = "ConfirmChoiceCheckbox";
            this.ConfirmChoiceCheckbox.Size = new System.Drawing.Size(97, 17);
            this.ConfirmChoiceCheckbox.TabIndex = 1;
            this.ConfirmChoiceCheckbox.Text = "Confirm Choice";
            this.ConfirmChoiceCheckbox.UseVisualStyleBackColor = true;
            // 
            // ChoicesLabel
            // 
            this.ChoicesLabel.AutoSize = true;
            this.ChoicesLabel.Location = new System.Drawing.Point(232, 6);
            this.ChoicesLabel.Margin = new Padding(3, 6, 3, 0);
            this.ChoicesLabel.Name = "ChoicesLabel";
            this.ChoicesLabel.Size = new System.Drawing.Size(48, 13);
            this.ChoicesLabel.TabIndex = 2;
            this.ChoicesLabel.Text = "Choices:";
            // 
            // ChoicesSpinner
            // 
            this.ChoicesSpinner.Enabled = false;
            this.NewEvent3FlowPanel.SetFlowBreak(this.ChoicesSpinner, true);
            this.ChoicesSpinner.Location = new System.Drawing.Point(286, 4);
            this.ChoicesSpinner.Margin = new Padding(3, 4, 3, 0);
            this.ChoicesSpinner.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.ChoicesSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ChoicesSpinner.Name = "ChoicesSpinner";
            this.ChoicesSpinner.Size = new System.Drawing.Size(32, 20);
            this.ChoicesSpinner.TabIndex = 3;
            this.ChoicesSpinner.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // NewEventKeyDialog
            // 
            this.AcceptButton = this.EventOkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.EventCancelButton;
            this.ClientSize = new System.Drawing.Size(384, 269);
            this.Controls.Add(this.NewEventTable);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 308);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 308);
            this.Name = "NewEventKeyDialog";
            this.Padding = new Padding(8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Event";
            this.NewEvent1FlowPanel.ResumeLayout(false);
            this.NewEvent1FlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefendTurnsSpinner)).EndInit();
            this.NewEventTable.ResumeLayout(false);
            this.EventKeyTabControl.ResumeLayout(false);
            this.EventTypeTabPage1.ResumeLayout(false);
            this.EventTypeTabPage2.ResumeLayout(false);
            this.NewEvent2FlowPanel.ResumeLayout(false);
            this.NewEvent2FlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EventLocXSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventLocYSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestroyableHpSpinner)).EndInit();
            this.EventFlowPanel.ResumeLayout(false);
            this.EventNameFlowPanel.ResumeLayout(false);
            this.EventNameFlowPanel.PerformLayout();
            this.EventTypeTabPage3.ResumeLayout(false);
            this.NewEvent3FlowPanel.ResumeLayout(false);
            this.NewEvent3FlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChoicesSpinner)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
