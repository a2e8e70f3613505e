/*
 * Drives content compilation and the content manager against a throwaway solution layout. The
 * constructor creates an empty solution file, a ProjectString over its paths, and five sources:
 * two XML assets, a 2x1 PNG, a text map and an Ogg file, all backdated an hour. Compile starts
 * ContentCompileManager, whose progress dialog runs on another thread. WaitFor polls
 * Application.OpenForms from the test thread, and every touch of that dialog or a message box goes
 * through Invoke. Answer handles modal dialogs raised on the test's own thread with a timer that
 * fires inside their modal loop. The tests cover built outputs and manifest, up-to-date and full
 * rebuilds, a malformed XML failure, the XnbDecompressor, and adding, renaming, deleting and
 * previewing files in Content_Manager_Form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileContentCompiler;
using TactileContentData;
using TactileCoreEditor.Forms;
using XNAContentCompiler;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class ContentCompileTests : IDisposable
    {
        /// <summary>
        /// Everything a test creates, including the sources under Content, sits below this folder,
        /// removed in Dispose.
        /// </summary>
        readonly string Root;
        readonly string Content;
        /// <summary>
        /// Its DebugContentPath and ReleaseContentPath are where the tests expect built files to
        /// appear.
        /// </summary>
        readonly ProjectString Project;

        public ContentCompileTests()
        {
            Root = Path.Combine(Path.GetTempPath(), "ContentCompileTests_" + Guid.NewGuid().ToString("N"));
            Content = Path.Combine(Root, "Game", "GameContent");
            // CreateDirectory returns the DirectoryInfo whose FullName places the empty Game.sln
            // at the root; an empty solution file is enough for ProjectString here.
            File.WriteAllText(Directory.CreateDirectory(Root).FullName + "/Game.sln", "");
            Project = new ProjectString(Path.Combine(Root, "Game.sln"), Path.Combine(Root, "Game", "Game"), Content, "Game");

            // Any serializable value can be an XML asset here; a list of ints stands in the
            // ConfigData.xml slot.
            WriteXml("Data/ConfigData.xml", new List<int> { 1, 2, 3 });
            WriteXml("Data/Names.xml", new List<string> { "Eirika", "Seth" });
            // One opaque pixel and one at alpha 128, so the built texture holds both full and
            // partial alpha.
            using (Bitmap bmp = new Bitmap(2, 1))
            {
                bmp.SetPixel(0, 0, Color.FromArgb(255, 255, 0, 255));
                bmp.SetPixel(1, 0, Color.FromArgb(128, 200, 100, 50));
                bmp.Save(Directory.CreateDirectory(Path.Combine(Content, "Graphics/Pictures")).FullName + "/Pic.png");
            }
            // The map source is plain text written as is, not XML.
            Write("Data/Map Data/Maps/Test.map", "0\n2 3\n1 2 3\n4 5 6\n");
            Directory.CreateDirectory(Path.Combine(Content, "Audio/BGM"));
            // Decoded from the OGG constant at the end of the class.
            File.WriteAllBytes(Path.Combine(Content, "Audio/BGM/Title.ogg"), Convert.FromBase64String(OGG));
            // Sources older than any build, so up-to-date checks don't hang on clock resolution.
            foreach (string file in Directory.GetFiles(Content, "*", SearchOption.AllDirectories))
                File.SetLastWriteTime(file, DateTime.Now.AddHours(-1));
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        /// <summary>
        /// File.WriteAllText does not create folders, so the parent is created first.
        /// </summary>
        void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Content, path)));
            File.WriteAllText(Path.Combine(Content, path), text);
        }

        void WriteXml<T>(string path, T value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Content, path)));
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(Content, path), new XmlWriterSettings { Indent = true }))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        // Only waits: as in the program, the test thread pumps no messages while the dialog runs its
        // loop on its own thread (under Mono that can take the wake-up meant for the dialog's thread).
        static T WaitFor<T>(Func<T> get) where T : class
        {
            // 1000 polls 20 ms apart, so at least 20 seconds pass before TimeoutException.
            for (int i = 0; i < 1000; i++)
            {
                T value = get();
                // Null means "not yet"; any non-null value ends the wait.
                if (value != null) return value;
                Thread.Sleep(20);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// Runs Compile Content through ContentCompileManager and presses the dialog's button when
        /// it is enabled. A message box shown on the way is read and closed.
        /// </summary>
        (bool success, string label, string message) Compile(bool recompileAll)
        {
            // Set from inside the polling lambda; if several message boxes appear, only the last
            // one's text is kept.
            string message = null;
            using (var manager = new ContentCompileManager(Project, false, recompileAll))
            {
                // Returns before the dialog is up, hence the wait for a form whose handle exists.
                manager.CompileContent();
                // Control.Invoke needs a created handle, so a form still being built is skipped.
                var form = WaitFor(() => Application.OpenForms.OfType<CompileContentForm>().FirstOrDefault(f => f.IsHandleCreated));
                string label = WaitFor(() =>
                {
                    // Matched by type name, and closed as soon as it is seen, so the compile can
                    // go on to enable the Okay button.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        // The shown text is read from the box's private msgbox_text field.
                        message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Invoke((Action)box.Close);
                    }
                    // Runs on the dialog's thread and returns null while Okay is disabled, so
                    // WaitFor keeps polling. The label text at the moment Okay enables is the
                    // compile summary.
                    return (string)form.Invoke((Func<string>)(() => Find<Control>(form, "OkayButton").Enabled ? Find<Control>(form, "ProgressLabel").Text : null));
                });
                // Clicking Okay closes the dialog; only then does Wait give the compile's success
                // flag.
                form.Invoke((Action)(() => Find<Button>(form, "OkayButton").PerformClick()));
                return (manager.Wait(), label, message);
            }
        }

        string Debug(string path) => Path.Combine(Project.DebugContentPath, path);

        [Fact]
        public void CompileContent_BuildsChangedFilesAndRecompileAllRebuildsAll()
        {
            var first = Compile(false);
            Assert.Null(first.message);
            // Five sources are counted: ConfigData, Names, Pic, Test map and Title. The manifest
            // is written in addition and not counted.
            Assert.Equal("5 files compiled successfully.", first.label);
            Assert.True(first.success);
            // XML, picture and map sources become .xnb files, the Ogg file keeps its extension,
            // and each output exists in both the debug and release folders.
            foreach (string file in new[] { "Data/ConfigData.xnb", "Data/Names.xnb", "Graphics/Pictures/Pic.xnb", "Data/Map Data/Maps/Test.xnb", "Audio/BGM/Title.ogg", "manifest.xnb" })
            {
                Assert.True(File.Exists(Debug(file)), file);
                Assert.True(File.Exists(Path.Combine(Project.ReleaseContentPath, file)), file);
            }
            // The manifest lists asset paths with forward slashes and no extension; sorting with
            // ordinal order makes the check independent of the order in the file.
            Assert.Equal(new[] { "Audio/BGM/Title", "Data/ConfigData", "Data/Map Data/Maps/Test", "Data/Names", "Graphics/Pictures/Pic" },
                File.ReadAllLines(Path.Combine(Content, "manifest.manifest")).OrderBy(x => x, StringComparer.Ordinal));

            // Nothing changed since the first build and the sources are an hour old, so nothing is
            // rebuilt.
            Assert.Equal("All files are already up to date", Compile(false).label);
            // Passing true rebuilds all five even though they are up to date.
            Assert.Equal("5 files compiled successfully.", Compile(true).label);
        }

        [Fact]
        public void CompileContent_MalformedXmlStopsTheCompileNamingTheFile()
        {
            // Truncated XML placed in Data next to the valid assets.
            Write("Data/Bad.xml", "<XnaContent><Asset");

            var result = Compile(false);

            Assert.False(result.success);
            Assert.Contains("Error compiling directory \"Data\"", result.message);
            Assert.Contains("Compile likely failed on \"Bad.xml\"", result.message);
            // The label reports a cancel rather than a count.
            Assert.StartsWith("Canceled;", result.label);
            // Pic.xnb is still absent, so the compile stops at the failing Data folder and never
            // builds Graphics/Pictures.
            Assert.False(File.Exists(Debug("Graphics/Pictures/Pic.xnb")));
        }

        [Fact]
        public void XnbDecompressor_ShowsTheReaderTypesOfACompiledFile()
        {
            // Builds manifest.xnb to inspect.
            Compile(false);
            using (var form = new XnbDecompressor())
            {
                form.Show();
                Find<Control>(form, "PathTextBox").Text = Debug("manifest.xnb");
                Find<Button>(form, "DecompressButton").PerformClick();

                // Two reader names separated by a blank line with CRLF endings: a generic
                // ListReader of String, then StringReader.
                Assert.Equal("Microsoft.Xna.Framework.Content.ListReader`1[[System.String, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]\r\n\r\nMicrosoft.Xna.Framework.Content.StringReader",
                    Find<Control>(form, "ReadersTextBox").Text);
            }
        }

        /// <summary>
        /// Answers the next modal dialog of the named form type, from a timer inside its modal loop.
        /// </summary>
        static void Answer(string formType, Action<Form> answer)
        {
            // Ticks run on the thread that started the timer, so they fire inside the modal loop
            // of the dialog opened by the next PerformClick, which blocks until that dialog
            // closes.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form of the named type counts; until one appears the tick returns
                // and waits for the next.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == formType);
                if (form == null) return;
                // Stopped and disposed before answering, so the answer runs exactly once.
                timer.Stop();
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        [Fact]
        public void ContentManager_AddsRenamesDeletesAndPreviewsOgg()
        {
            // A source outside Content, to be brought in through add_files.
            string extra = Path.Combine(Root, "Extra.ogg");
            File.WriteAllBytes(extra, Convert.FromBase64String(OGG));
            string built = Debug("Audio/BGM/Extra.ogg");
            Directory.CreateDirectory(Path.GetDirectoryName(built));
            // An empty file at the built output path for Extra.ogg; the rename must delete this
            // stale copy.
            File.WriteAllText(built, "");

            using (var manager = new Content_Manager_Form(Project))
            {
                manager.Show();
                var folders = Find<ListBox>(manager, "FoldersListBox");
                var files = Find<ListBox>(manager, "FilesListBox");
                // CONTENT_FOLDERS stores directories with backslashes, so the match uses
                // @"Audio\BGM".
                folders.SelectedIndex = Array.FindIndex(ContentFolderData.CONTENT_FOLDERS, x => x.Directory == @"Audio\BGM");
                // The path array is wrapped in an object array so Invoke passes it as the one
                // argument, not as the argument list itself.
                manager.GetType().GetMethod("add_files", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { new[] { extra } });
                // The added file is copied into the folder and the list is in name order, Extra
                // before Title.
                Assert.Equal(new[] { "Extra.ogg", "Title.ogg" }, files.Items.Cast<string>());
                Assert.True(File.Exists(Path.Combine(Content, "Audio/BGM/Extra.ogg")));

                files.SelectedIndex = 0;
                // Registered before the click, because the rename dialog is modal and the click
                // does not return until it closes.
                Answer("FileRenameForm", form =>
                {
                    Find<Control>(form, "NameTextBox").Text = "Renamed";
                    Find<Button>(form, "OkayButton").PerformClick();
                });
                Find<Button>(manager, "RenameButton").PerformClick();
                // The typed name has no extension; the rename keeps .ogg.
                Assert.Equal("Renamed.ogg", files.Items[0]);
                Assert.True(File.Exists(Path.Combine(Content, "Audio/BGM/Renamed.ogg")));
                Assert.False(File.Exists(Path.Combine(Content, "Audio/BGM/Extra.ogg")));
                Assert.False(File.Exists(built));

                files.SelectedIndex = 0;
                // Setting DialogResult closes the modal box with Yes, confirming the delete.
                Answer("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
                Find<Button>(manager, "DeleteButton").PerformClick();
                Assert.Equal(new[] { "Title.ogg" }, files.Items.Cast<string>());
                Assert.False(File.Exists(Path.Combine(Content, "Audio/BGM/Renamed.ogg")));

                files.SelectedIndex = 0;
                Find<Button>(manager, "PreviewButton").PerformClick();
                // The player and its reader are private, read through reflection to check a real
                // stream was opened.
                object player = manager.GetType().GetField("OggPlayer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager);
                var reader = (NAudio.Wave.WaveStream)player.GetType().GetField("Reader", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(player);
                Assert.True(reader.Length > 0);
                // Waits, at most about 20 seconds, until playback reaches the end of the stream.
                WaitFor(() => reader.Position == reader.Length ? "" : null);

                folders.SelectedIndex = Array.FindIndex(ContentFolderData.CONTENT_FOLDERS, x => x.Directory == @"Graphics\Pictures");
                // Switching to the pictures folder makes the picture preview visible.
                Assert.True(Find<Control>(manager, "PreviewPictureBox").Visible);
            }
        }

        /// <summary>
        /// Half a second of a 440 Hz tone, Ogg Vorbis, mono 22050 Hz.
        /// </summary>
        const string OGG =
            "T2dnUwACAAAAAAAAAADmP/hyAAAAANRsATIBHgF2b3JiaXMAAAAAASJWAAAAAAAAwF0AAAAAAACqAU9nZ1MAAAAAAAAAAAAA5j/4" +
            "cgEAAADvYvzPDkT///////////////+aA3ZvcmJpczQAAABYaXBoLk9yZyBsaWJWb3JiaXMgSSAyMDIwMDcwNCAoUmVkdWNpbmcg" +
            "RW52aXJvbm1lbnQpAAAAAAEFdm9yYmlzIkJDVgEACAAAgCAKGcaA0JBVAAAQAABCiEbGUKeUBJeChRBHxFCHkPNQaukgeEphyZj0" +
            "FGsQQgjfe8+99957IDRkFQAABABAGAUOYuAxCUIIoRjFCVGcKQhCCGE5CZZyHjoJQvcghBAu595y7r33HggNWQUAAAIAMAghhBBC" +
            "CCGEEEIKKaUUUooppphiyjHHHHPMMcgggww66KSTTjKppJOOMsmoo9RaSi3FFFNsucVYa60159xrUMoYY4wxxhhjjDHGGGOMMcYI" +
            "QkNWAQAgAACEQQYZZBBCCCGFFFKKKaYcc8wxx4DQkFUAACAAgAAAAABHkRTJkRzJkSRJsiRL0iTP8izP8ixPEzVRU0VVdVXbtX3b" +
            "l33bd3XZt33ZdnVZl2VZd21bl3VX13Vd13Vd13Vd13Vd13Vd13UgNGQVACABAKAjOY4jOY4jOZIjKZIChIasAgBkAAAEAOAojuI4" +
            "kiM5lmNJlqRJmuVZnuVpniZqogeEhqwCAAABAAQAAAAAAKAoiuIojiNJlqVpmuepniiKpqqqommqqqqapmmapmmapmmapmmapmma" +
            "pmmapmmapmmapmmapmmapmmaQGjIKgBAAgBAx3Ecx1Ecx3EcyZEkCQgNWQUAyAAACADAUBRHkRzLsSTN0izP8jTRMz1XlE3d1FUb" +
            "CA1ZBQAAAgAIAAAAAADA8RzP8RxP8iTP8hzP8SRP0jRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN04DQ" +
            "kFUAAAIAACCIQoYxIDRkFQAABACAEKKRMdQpJcGlYCHEETHUIeQ8lFo6CJ5SWDImPcUahBDC995z7733HggNWQUAAAEAEEaBgxh4" +
            "TIIQQihGcUIUZwqCEEJYToKlnIdOgtA9CCGEy7m3nHvvvQdCQ1YBAIAAAAxCCCGEEEIIIYSQQkophZRiiimmmHLMMccccwwyyCCD" +
            "DjrppJNMKumko0wy6ii1llJLMcUUW24x1lprzTn3GpQyxhhjjDHGGGOMMcYYY4wxgtCQVQAACAAAYZBBBhmEEEJIIYWUYoopxxxz" +
            "zDEgNGQVAAAIACAAAADAUSRFciRHciRJkizJkjTJszzLszzL00RN1FRRVV3Vdm3f9mXf9l1d9m1ftl1d1mVZ1l3b1mXd1XVd13Vd" +
            "13Vd13Vd13Vd13UdCA1ZBQBIAADoSI7jSI7jSI7kSIqkAKEhqwAAGQAAAQA4iqM4juRIjuVYkiVpkmZ5lmd5mqeJmugBoSGrAABA" +
            "AAABAAAAAAAoiqI4iuNIkmVpmuZ5qieKoqmqqmiaqqqqpmmapmmapmmapmmapmmapmmapmmapmmapmmapmmapmmaJhAasgoAkAAA" +
            "0HEcx3EUx3EcR3IkSQJCQ1YBADIAAAIAMBTFUSTHcixJszTLszxN9EzPFWVTN3XVBkJDVgEAgAAAAgAAAAAAcDzHczzHkzzJszzH" +
            "czzJkzRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zRN0zQgNGQlAAAEAIAgx7SDJAmEoILkGcQcxKQZhaCC" +
            "5DoGJcXkIaegYuQ5yZhB5ILSRaYiCA1ZEQBEAQAAxiDGEHPIOSelkxQ556R0UhoIoaWOUmeptFpizCiV2lKtDYSOUkgto1RiLa12" +
            "1EqtJbYCAAACHAAAAiyEQkNWBABRAACEMUgppBRijDnIHESMMegYZIYxBiFzTkHHHIVUKgcddVBSwxhzjkGooINUOkeVg1BSR50A" +
            "AIAABwCAAAuh0JAVAUCcAIBBkjTN0jTPszTP8zxRVFVPFFXVEj3T9ExTVT3TVFVTNWVXVE1ZtjzRND3TVFXPNFVVNFXZNU3VdT1V" +
            "tWXTVXVZdFXddm3Zt11ZFm5PVWVbVF1bN1VX1lVZtn1Xtm1fEkVVFVXVdT1VdV3VdXXbdF1d91RVdk3XlWXTdW3ZdWVbV2VZ+DVV" +
            "lWXTdW3ZdF3ZdmVXt1VZ1m3RdX1dlWXhN2XZ92Vb131Zt5VhdF3bV2VZ901ZFn7ZloXd1XVfmERRVT1VlV1RVV3XdF1bV13XtjXV" +
            "lF3TdW3ZVF1ZVmVZ911X1nVNVWXZlGXbNl1XllVZ9nVXlnVbdF1dN2VZ+FVX1nVXt41jtm1fGF1X901Z1n1VlnVf1nVhmHXb1zVV" +
            "1X1Tdn3hdGVd2H3fGGZdF47PdX1flW3hWGXZ+HXhF5Zb14Xfc11fV23ZGFbZNobd941h9n3jWHXbGGZbN7q6Thh+YThu3ziqti10" +
            "dVtYXt026sZPuI3fqKmqr5uua/ymLPu6rNvCcPu+cnyu6/uqLBu/KtvCb+u6cuy+T/lc1xdWWRaG1ZaFYdZ1YdmFYanaujK8um8c" +
            "r60rw+0Ljd9XhqptG8ur28Iw+7bw28JvHLuxMwYAAAw4AAAEmFAGCg1ZEQDECQBYJMnzLMsSRcuyRFE0RVUVRVFVLU0zTU3zTFPT" +
            "PNM0TVN1RdNUXUvTTFPzNNPUPM00TdV0VdM0ZVM0Tdc1VdN2RVWVZdWVZVl1XV0WTdOVRdV0ZdNUXVl1XVdWXVeWJU0zTc3zTFPz" +
            "PNM0VdOVTVN1XcvzVFPzRNP1RFFVVVNVXVNVZVfzPFP1RE81PVFUVdM1ZdVUVVk2VdOWTVOVZdNVbdlVZVeWXdm2TVWVZVM1Xdl0" +
            "Xdd2Xdd2XdkVdknTTFPzPNPUPE81TVN1XVNVXdnyPNX0RFFVNU80VVVVXdc0VVe2PM9UPVFUVU3UVNN0XVlWVVNWRdW0ZVVVddk0" +
            "VVl2Zdm2XdV1ZVNVXdlUXVk2VVN2XVe2ubIqq55pyrKpqrZsqqrsyrZt667r6raomrJrmqpsq6qqu7Jr674sy7Ysqqrrmq4qy6aq" +
            "yrYsy7ouy7awq65r26bqyrory3RZtV3f9m266rq2r8qur7uybOuu7eqybtu+75mmLJuqKdumqsqyLLu2bcuyL4ym6dqmq9qyqbqy" +
            "7bqursuybNuiacqyqbqubaqmLMuybPuyLNu26sq67Nqy7buuLNuybQu77Aqzr7qyrbuybQurq9q27Ns+W1d1VQAAwIADAECACWWg" +
            "0JCVAEAUAABgDGOMQWiUcs45CI1SzjkHIXMOQgipZM5BCKGkzDkIpaSUOQehlJRCCKWk1FoIoZSUWisAAKDAAQAgwAZNicUBCg1Z" +
            "CQCkAgAYHEfTTNN1ZdkYFssSRVWVZds2hsWyRFFVZdm2hWMTRVWVZdvWdTRRVFVZtm3dV45TVWXZtn1dODJVVZZtW9d9I1WWbVvX" +
            "haGSKsu2beu+UUm2bV03huOoJNu27vu+cSzxhaGwLJXwlV84KoEAAPAEBwCgAhtWRzgpGgssNGQlAJABAAAYpJRRSimjlFJKKcaU" +
            "UowJAAAYcAAACDChDBQasiIAiAIAAJxzzjnnnHPOOeecc84555xzzjnnGGOMMcYYY4wxxhhjjDHGGGOMMcYYY4wxxhhjjDHGBADs" +
            "RDgA7ERYCIWGrAQAwgEAAIQUgpJSKaWUEjnnpJRSSimllMhBCKWUUkoppUTSSSmllFJKKaVxUEoppZRSSimhlFJKKaWUUkoJpZRS" +
            "SimllFJKKaWUUkoppZRSSimllFJKKaWUUkoppZRSSimllFJKKaWUUkoppZRSSimllFJKKaWUUkoppZRSSimllFJKKaWUUkoppZRS" +
            "SimllFJKAQAmDw4AUAk2zrCSdFY4GlxoyEoAIDcAAFCKOcYklJBKSCWEEErlGITOSQkptVZCCq2ECjponaOQUkutlZRKSZmEEEIo" +
            "oYRSWikltVIyCKGEUEoIIaVSSgmhZVBCCiWUlFJJLbRUSskghFBaCamV1FoKJZWUQSmphJJSKq21lEpKrYPSUimttdZKSiGVllIH" +
            "paSWUimltRZKa621TlIpLaTWUmutlVZKKZ2llEpJrbWWWmsppVZCKa200lopJbXWUmstldRaS62l1lJrraXWSiklpZZaa621lloq" +
            "KbWUQimllZJCaqml1koqLYTQUkmllVZaaymllEooJZWUWiqptZZSaKWF0kpJJaWWSioppdRSKqGUElIqoZXUUmuppZZKKi211FIr" +
            "qZSWSkqpFAAAdOAAABBgRKWF2GnGlUfgiEKGCSgAABAEABiIkJlAoAAKDGQAwAFCghQAUFhgKF3oghAiSBdBFg9cOHHjiRtO6NAG" +
            "ABiIkJkAoRgiJGQDwARFhXQAsLjAKF3oghAiSBdBFg9cOHHjiRtO6NACAQAAAAAAAgAfAAAHBhAR0VyGxgZHh8cHSIgIAAAAAAAA" +
            "AAAAAACAT2dnUwAEESsAAAAAAADmP/hyAgAAACF50p0XGhcXFxYYGBcXGBcWFxgXFxgYFhYXGDROYW5vUgDKo3AEoO0/IQAAABB5" +
            "lkdq2t9XA15nyY5HAMnHoBoBAAAAgJIAgHRHHogBXmfJTnYAyQehGgEAAACAURMA1O45IAReZ8lOqQCST4BqBAAAAACkBABMYR1x" +
            "AF5nyU6bACSPQTUCAAAAAFsAQDtbdQBeZ8lOVgDJx6AaAQAAAICWAgCUP9zEGABeZ8mOVwDJB6AaAQAAAIBSCwBq13CIEQBeZ8mO" +
            "VwDJF6AaAQAAAIBSFwCkTZ6MA15nyU52AMkHoRoBAAAAgJYWACgT/jcOXmfJTukAkhehGgEAAACATQcA7dMufwQAXmfJTqkAkk+A" +
            "agQAAAAApAAAznSZMQBeZ8nOmAAkT4BqBAAAAABGAwD9WgoAXmfJTqkAkk+AagQAAAAApAQA3HTZOABeZ8lOmwAkj0E1AgAAAABb" +
            "AQDa6+8+CgBeZ8mOVwDJF6AaAQAAAIBWCQDKvH8QA15nyY5XAMkXoBoBAAAAgFIHAKSNPREDXmfJjlcAyQegGgEAAACAUhMA1K49" +
            "ZBQAXmfJTlYAycegGgEAAACAlhIAKH9w0zgAXmfJzpgAJE+AagQAAAAAtgCAcZFqAF5nyU6pAJJPgGoEAAAAAKQAAFZUNwZeZ8lO" +
            "6QCSD0I1AgAAAACjFgDUtuoxAFpr7t5FAOgXjgB0yowEAADAfOua1BfbCjZX6aWu0wfi2+EYYF3KXAIvjAHA0LZ53hxt27bjAoD1" +
            "qi8vLy8D7+/v70lALy8XAfA1QAA=";
    }
}
