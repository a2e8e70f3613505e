/*
 * Exercises three editor controls against a throwaway content folder. Each test instance gets its
 * own folder with a Data subfolder. Open builds an editor on that folder and hosts it in a shown
 * Form, and Dispose releases those forms before deleting the folder. Write seeds files before an
 * editor opens, Save calls the editor's non-public SaveData, and Read checks what was written.
 * Together they test round-trips through a fresh editor instance, two editors sharing
 * ConfigData.xml, spinner limits, chapter editing, the dictionary form of the chapter file, and
 * the world map location dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Editors;
using TactileLibrary;
using TactileLibrary.Config;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class ConfigChapterTests : IDisposable
    {
        /// <summary>
        /// Unique per instance through the Guid, and xUnit builds a new instance for each test, so
        /// no two tests share files.
        /// </summary>
        private readonly string Content;
        /// <summary>
        /// Forms created by Open, disposed in Dispose; the world map test also uses it to tell
        /// editor hosts from windows it must close.
        /// </summary>
        private readonly List<Form> Hosts = new List<Form>();

        public ConfigChapterTests()
        {
            Content = Path.Combine(Path.GetTempPath(), "ConfigChapterTests-" + Guid.NewGuid().ToString("N"));
            // XmlWriter.Create does not create folders, so Write depends on Data existing before
            // any test seeds a file.
            Directory.CreateDirectory(Path.Combine(Content, "Data"));
        }

        public void Dispose()
        {
            foreach (Form host in Hosts)
                host.Dispose();
            // Recursive delete, run only after the hosting forms are disposed.
            Directory.Delete(Content, true);
        }

        /// <summary>
        /// Any name other than the first two falls through to TactileChapterEditor.
        /// </summary>
        private UserControl Open(string editor)
        {
            UserControl control =
                editor == "ActorConfigEditor" ? new ActorConfigEditor(Content) :
                editor == "BattleSceneConfigEditor" ? new BattleSceneConfigEditor(Content) :
                (UserControl)new TactileChapterEditor(Content);
            var host = new Form();
            host.Controls.Add(control);
            host.Show();
            Hosts.Add(host);
            return control;
        }

        // SaveData is the save without the confirmation dialog.
        private static void Save(UserControl editor)
        {
            // If SaveData is renamed, GetMethod returns null and Invoke throws; the cast requires
            // SaveData to return a bool, and the assert requires it to report success.
            Assert.True((bool)editor.GetType().GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null));
        }

        private static void Close(UserControl editor)
        {
            // FindForm gives the host made by Open; disposing it releases the editor as well, so a
            // later Open starts from the saved file alone.
            editor.FindForm().Dispose();
        }

        /// <summary>
        /// A method named plain Path would hide System.IO.Path inside this class and break the
        /// Path.Combine calls.
        /// </summary>
        private string Path_(string file) { return Path.Combine(Content, "Data", file); }

        private T Read<T>(string file)
        {
            using (XmlReader reader = XmlReader.Create(Path_(file)))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }

        private void Write<T>(string file, T value)
        {
            using (XmlWriter writer = XmlWriter.Create(Path_(file)))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        [Fact]
        public void ActorPage_SavesHpMax_NewInstanceReadsItBack()
        {
            var actor = Open("ActorConfigEditor");
            // No file yet: Save is enabled at once.
            Assert.True(Find<Button>(actor, "SaveButton").Enabled);
            // 60 lies inside the spinner's 10 to 255 range checked below, so the setter does not
            // throw.
            Find<NumericUpDown>(actor, "HpMaxSpinner").Value = 60;
            Find<NumericUpDown>(actor, "LowHealthRateSpinner").Value = 0.3m;
            Save(actor);
            // A successful save disables the button again until the next edit.
            Assert.False(Find<Button>(actor, "SaveButton").Enabled);
            Close(actor);

            // The second instance holds no state from the first, so these values can only come
            // from the saved file.
            var reopened = Open("ActorConfigEditor");
            Assert.Equal(60, Find<NumericUpDown>(reopened, "HpMaxSpinner").Value);
            Assert.Equal(0.3m, Find<NumericUpDown>(reopened, "LowHealthRateSpinner").Value);
            Assert.False(Find<Button>(reopened, "SaveButton").Enabled);
        }

        [Fact]
        public void BattleScenePage_SaveKeepsActorPagesSavedChange()
        {
            // Both editors load the same seeded file before either saves; the battle scene save
            // must then keep the actor section written in between.
            Write("ConfigData.xml", new ConfigData());
            var actor = Open("ActorConfigEditor");
            var battle = Open("BattleSceneConfigEditor");
            Find<NumericUpDown>(actor, "HpMaxSpinner").Value = 60;
            Save(actor);
            Find<NumericUpDown>(battle, "ArenaBgFramesSpinner").Value = 7;
            Save(battle);

            ConfigData saved = Read<ConfigData>("ConfigData.xml");
            Assert.Equal(60, saved.Actor.HpMax);
            Assert.Equal(7, saved.BattleScene.ArenaBgFrames);
        }

        [Fact]
        public void ConfigSpinners_HoldTheBuildLimits()
        {
            var actor = Open("ActorConfigEditor");
            var hp = Find<NumericUpDown>(actor, "HpMaxSpinner");
            Assert.Equal(new[] { 10m, 255m, 5m }, new[] { hp.Minimum, hp.Maximum, hp.Increment });
            Assert.Equal(-1m, Find<NumericUpDown>(actor, "ExpPerEnemySpinner").Minimum);
            // NumericUpDown rejects 256, above its Maximum of 255, and keeps its old value, so the
            // save below writes the ConfigData default.
            Assert.Throws<ArgumentOutOfRangeException>(() => hp.Value = 256);
            Save(actor);
            Assert.Equal(new ConfigData().Actor.HpMax, Read<ConfigData>("ConfigData.xml").Actor.HpMax);
        }

        [Fact]
        public void ChapterEditor_AddsAChapter_Saves_AndReadsItBack()
        {
            var editor = Open("TactileChapterEditor");
            // The new chapter is the one being edited, so the next two assignments set its Id and
            // name.
            Find<Button>(editor, "AddChapterButton").PerformClick();
            Find<TextBox>(editor, "IdTextBox").Text = "Ch1";
            Find<TextBox>(editor, "Chapter_NameTextBox").Text = "Start";
            // With only the name filled in, the full name is ": " followed by the name.
            Assert.Equal(": Start", Find<TextBox>(editor, "FullNameTextBox").Text);
            // The list shows the Id just typed, not the name.
            Assert.Equal(new object[] { "Ch1" }, Find<ListBox>(editor, "ChapterListBox").Items.Cast<object>());
            Save(editor);
            Close(editor);

            // The file is written as a List of chapters even when it started in another form.
            Assert.Equal("Start", Read<List<Data_Chapter>>("Chapter_Data.xml").Single().Chapter_Name);
            var reopened = Open("TactileChapterEditor");
            Assert.Equal("Start", Find<TextBox>(reopened, "Chapter_NameTextBox").Text);
        }

        [Fact]
        public void ChapterEditor_ReadsTheOlderDictionaryForm()
        {
            // The older file form is a Dictionary keyed by chapter Id; the editor lists its values
            // in the order Ch1, Ch2.
            Write("Chapter_Data.xml", new Dictionary<string, Data_Chapter>
            {
                { "Ch1", new Data_Chapter { Id = "Ch1" } },
                { "Ch2", new Data_Chapter { Id = "Ch2", Prior_Chapters = new List<string> { "Ch1" } } },
            });
            var editor = Open("TactileChapterEditor");
            var list = Find<ListBox>(editor, "ChapterListBox");
            Assert.Equal(new object[] { "Ch1", "Ch2" }, list.Items.Cast<object>());
            // Selecting Ch2 binds its Prior_Chapters, a list holding only "Ch1", to the text box.
            list.SelectedIndex = 1;
            var prior = Find<TextBox>(editor, "Prior_ChaptersTextBox");
            Assert.Equal("Ch1", prior.Text);
            // Leaving the box with its text unchanged is no change, so closing won't ask to save.
            prior.DataBindings[0].WriteValue();
            // GetField with NonPublic does not return private fields declared on base classes, so
            // the lookup climbs two levels to the type declaring "changed".
            var changed = editor.GetType().BaseType.BaseType.GetField("changed", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.False((bool)changed.GetValue(editor));
            Save(editor);
            // Re-saving converts the dictionary into the list form and keeps both chapters.
            Assert.Equal(2, Read<List<Data_Chapter>>("Chapter_Data.xml").Count);
        }

        [Fact]
        public void ChapterEditor_SetsWorldMapLocationThroughWorldmapLocationForm()
        {
            // A 400 by 300 map gives the location dialog a picture that contains the click at
            // (120, 80).
            Directory.CreateDirectory(Path.Combine(Content, "Graphics", "Pictures"));
            using (var image = new Bitmap(400, 300))
                image.Save(Path.Combine(Content, "Graphics", "Pictures", "Worldmap.png"));
            Write("Chapter_Data.xml", new List<Data_Chapter> { new Data_Chapter { Id = "Ch1" } });
            var editor = Open("TactileChapterEditor");

            // Clicks (120, 80) on the map in the modal dialog, then Okay; any other window is closed.
            var timer = new Timer { Interval = 100 };
            // This Windows Forms timer ticks on the test's UI thread, inside the dialog's modal
            // loop, while PerformClick below is still blocked. Stopping first prevents a second
            // run, and ToList snapshots OpenForms because closing forms changes that collection.
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is WorldmapLocationForm)
                    {
                        var map = (PictureBox)form.Controls.Find("WorldmapPictureBox", true).Single();
                        // OnMouseDown is protected, so it is invoked through reflection; the
                        // coordinates are in the picture box's own space.
                        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 120, 80, 0) });
                        ((Button)form.Controls.Find("OkayButton", true).Single()).PerformClick();
                    }
                    else if (!Hosts.Contains(form))
                        form.Close();
                }
            };
            // Started before the click, since the click does not return until the modal dialog
            // closes.
            timer.Start();
            Find<Button>(editor, "WorldmapLocationButton").PerformClick();
            timer.Dispose();

            Save(editor);
            var saved = Read<List<Data_Chapter>>("Chapter_Data.xml").Single();
            // The stored location equals the click coordinates (120, 80) unchanged.
            Assert.Equal(new Microsoft.Xna.Framework.Vector2(120, 80), saved.World_Map_Loc);
        }
    }
}
