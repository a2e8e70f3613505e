/*
 * Tests of the battle sprite editor, each working in its own temporary content folder. The
 * constructor creates the folders, `Write` and `Image` seed XML data and PNG sheets, and `Editor`
 * hosts a `SpriteEditor` in a shown form so that its controls exist. Each test then drives the
 * editor through a button, its mouse handlers or an import method, answering dialogs through
 * `WithDialogs`. Afterwards it reads back the files the editor wrote and checks their pixels,
 * sizes and keys. `Dispose` disposes every hosting form, then deletes the folder with all that was
 * written into it.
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
using TactileCoreEditor.TactileBattleSpriteEditor;
using TactileLibrary;
using TactileLibrary.Palette;
using Xunit;
using XnaColor = Microsoft.Xna.Framework.Color;
using SpriteEditor = TactileCoreEditor.TactileBattleSpriteEditor.TactileBattleSpriteEditor;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class BattlerFormattingTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form (32 hex digits) gives each test-class instance its own folder, so
        /// tests never share written files.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), "battler-formatting-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every form made by `Editor` is kept here so that `Dispose` can dispose them all,
        /// whatever the test did with the editor.
        /// </summary>
        readonly List<Form> Hosts = new List<Form>();

        public BattlerFormattingTests()
        {
            // `Directory.CreateDirectory` also creates missing parents, so
            // "src/Graphics/Animations" exists as the parent of "Effects" without being listed.
            // The processed-output folders start empty, which is what makes the first compile
            // check fail.
            foreach (var folder in new[] { "Data", "src/Graphics/Animations/Effects", "Graphics/Animations", "Graphics/Palettes/Battlers" })
                Directory.CreateDirectory(Path.Combine(Dir, folder));
        }

        public void Dispose()
        {
            foreach (var host in Hosts) host.Dispose();
            // The recursive delete runs after the forms are disposed, and it removes both the
            // seeded and the generated files.
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Turns a slash-separated path relative to the content root into an absolute one, e.g.
        /// "src/Graphics/Animations" becomes `Dir` plus src, Graphics and Animations joined by the
        /// platform separator.
        /// </summary>
        string Content(string path) { return Path.Combine(Dir, path.Replace('/', Path.DirectorySeparatorChar)); }

        /// <summary>
        /// Serializes any value as XNA intermediate XML. Tests use it to seed the data files the
        /// editor loads when it is constructed; `Read` is the matching check on what it saved.
        /// </summary>
        void Write<T>(string path, T value)
        {
            using (var writer = XmlWriter.Create(Content(path)))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        T Read<T>(string path)
        {
            using (var reader = XmlReader.Create(Content(path)))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }

        // An image of the given size filled with background, with a rectangle of each given colour.
        static void Image(string path, Size size, Color background, params Tuple<Rectangle, Color>[] rects)
        {
            // 32-bit ARGB keeps real alpha, so a `Color.Transparent` background stays at alpha 0
            // in the saved PNG.
            using (var bmp = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(background);
                    foreach (var rect in rects)
                        using (var brush = new SolidBrush(rect.Item2))
                            g.FillRectangle(brush, rect.Item1);
                }
                bmp.Save(path, ImageFormat.Png);
            }
        }

        static Tuple<Rectangle, Color> Rect(int x, int y, int w, int h, Color c) { return Tuple.Create(new Rectangle(x, y, w, h), c); }

        /// <summary>
        /// Docking fills the 1200x600 host. `Show` plus `Application.DoEvents` lets the messages
        /// queued by showing the form run before a test starts clicking.
        /// </summary>
        SpriteEditor Editor()
        {
            var editor = new SpriteEditor(Dir) { Dock = DockStyle.Fill };
            var host = new Form { Size = new Size(1200, 600) };
            host.Controls.Add(editor);
            Hosts.Add(host);
            host.Show();
            Application.DoEvents();
            return editor;
        }

        // The compile check of the main window: every source sheet has a processed copy at least as new.
        bool CompileCheckPasses(string source, string target)
        {
            // Only top-level PNGs are compared, so a subfolder such as Effects needs its own call.
            // An empty source folder passes, because `All` over nothing is true.
            return Directory.GetFiles(Content(source), "*.png", SearchOption.TopDirectoryOnly).All(f =>
                File.Exists(Path.Combine(Content(target), Path.GetFileName(f))) &&
                !TactileContentData.ContentFile.Outdated(f, Path.Combine(Content(target), Path.GetFileName(f))));
        }

        /// <summary>
        /// Entries keep the given order, so the first colour is palette index 0. Each
        /// `System.Drawing` colour is copied channel by channel, alpha included.
        /// </summary>
        static SpritePalette Palette(params Color[] colors)
        {
            return new SpritePalette { Entries = colors.Select(c => new PaletteEntry(new XnaColor(c.R, c.G, c.B, c.A))).ToList() };
        }

        [Fact]
        public void Processing_WritesProcessedCopiesWithTheColorOverrides_AndTheCompileCheckPasses()
        {
            // The sheet has red in its top-left 8x8 quadrant, blue in the bottom-right one, and is
            // transparent elsewhere. The effect sheet in the subfolder is plain yellow.
            Image(Content("src/Graphics/Animations/Knight1-Sword.png"), new Size(16, 16), Color.Transparent, Rect(0, 0, 8, 8, Color.Red), Rect(8, 8, 8, 8, Color.Blue));
            Image(Content("src/Graphics/Animations/Effects/Fire.png"), new Size(8, 8), Color.Yellow);
            var palette = Palette(Color.Red, Color.Blue);
            // Index 0 is red, so the processed sheet must show green where the source has red.
            // Blue, which has no override, must stay blue.
            palette.RemapColor(0, new XnaColor(0, 255, 0));
            // The palette is keyed "Knight1", yet it reaches the sheet "Knight1-Sword", as the
            // processor palette asserted below shows.
            Write("Battler_Palette_Data.xml", new Dictionary<string, SpritePalette> { { "Knight1", palette } });
            var editor = Editor();
            // Nothing has been processed yet, so the target folder has no copies and the check
            // fails.
            Assert.False(CompileCheckPasses("src/Graphics/Animations", "Graphics/Animations"));

            Find<Button>(editor, "ProcessButton").PerformClick();

            Assert.True(CompileCheckPasses("src/Graphics/Animations", "Graphics/Animations"));
            Assert.True(CompileCheckPasses("src/Graphics/Animations/Effects", "Graphics/Animations/Effects"));
            using (var processed = new Bitmap(Content("Graphics/Animations/Knight1-Sword.png")))
            {
                // (1, 1) lies in the red quadrant and (9, 9) in the blue one.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), processed.GetPixel(1, 1).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), processed.GetPixel(9, 9).ToArgb());
            }
            // The processor's palette file is keyed by the sheet name without its extension. It
            // holds the colours in palette order, with the override already applied.
            var processorPalettes = Read<Dictionary<string, XnaColor[]>>("src/BattlerPalettes.xml");
            Assert.Equal(new[] { new XnaColor(0, 255, 0), new XnaColor(0, 0, 255) }, processorPalettes["Knight1-Sword"]);
            // The sheet list names subfolder sheets by their path relative to the animations
            // folder. It is sorted here because the test does not depend on its order.
            Assert.Equal(new[] { "Effects" + Path.DirectorySeparatorChar + "Fire.png", "Knight1-Sword.png" },
                Find<ListBox>(editor, "SheetsListBox").Items.Cast<string>().OrderBy(x => x));
        }

        [Fact]
        public void RampManager_DraggingAColorToTheNewRampRow_AddsARamp_AndMarksTheDataUnsaved()
        {
            // The palette is transparent, red, blue, and none of its colours are in a ramp yet.
            Image(Content("src/Graphics/Animations/Knight1-Sword.png"), new Size(16, 16), Color.Red);
            var palette = Palette(Color.Transparent, Color.Red, Color.Blue);
            Write("Battler_Palette_Data.xml", new Dictionary<string, SpritePalette> { { "Knight1", palette } });
            var editor = Editor();
            Assert.False(editor.changed);

            // The rampless row is two 16 px lines high for three colours; the new-ramp row follows.
            var area = Find<Control>(editor, "RampDrawingArea");
            // This reaches the picture box that takes the mouse: the first child of the area's
            // first child.
            var pictureBox = area.Controls[0].Controls[0];
            // Reflection calls the protected `Control.OnMouseDown` and `OnMouseUp` overloads that
            // take `MouseEventArgs`, which raises the editor's handlers without real input.
            MethodInfo mouse(string name) => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null);
            // The press at (36, 4) picks blue in the rampless row, which is 2 x 16 = 32 px high.
            // The release at y = 40 lies below it, in the new-ramp row.
            mouse("OnMouseDown").Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 36, 4, 0) });
            mouse("OnMouseUp").Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 36, 40, 0) });

            // The private `Palettes` field is the editor's live dictionary, so the later asserts
            // see the second drag's effect without reading it again.
            var edited = (Dictionary<string, SpritePalette>)typeof(SpriteEditor).GetField("Palettes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            Assert.Equal(1, edited["Knight1"].RampCount);
            Assert.Equal(new[] { new XnaColor(0, 0, 255) }, edited["Knight1"].GetRamp(0).Colors);
            Assert.True(editor.changed);

            // A press in the new ramp's name column, near its right edge, takes the ramp and not
            // its first colour: dragging it to the rampless row leaves the colour in the ramp.
            mouse("OnMouseDown").Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 72, 36, 0) });
            // The release at y = 4 falls back in the rampless row.
            mouse("OnMouseUp").Invoke(pictureBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 72, 4, 0) });
            Assert.Equal(new[] { new XnaColor(0, 0, 255) }, edited["Knight1"].GetRamp(0).Colors);
        }

        [Fact]
        public void FEditorImport_OfTwoModes_WritesTheSheetCellSizePaletteAndAnimations()
        {
            // There is one weapon type, key 0, whose animation name is Sword, matching the
            // "-Sword" part of the script name.
            Write("Weapon_Types.xml", new List<WeaponType> { new WeaponType { Key = 0, Name = "Sword", AnimName = "Sword" } });
            string feditor = Content("fe");
            Directory.CreateDirectory(feditor);
            // 240x160 frames with the 8 px palette strip; its top-right pixel is the background.
            Image(Path.Combine(feditor, "f1.png"), new Size(248, 160), Color.Magenta, Rect(134, 70, 20, 20, Color.Red), Rect(240, 0, 7, 2, Color.Blue));
            // The second frame's red block is smaller and sits further left, from x 130, which is
            // 14 px left of the centre 144. That gives the widest reach of any visible part.
            Image(Path.Combine(feditor, "f2.png"), new Size(248, 160), Color.Magenta, Rect(130, 72, 10, 10, Color.Red), Rect(240, 0, 7, 2, Color.Blue));
            string script = Path.Combine(feditor, "Knight1-Sword.txt");
            // The script has two modes. Mode 1 has a C01 line and frames f1 for 3 and f2 for 4;
            // mode 9 has f1 for 5. The asserts below find these as the Attack frames (3, 4) and
            // the single Idle frame.
            File.WriteAllText(script, "/// - Mode 1\nC01\n3 p- f1.png\n4 p- f2.png\n~~~\n/// - Mode 9\n5 p- f1.png\n~~~\n");
            var editor = Editor();

            // `WithDialogs` runs the import and presses the accept button of each dialog that
            // appears, so every default is taken.
            WithDialogs(() => editor.import_feditor(script), f => ((Button)f.AcceptButton).PerformClick());

            Assert.True(File.Exists(Content("src/Graphics/Animations/Knight1-Sword.png")));
            Assert.True(File.Exists(Content("Graphics/Palettes/Battlers/Knight1.png")));
            // The visible parts reach 14 px from the centre (144, 80) at most: half a cell of 16.
            var cells = Read<Dictionary<string, Battler_Sprite_Cell_Data>>("src/BattleSprite_Data.xml");
            // 32 is twice the 16-px half cell needed for the 14-px reach.
            Assert.Equal(new Size(32, 32), cells["Knight1-Sword.png"].size);
            Assert.Equal(0, Read<Dictionary<string, int>>("Data/Animation_Group_Data.xml")["Knight-Sword"]);
            var animations = Read<Dictionary<int, Battle_Animation_Data>>("Data/Animation_Data.xml");
            Assert.All(animations, x => Assert.Equal("Knight1-Sword", x.Value.filename));
            var attack = animations.Values.Single(x => x.name == "Knight Attack");
            Assert.Equal(new[] { 3, 4 }, attack.Frames.Select(x => x.time));
            Assert.Single(animations.Values.Single(x => x.name == "Knight Idle").Frames);
            // Animation keys run from 1 up with no gaps, one per imported mode.
            Assert.Equal(Enumerable.Range(1, animations.Count), animations.Keys.OrderBy(x => x));
        }

        [Fact]
        public void ImageImport_OfSixFrames_WritesTheSheetAndItsCellSize()
        {
            string frames = Content("frames");
            Directory.CreateDirectory(frames);
            // Each frame moves its red block 4 px to the right, so all six frames differ.
            var filenames = Enumerable.Range(0, 6).Select(i => Path.Combine(frames, string.Format("Walk{0}.png", i))).ToArray();
            for (int i = 0; i < 6; i++)
                Image(filenames[i], new Size(40, 30), Color.Magenta, Rect(4 + i * 4, 6, 8, 12, Color.Red));
            var editor = Editor();

            WithDialogs(() => editor.import_images(filenames, false), f => ((Button)f.AcceptButton).PerformClick());

            var cells = Read<Dictionary<string, Battler_Sprite_Cell_Data>>("src/BattleSprite_Data.xml");
            // The cell size is the frame size, and the entry is keyed by the first frame's file
            // name.
            Assert.Equal(new Size(40, 30), cells["Walk0.png"].size);
            using (var sheet = new Bitmap(Content("src/Graphics/Animations/Walk0.png")))
            {
                // Five columns, cells 1-4 left blank for poses not given: six frames take two rows.
                Assert.Equal(new Size(200, 60), sheet.Size);
                // (45, 10) lies in cell 1 (x 40 to 79 of row 0), one of the cells left blank, so
                // it is fully transparent.
                Assert.Equal(0, sheet.GetPixel(45, 10).A);
            }
            Assert.Contains("Walk0.png *", Find<ListBox>(editor, "SheetsListBox").Items.Cast<string>());
        }

        [Fact]
        public void ImageImport_AppendedToAnotherNamedSheet_KeepsEveryCellInTheNewColumns()
        {
            string frames = Content("frames");
            Directory.CreateDirectory(frames);
            var filenames = new[] { Path.Combine(frames, "Walk0.png"), Path.Combine(frames, "Walk1.png") };
            Image(filenames[0], new Size(40, 30), Color.Magenta, Rect(2, 2, 4, 4, Color.Black));
            // The two frames have black blocks near opposite corners, so a mirrored or misplaced
            // frame would put black somewhere else.
            Image(filenames[1], new Size(40, 30), Color.Magenta, Rect(30, 20, 6, 6, Color.Black));
            // A sheet named like the frames, then the one appended to: three 40x30 cells a row,
            // and its last row with a gap before a filled cell.
            Image(Content("src/Graphics/Animations/Walk0.png"), new Size(40, 30), Color.Transparent, Rect(10, 10, 10, 10, Color.White));
            Image(Content("src/Graphics/Animations/Knight.png"), new Size(120, 60), Color.Transparent, Rect(10, 10, 10, 10, Color.Red),
                Rect(50, 10, 10, 10, Color.Lime), Rect(90, 10, 10, 10, Color.Blue), Rect(10, 40, 10, 10, Color.Yellow), Rect(90, 40, 10, 10, Color.Cyan));
            // A 40x30 cell size makes Knight's 120x60 sheet three cells wide and two high: red,
            // lime, blue, then yellow, a blank cell and cyan. Its numbering is cell 0 to 5.
            Write("src/BattleSprite_Data.xml", new Dictionary<string, Battler_Sprite_Cell_Data> {
                { "Knight.png", new Battler_Sprite_Cell_Data { Key = "Knight.png", Width = 40, Height = 30 } } });
            var editor = Editor();

            WithDialogs(() => editor.import_images(filenames, false), f =>
            {
                // Only the image-import dialog is changed; any other dialog is accepted as it
                // opens.
                if (f is AnimationImagesImportForm)
                {
                    Find<CheckBox>(f, "AppendToExistingCheckBox").Checked = true;
                    Find<TextBox>(f, "FilenameTextBox").Text = "Knight";
                }
                ((Button)f.AcceptButton).PerformClick();
            });

            using (var sheet = new Bitmap(Content("src/Graphics/Animations/Knight.png")))
            {
                // Five columns: the six old cells, then the two new frames.
                Assert.Equal(new Size(200, 60), sheet.Size);
                // Cell 3 (yellow) moves to column 3 of row 0, so its block at (10, 10) inside the
                // cell lands at (130..140, 10..20).
                Assert.Equal(Color.Yellow.ToArgb(), sheet.GetPixel(135, 15).ToArgb());
                // The blank cell 4 is kept as a cell, so cyan stays cell 5. That places it at
                // column 0 of row 1, with its block at (10..20, 40..50).
                Assert.Equal(Color.Cyan.ToArgb(), sheet.GetPixel(15, 45).ToArgb());
                // The first new frame, mirrored as the dialog starts.
                Assert.Equal(Color.Black.ToArgb(), sheet.GetPixel(75, 33).ToArgb());
            }
        }
    }
}
