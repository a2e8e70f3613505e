/*
 * UI tests of the event editor, each working in its own temporary content folder that starts with
 * only the source event-data folder. Helpers write a one-event chapter and a 10x10 map, open
 * editors that `Dispose` force-closes, and read list boxes as text lines. `ClickWithDialog`
 * answers a modal dialog from a timer that polls the open forms while the button's click blocks.
 * Tests assert on the lines the editor lists, and on what a second editor shows after a save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileEventEditor;
using TactileLibrary;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class EventEditorTests : IDisposable
    {
        /// <summary>
        /// Set once per test instance to a new folder under the temp path, so tests never see each
        /// other's chapters.
        /// </summary>
        readonly string Content;
        readonly List<Event_Editor> Editors = new List<Event_Editor>();
        /// <summary>
        /// Carries an exception from the timer callback, which runs inside the dialog's modal loop,
        /// back to the test. It is never reset, so once set, every later `ClickWithDialog` in the
        /// same test throws too.
        /// </summary>
        Exception DialogError;

        public EventEditorTests()
        {
            Content = Path.Combine(Path.GetTempPath(), "evtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Content, "src", "Data", "Event Data"));
        }

        public void Dispose()
        {
            // Every editor a test opened is closed with `force_close` before the folder and its
            // files are deleted.
            foreach (var editor in Editors)
                editor.force_close();
            Directory.Delete(Content, true);
        }

        /// <summary>
        /// This folder is not created here. The save test finds Ch1.xml in it only after the editor
        /// has saved.
        /// </summary>
        string DataDir { get { return Path.Combine(Content, "Data", "Map Data", "Event Data"); } }
        string SrcDir { get { return Path.Combine(Content, "src", "Data", "Event Data"); } }

        Event_Editor Open()
        {
            var editor = new Event_Editor(Content, DataDir, SrcDir);
            Editors.Add(editor);
            // `Show` is modeless, so the test continues and drives the editor while it stays open.
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Chapter Ch1 with key Ch1 holding one event "E" with the given controls.
        /// </summary>
        void WriteChapter(params Event_Control[] controls)
        {
            var eventData = new Event_Data { name = "E" };
            eventData.data.AddRange(controls);
            var mapEvents = new Map_Event_Data();
            mapEvents.Events.Add(eventData);
            // The chapter file is a dictionary from chapter key to its events. It is written to
            // the source folder the editor reads from.
            var chapter = new Dictionary<string, Map_Event_Data> { { "Ch1", mapEvents } };
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(SrcDir, "Ch1.xml")))
                IntermediateSerializer.Serialize(writer, chapter, null);
        }

        /// <summary>
        /// Map Ch1, 10 by 10 tiles.
        /// </summary>
        void WriteMap()
        {
            Directory.CreateDirectory(Path.Combine(Content, "Data", "Map Data", "Maps"));
            // The map text is the tileset id 1, then "10 10" for rows and columns, then ten rows
            // of ten zeros separated by spaces.
            File.WriteAllText(Path.Combine(Content, "Data", "Map Data", "Maps", "Ch1.map"), "1\n10 10\n" +
                string.Join("\n", Enumerable.Repeat(string.Join(" ", Enumerable.Repeat("0", 10)), 10)));
        }

        static string[] Lines(Control root, string listBox)
        {
            // Items are compared by their `ToString` text, the same text the list box shows.
            return Find<ListBox>(root, listBox).Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        /// <summary>
        /// Clicks button in root, answering the first modal form of type name formType with act.
        /// A failing act closes the form so the test never blocks.
        /// </summary>
        void ClickWithDialog(Control root, string button, string formType, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI message loop. That loop keeps running inside
            // the dialog's modal loop started by the click, so the tick can find the dialog and
            // act on it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Forms are matched by type name and visibility. Until the dialog shows, each tick
                // returns and tries again 50 ms later.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == formType && x.Visible);
                if (form == null)
                    return;
                // The timer stops before `act` runs, so a slow action or a second dialog opened by
                // `act` is not answered again.
                timer.Stop();
                // Closing the form on failure ends its modal loop, so the click returns and the
                // stored error is rethrown below.
                try { act(form); }
                catch (Exception ex) { DialogError = ex; form.Close(); }
            };
            timer.Start();
            // A null button closes the editor itself, for dialogs raised while closing.
            if (button == null)
                ((Form)root).Close();
            else
                Find<Button>(root, button).PerformClick();
            // If no matching dialog ever appeared, `act` has not run and the test goes on without
            // an error.
            timer.Dispose();
            if (DialogError != null)
                throw new Exception("dialog", DialogError);
        }

        static void Okay(Form dialog)
        {
            // Validation runs before Okay so that the controls' validating handlers commit what
            // was typed.
            dialog.ValidateChildren();
            Find<Button>(dialog, "EventOkayButton").PerformClick();
        }

        [Fact]
        public void NewChapter_CompleteWithSeize_MakesItsKeys()
        {
            var editor = Open();
            ClickWithDialog(editor, "NewChapterButton", "NewEventChapterDialog", f =>
            {
                Find<TextBox>(f, "ChapterNameTextBox").Text = "Ch9";
                Find<RadioButton>(f, "CompleteRadioButton").Checked = true;
                // Index 2 is the entry that leads to the "Seize Point" control asserted below.
                Find<ComboBox>(f, "VictoryConditionCombobox").SelectedIndex = 2;
                Okay(f);
            });

            // A complete chapter gets these six keys in this order, all named from "Ch9".
            Assert.Equal(new[] { "Ch9Intro", "Ch9Scene", "Ch9", "Ch9N", "Ch9H", "Ch9Outro" }, Lines(editor, "KeyListBox"));
            Find<ListBox>(editor, "KeyListBox").SelectedItem = "Ch9";
            Find<ListBox>(editor, "EventListBox").SelectedItem = "INFO";
            Assert.Contains("Seize Point: PlayerId, 16, 16", Lines(editor, "ControlListBox"));
        }

        [Fact]
        public void NewEvent_ChestAt3_4_AddsItsEvent()
        {
            // The chapter has one event "E" holding a single control, so an event list already
            // exists to add to.
            WriteChapter(new Event_Control(250));
            var editor = Open();
            ClickWithDialog(editor, "NewEventButton", "NewEventKeyDialog", f =>
            {
                Find<TextBox>(f, "EventNameTextBox").Text = "A";
                Find<RadioButton>(f, "ChestRadioButton").Checked = true;
                Find<NumericUpDown>(f, "EventLocXSpinner").Value = 3;
                Find<NumericUpDown>(f, "EventLocYSpinner").Value = 4;
                Okay(f);
            });

            // The chest event is named from its type, the given name and " Open". Its visit
            // control in "E" refers to it by that name together with the tile (3, 4).
            Assert.Equal(new[] { "E", "ChestA Open" }, Lines(editor, "EventListBox"));
            Assert.Equal("Visit Event: 3, 4, Chest, ChestA Open", Lines(editor, "ControlListBox").First());
        }

        [Fact]
        public void NewEvent_DialoguePromptOfOneChoice_OpensTheConditionsItEnds()
        {
            WriteChapter(new Event_Control(250));
            var editor = Open();
            ClickWithDialog(editor, "NewEventButton", "NewEventKeyDialog", f =>
            {
                Find<TextBox>(f, "EventNameTextBox").Text = "Gate";
                Find<RadioButton>(f, "DialoguePromptRadioButton").Checked = true;
                Find<NumericUpDown>(f, "ChoicesSpinner").Value = 1;
                Okay(f);
            });

            Find<ListBox>(editor, "EventListBox").SelectedItem = "Gate Prompt";
            var lines = Lines(editor, "ControlListBox");
            // Both choice chains: each End If closes an If of its own.
            Assert.Equal(2, lines.Count(x => x == "End If"));
            Assert.Equal(2, lines.Count(x => x.StartsWith("If: ")));
        }

        [Fact]
        public void EditedWaitAndWarpUnit_SaveAndReadBack()
        {
            // Control 3 opens the wait editor, and its stored argument 30 is replaced by 45 below.
            // The save must then write 45.
            WriteChapter(new Event_Control(3, new[] { "30" }));
            // A new project: no unit identifiers, a map but no Tileset_Data.xml, no Weapon_Types.xml.
            Directory.CreateDirectory(Path.Combine(Content, "Data", "Map Data", "Unit Data"));
            WriteMap();
            var editor = Open();
            ClickWithDialog(editor, "EditControlButton", "WaitEventControlEditor", f =>
            {
                Find<NumericUpDown>(f, "WaitTimeSpinner").Value = 45;
                Okay(f);
            });
            var commands = Find<ComboBox>(editor, "CommandComboBox");
            // The command is picked by its display text, so its position in the combo box does not
            // matter.
            commands.SelectedIndex = commands.Items.IndexOf("24: Warp Unit");
            Find<Button>(editor, "AddControlButton").PerformClick();
            ClickWithDialog(editor, "EditControlButton", "WarpUnitEventControlEditor", f =>
            {
                // The unit is given as text "5", which the control list later shows as Unit5.
                Find<EventUnitControl>(f, "UnitIdNumberControl").EventText = "5";
                Find<EventNumberControl>(f, "LocXNumberControl").value = 7;
                Find<EventNumberControl>(f, "LocYNumberControl").value = 2;
                Okay(f);
            });
            MenuItem(editor, "File_SaveToolStripItem").PerformClick();

            Assert.True(File.Exists(Path.Combine(DataDir, "Ch1.xml")));
            // A second editor reads the saved file. The warp line follows the wait line, so the
            // added control went after it.
            var reopened = Open();
            Assert.Equal(new[] { "Wait: 45 frames", "Warp Unit: Unit5;  7, 2" }, Lines(reopened, "ControlListBox"));
        }

        [Fact]
        public void WarpUnit_MapPick_KeepsBothCoordinates()
        {
            // The warp-unit control has unit 5 and two empty coordinates, so only the map click
            // can fill them.
            WriteChapter(new Event_Control(Event_Editor.WARP_UNIT_ID, new[] { "5", "", "" }));
            WriteMap();
            var editor = Open();
            ClickWithDialog(editor, "EditControlButton", "WarpUnitEventControlEditor", f =>
            {
                // A click on tile (7, 2) of 16-px tiles, then Okay with no box validated.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Find<PictureBox>(f, "MapPictureBox"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 120, 40, 0) });
                Find<Button>(f, "EventOkayButton").PerformClick();
            });
            MenuItem(editor, "File_SaveToolStripItem").PerformClick();

            // Both picked coordinates survive the Okay without validation, the save, and a reopen.
            Assert.Equal(new[] { "Warp Unit: Unit5;  7, 2" }, Lines(Open(), "ControlListBox"));
        }

        [Fact]
        public void MapLocControl_UnitsWithoutARecolorFile_AreDrawnInTheirOwnColors()
        {
            // A map and a red unit sprite, but no MapSpriteRecolors.xml.
            WriteMap();
            Directory.CreateDirectory(Path.Combine(Content, "Graphics", "Characters"));
            // The sprite is solid red, so any unrecoloured pixel of it reads as plain red.
            using (var sprite = new Bitmap(96, 96))
            {
                using (var g = Graphics.FromImage(sprite))
                    g.Clear(Color.Red);
                sprite.Save(Path.Combine(Content, "Graphics", "Characters", "Soldier.png"), ImageFormat.Png);
            }
            using (var host = new Form())
            {
                var control = new EventMapLocControl();
                host.Controls.Add(control);
                host.Show();
                control.set_event_control(Content, "Ch1");
                // One team-1 unit on tile (2, 3). At 16 px a tile, that tile's centre column is x
                // = 2 * 16 + 8 = 40, the column checked below.
                control.set_units(new List<EventMapSprite> { new EventMapSprite { Team = 1, Filename = "Soldier", Loc = new Point(2, 3) } });

                var box = Find<PictureBox>(control, "MapPictureBox");
                using (var image = new Bitmap(box.Width, box.Height))
                {
                    // Calling the protected `OnPaint` by reflection draws the picture box into the
                    // test's own bitmap, so its pixels can be read without capturing the screen.
                    using (var g = Graphics.FromImage(image))
                        typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(box, new object[] { new PaintEventArgs(g, new Rectangle(Point.Empty, box.Size)) });
                    // The sprite's 32 px frame stands centred over tile (2, 3), 8 px below its foot.
                    Assert.Equal(Color.Red.ToArgb(), image.GetPixel(40, 56).ToArgb());
                }
            }
        }

        [Fact]
        public void Search_FindsWord_SkipsCommentsWhenAsked()
        {
            // Both controls contain "boss". Only one of them is counted when commented controls
            // are skipped, as the next two asserts show.
            WriteChapter(new Event_Control(104, new[] { "Kill the boss" }), new Event_Control(102, new[] { "boss fight" }));
            var editor = Open();

            // `Search` takes an anonymous options object and returns one result per event that has
            // hits. There is a single event here, and `Count` is its number of hits.
            Assert.Equal(1, editor.Search("boss", new { IgnoreCommented = true, SearchNames = false }).Single().Count);
            Assert.Equal(2, editor.Search("boss", new { IgnoreCommented = false, SearchNames = false }).Single().Count);

            // Through the find window: the hit is listed and selected in the editor.
            Find<ListBox>(editor, "ControlListBox").SelectedIndex = 1;
            MenuItem(editor, "Edit_FindToolStripItem").PerformClick();
            // The find window is modeless, so it is fetched from the open forms.
            var find = Application.OpenForms.OfType<TactileCoreEditor.Controls.Search.EventSearchForm>().Single();
            Find<TextBox>(find, "SearchTextBox").Text = "boss";
            Find<Button>(find, "FindButton").PerformClick();
            // A result line reads chapter key, "-", event name, then the hit count.
            Assert.Equal(new[] { "Ch1-E; 1 results" }, Lines(find, "ResultsListBox"));
            Assert.Equal(0, Find<ListBox>(editor, "ControlListBox").SelectedIndex);
        }

        [Fact]
        public void Closing_WithChanges_CancelKeepsEditorOpen()
        {
            WriteChapter(new Event_Control(250));
            var editor = Open();
            // Removing a control leaves unsaved changes, so closing the editor raises a message
            // box.
            Find<Button>(editor, "RemoveControlButton").PerformClick();

            // Cancel in that message box must stop the close, leaving the editor undisposed and
            // still visible.
            ClickWithDialog(editor, null, "MessageBoxForm", f => f.Controls.OfType<Button>().Single(x => x.Text == "Cancel").PerformClick());

            Assert.False(editor.IsDisposed);
            Assert.True(editor.Visible);
        }
    }
}
