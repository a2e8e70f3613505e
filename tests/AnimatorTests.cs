/*
 * UI tests that open the animator window, its timings import dialog and the battler editor over a
 * throwaway content folder, then drive them the way a user would. The constructor writes the data
 * files and a sprite sheet, and Open, Import and BattlerEditor show the forms. Each test changes
 * controls through Find and button clicks, and reaches private methods and fields through Call and
 * Field. It then checks the data in memory, the saved XML, or a fresh form that reads the files
 * back. Every form is recorded so Dispose can close it before the folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileAnimator;
using TactileCoreEditor.TactileBattleSpriteEditor;
using TactileLibrary;
using Xunit;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    public class AnimatorTests : IDisposable
    {
        /// <summary>
        /// A GUID names the folder, so each test instance gets its own; xUnit creates a new
        /// instance for each test, so no two tests share files.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), "animator-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Open, Import and BattlerEditor each record the form they show here, so Dispose releases
        /// it even when an assertion fails before the test's own Close.
        /// </summary>
        readonly List<Form> Forms = new List<Form>();

        /// <summary>
        /// The animator reads and saves its XML here, while BattleSprite_Data.xml sits one level up
        /// in src, so Write reaches it through "..".
        /// </summary>
        string Data { get { return Path.Combine(Dir, "Data"); } }
        /// <summary>
        /// Sheets are looked up under this folder by an animation's filename, so "Knight/Knight1"
        /// resolves to Knight/Knight1.png.
        /// </summary>
        string Animations { get { return Path.Combine(Dir, "src", "Graphics", "Animations"); } }

        // Two groups: Knight-Sword (slots 1-3; slot 1 "Attack" with one frame of an upper and a
        // lower layer) and Knight-Lance (slots 4-5); a 256x128 sheet of 64x64 cells.
        public AnimatorTests()
        {
            Directory.CreateDirectory(Data);
            Directory.CreateDirectory(Path.Combine(Animations, "Knight"));
            var frame = new Battle_Frame_Data { time = 3 };
            frame.Upper_Frames.Add(Layer(2));
            frame.Lower_Frames.Add(Layer(5));
            var attack = new Battle_Animation_Data { id = 1, name = "Attack", filename = "Knight/Knight1" };
            attack.Frames.Add(frame);
            // Only ids 1, 3 and 5 get entries, yet the list shows "0002: " for slot 2, so a
            // missing id still appears as an empty slot.
            Write("Animation_Data.xml", new Dictionary<int, Battle_Animation_Data> {
                { 1, attack }, { 3, new Battle_Animation_Data { id = 3 } }, { 5, new Battle_Animation_Data { id = 5 } } });
            // The values are start offsets: Sword starts at 0, giving ids 1-3, and Lance starts at
            // 3, so its second slot holds id 5.
            Write("Animation_Group_Data.xml", new Dictionary<string, int> { { "Knight-Sword", 0 }, { "Knight-Lance", 3 } });
            // Written on Windows: the key uses a backslash.
            Write(Path.Combine("..", "src", "BattleSprite_Data.xml"), new Dictionary<string, Battler_Sprite_Cell_Data> {
                { "Knight\\Knight1.png", new Battler_Sprite_Cell_Data { Key = "Knight\\Knight1.png", Width = 64, Height = 64 } } });
            // The file name matches the Attack animation's filename "Knight/Knight1" and the
            // sprite data key, which gives the sheet its 64x64 cells.
            using (var sheet = Sheet())
                sheet.Save(Path.Combine(Animations, "Knight", "Knight1.png"));
        }

        public void Dispose()
        {
            // Forms are closed and disposed in the order they were opened, which includes forms
            // the tests already closed.
            foreach (var form in Forms)
            {
                // The import form stops its animation thread on closing.
                if (form is AnimationTimingsImportForm)
                    form.Close();
                form.Dispose();
            }
            // The recursive delete also removes the saved XML and any exported images.
            Directory.Delete(Dir, true);
        }

        static Battle_Frame_Image_Data Layer(int frameId)
        {
            // A parent_index of -1 marks a layer with no parent; new layers show the same value as
            // "(-1)" in the image list.
            return new Battle_Frame_Image_Data { frame_id = frameId, scale = new Vector2(1, 1), opacity = 255, parent_index = -1 };
        }

        // Cells 0-2 hold magenta-framed blocks of different sizes, at (20, 12) in their cell.
        static Bitmap Sheet()
        {
            // 256x128 at 64x64 gives four cells per row, so cell i (i < 4) starts at (64 * i, 0).
            // Block i is 10 + 4 * i wide and 20 + i tall. For example, cell 2's block covers x
            // 148-165 and y 12-33. Everything outside the blocks keeps the new bitmap's
            // transparent pixels.
            var sheet = new Bitmap(256, 128);
            using (var g = Graphics.FromImage(sheet))
                for (int i = 0; i < 3; i++)
                    g.FillRectangle(Brushes.Navy, i * 64 + 20, 12, 10 + 4 * i, 20 + i);
            return sheet;
        }

        void Write<T>(string name, T value)
        {
            // The path may step out of Data with "..", as the constructor does for the sprite
            // data; the target folder has to exist already.
            using (var writer = XmlWriter.Create(Path.Combine(Data, name)))
                IntermediateSerializer.Serialize(writer, value, null);
        }

        TactileAnimatorForm Open()
        {
            // The last argument, "Knight", is passed alongside the folders; Show followed by
            // DoEvents lets the load handlers fill the lists before the test reads them.
            var form = new TactileAnimatorForm(Animations, Data, Path.Combine(Dir, "Battle Sounds"), Path.Combine(Dir, "Step Sounds"),
                Path.Combine(Dir, "Battlebacks"), Path.Combine(Dir, "Editor Content"), Path.Combine(Dir, "src", "BattleSprite_Data.xml"), "Knight");
            Forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static object Call(object o, string name, params object[] args)
        {
            // Methods are matched by name and parameter count only, so Single throws if none or
            // more than one overload fits.
            return o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        static T Field<T>(object o, string name)
        {
            // GetField on the runtime type finds non-public instance fields declared on that type;
            // if the name is missing, GetValue is called on null and throws.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static Battle_Animation_Data Animation(TactileAnimatorForm form, int group, int slot)
        {
            // Both indexes are zero-based: (0, 0) is Sword's first slot, id 1, and (1, 1) is
            // Lance's second slot, id 5.
            return Field<List<List<Battle_Animation_Data>>>(form, "Animation_Data")[group][slot];
        }

        [Fact]
        public void AddedFrameAndLayerAreSavedAndShownAgain()
        {
            var form = Open();
            Assert.Equal(new[] { "Knight-Sword", "Knight-Lance" }, Find<ListBox>(form, "GroupListBox").Items.Cast<string>());
            Assert.Equal(new[] { "0001: Attack", "0002: ", "0003: " }, Find<ListBox>(form, "AnimationListBox").Items.Cast<string>());

            // The new frame goes after Attack's only frame and becomes the selection; the layer
            // and x position set next therefore belong to it.
            Find<Button>(form, "AddFrameButton").PerformClick();
            Assert.Equal(1, Find<ListBox>(form, "FramesListBox").SelectedIndex);
            Find<Button>(form, "AddImageButton").PerformClick();
            Find<NumericUpDown>(form, "XPosUpDown").Value = 12;
            Call(form, "save_animations");
            form.Close();

            // A new form rereads the saved files, so the checks below see only what reached disk.
            form = Open();
            Assert.Equal(2, Animation(form, 0, 0).frame_count);
            // Saving Sword's change must leave the other group's ids in place.
            Assert.Equal(5, Animation(form, 1, 1).id);
            var frames = Find<ListBox>(form, "FramesListBox");
            // Frame numbers in the list are one-based, so "02" is the frame added above.
            Assert.Equal("02: 1 frames, 1 layers, 0 sounds", frames.Items[1]);
            frames.SelectedIndex = 1;
            Assert.Equal("0 (-1): Upper, index: 0, pos: 12 0", Find<ListBox>(form, "ImageListBox").Items[0]);
            form.Close();
        }

        [Fact]
        public void TweenAndLayerInputsLieInTheirPanelsAndTheWindow()
        {
            var form = Open();
            // Each control must fit inside its panel's client area, and must also land inside the
            // form's client area in screen coordinates.
            var client = form.RectangleToScreen(form.ClientRectangle);
            foreach (var panel in new[] { "TweeningControlsFlowPanel", "ImageControlsFlowPanel1", "ImageControlsFlowPanel2" }.Select(x => Find<FlowLayoutPanel>(form, x)))
                Assert.All(panel.Controls.Cast<Control>(), c =>
                    Assert.True(panel.ClientRectangle.Contains(c.Bounds) && client.Contains(panel.RectangleToScreen(c.Bounds)), c.Name));
        }

        [Fact]
        public void CopyAndAdvanceMakesTheNextFrameWithEachLayerOneCellOn()
        {
            var form = Open();
            // The menu item is a private field, so it is fetched by name and clicked in code.
            var menu = Field<ToolStripMenuItem>(form, "Modify_CopyAndAdvanceFrameToolStripItem");
            menu.PerformClick();

            var frames = Animation(form, 0, 0).Frames;
            Assert.Equal(2, frames.Count);
            // Every layer of the new frame moves one cell on: upper 2 becomes 3 and lower 5
            // becomes 6. The source frame keeps 2.
            Assert.Equal(new[] { 3 }, frames[1].Upper_Frames.Select(x => x.frame_id));
            Assert.Equal(new[] { 6 }, frames[1].Lower_Frames.Select(x => x.frame_id));
            Assert.Equal(new[] { 2 }, frames[0].Upper_Frames.Select(x => x.frame_id));
            Assert.Equal(1, Find<ListBox>(form, "FramesListBox").SelectedIndex);
            Call(form, "save_animations");
            form.Close();
        }

        [Fact]
        public void ImageSeriesExportWritesTimesAndImages()
        {
            var form = Open();
            // The copy becomes frame 2 and its time is set to 6 ticks. The exported times read
            // 0.05 for the original's 3 ticks and 0.1 for 6, that is 60 ticks a second.
            Find<Button>(form, "CopyFrameButton").PerformClick();
            Find<NumericUpDown>(form, "FrameTimeUpDown").Value = 6;
            Find<Button>(form, "AddPreviewButton").PerformClick();
            // As a user would, let the animation thread take the preview's sheet first.
            var until = DateTime.Now.AddSeconds(5);
            // The loop stops once the field is cleared, or after five seconds, so a thread that
            // never takes the bitmap cannot hang the test.
            while (Field<Bitmap>(form, "New_Animation_Bitmap") != null && DateTime.Now < until)
                Application.DoEvents();
            string txt = Path.Combine(Dir, "out", "Knight attack.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(txt));
            // The image names come from the text file's name with the space replaced by an
            // underscore and the frame index appended.
            Call(form, "export_images", txt, false);

            Assert.Equal(new[] { "0.05 Knight_attack0.png", "0.1 Knight_attack1.png" }, File.ReadAllLines(txt));
            // Frame 1's upper layer shows cell 2. The cell's centre (32, 32) lands on (216, 136),
            // so its corner is at (184, 104). Its 18x22 block at (20, 12) then covers x 204-221
            // and y 116-137, which holds (210, 120). Lower layer 5 is an empty cell of the second
            // row, so (5, 5) stays clear.
            using (var image = new Bitmap(Path.Combine(Dir, "out", "Knight_attack1.png")))
            {
                Assert.Equal(TactileAnimatorForm.CANVAS_SIZE, image.Size);
                // Cell 2's block, with the cell centred on the battler's axis (216, 136).
                Assert.Equal(Color.Navy.ToArgb(), image.GetPixel(210, 120).ToArgb());
                Assert.Equal(0, image.GetPixel(5, 5).A);
            }
            Call(form, "save_animations");
            form.Close();
        }

        [Fact]
        public void ImageSeriesExport_CutsEachAnimationFromItsOwnSheet()
        {
            // Slot 3 plays cell 1 of a sheet of 32x32 cells, a red block at (8, 8) in the cell.
            var frame = new Battle_Frame_Data { time = 3 };
            // Cell 1 of the 32x32 sheet written below.
            frame.Upper_Frames.Add(Layer(1));
            var dodge = new Battle_Animation_Data { id = 3, name = "Dodge", filename = "Knight/Knight2" };
            dodge.Frames.Add(frame);
            Dictionary<int, Battle_Animation_Data> animations;
            // The file is read back and only slot 3 is replaced, so Attack's entry stays as the
            // constructor wrote it.
            using (var reader = XmlReader.Create(Path.Combine(Data, "Animation_Data.xml")))
                animations = IntermediateSerializer.Deserialize<Dictionary<int, Battle_Animation_Data>>(reader, null);
            animations[3] = dodge;
            Write("Animation_Data.xml", animations);
            // Both sheets are listed, so each animation gets its own cell size: 64 for Knight1, 32
            // for Knight2.
            Write(Path.Combine("..", "src", "BattleSprite_Data.xml"), new Dictionary<string, Battler_Sprite_Cell_Data> {
                { "Knight\\Knight1.png", new Battler_Sprite_Cell_Data { Key = "Knight\\Knight1.png", Width = 64, Height = 64 } },
                { "Knight\\Knight2.png", new Battler_Sprite_Cell_Data { Key = "Knight\\Knight2.png", Width = 32, Height = 32 } } });
            // A 64x32 sheet holds two 32x32 cells; the red block at x 40 lies in cell 1, at (8, 8)
            // within it.
            using (var sheet = new Bitmap(64, 32))
            {
                using (var g = Graphics.FromImage(sheet))
                    g.FillRectangle(Brushes.Red, 40, 8, 12, 12);
                sheet.Save(Path.Combine(Animations, "Knight", "Knight2.png"));
            }
            var form = Open();
            var list = Find<ListBox>(form, "AnimationListBox");
            // Slots 1 and 3 are both selected, so the preview and the export cover two animations,
            // Attack and then Dodge.
            list.SelectedIndices.Add(0);
            list.SelectedIndices.Add(2);
            Find<Button>(form, "AddPreviewButton").PerformClick();
            string txt = Path.Combine(Dir, "out", "Knight.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(txt));
            // The series runs Attack's frame as Knight0.png and Dodge's frame as Knight1.png.
            Call(form, "export_images", txt, false);

            // The cell's corner is at (200, 120), so its 12x12 block covers x 208-219 and y
            // 128-139, which holds (214, 134). Cutting with Knight1's 64x64 cells would miss the
            // red block.
            using (var image = new Bitmap(Path.Combine(Dir, "out", "Knight1.png")))
                // The cell's centre (16, 16) lies on the battler's axis (216, 136).
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(214, 134).ToArgb());
            Call(form, "save_animations");
            form.Close();
        }

        // Frame i of an import: 100x80, magenta around sheet cell i's block, at (30 + i, 25).
        static bool InBlock(int i, int x, int y)
        {
            // Frame i's block is 10 + 4 * i wide and 20 + i tall, the same size as sheet cell i's
            // block. For frame 2 that is x 32-49 and y 25-46.
            return x >= 30 + i && x < 40 + 5 * i && y >= 25 && y < 45 + i;
        }

        // A GIF of the frames above (palette index 1 in the block), with the given delays in
        // hundredths: 9-bit codes, a clear code every 254 pixels so the code size never grows.
        static byte[] Gif(int[] delays)
        {
            var stream = new MemoryStream();
            var b = new BinaryWriter(stream);
            // The logical screen is 100x80, the size of every frame written below.
            b.Write(System.Text.Encoding.ASCII.GetBytes("GIF89a"));
            b.Write((short)100); b.Write((short)80); b.Write(new byte[] { 0xF7, 0, 0 });
            // Palette entry 0 is magenta and every other entry is navy, so the pixel codes 0 and 1
            // give background and block.
            for (int i = 0; i < 256; i++)
                b.Write(i == 0 ? new byte[] { 255, 0, 255 } : new byte[] { 0, 0, 128 });
            for (int f = 0; f < delays.Length; f++)
            {
                // Each frame carries its own delay from delays[f], followed by a descriptor
                // covering the whole 100x80 screen.
                b.Write(new byte[] { 0x21, 0xF9, 4, 0 }); b.Write((short)delays[f]); b.Write(new byte[] { 0, 0, 0x2C });
                b.Write((short)0); b.Write((short)0); b.Write((short)100); b.Write((short)80); b.Write(new byte[] { 0, 8 });
                var bits = new List<bool>();
                // Each code adds 9 bits, least significant bit first.
                Action<int> code = c => { for (int i = 0; i < 9; i++) bits.Add(((c >> i) & 1) != 0); };
                // Pixels run row by row: p % 100 is x and p / 100 is y.
                for (int p = 0; p < 8000; p++)
                {
                    // A clear code comes first and then before every 254th pixel (p = 0, 254, ...
                    // 7874), which gives 32 clear codes in a frame.
                    if (p % 254 == 0) code(256);
                    code(InBlock(f, p % 100, p / 100) ? 1 : 0);
                }
                // After 8000 pixel codes and 32 clear codes, code 257 ends the frame's data: 8033
                // codes make 72297 bits.
                code(257);
                // The bits are packed into (72297 + 7) / 8 = 9038 bytes, bit i going to byte i / 8
                // at position i % 8.
                var data = new byte[(bits.Count + 7) / 8];
                for (int i = 0; i < bits.Count; i++)
                    if (bits[i]) data[i / 8] |= (byte)(1 << (i % 8));
                // The data goes out in sub-blocks of at most 255 bytes, each with its length
                // first: 9038 bytes make 35 full blocks and one of 113.
                for (int i = 0; i < data.Length; i += 255)
                {
                    b.Write((byte)Math.Min(255, data.Length - i));
                    b.Write(data, i, Math.Min(255, data.Length - i));
                }
                // A zero-length block ends the frame's data.
                b.Write((byte)0);
            }
            // Trailer byte after the last frame.
            b.Write((byte)0x3B);
            return stream.ToArray();
        }

        // Opens the timings import on files; its frames list is filled at once rather than by its
        // delayed refresh.
        AnimationTimingsImportForm Import(string[] files, bool gif)
        {
            // Magenta is passed as the colour the frames use for their background. Sheet
            // "Knight/Knight1" is the one the frames are matched against, and the sprite data
            // starts empty.
            var form = new AnimationTimingsImportForm(files, gif, Color.FromArgb(255, 255, 0, 255), "Knight/Knight1",
                new Dictionary<string, Battler_Sprite_Cell_Data>(), Animations, Dir, Dir, Dir, Dir);
            Forms.Add(form);
            form.Show();
            // Called directly, so the frames list is filled before the assertions run.
            Call(form, "refresh_animation");
            return form;
        }

        [Fact]
        public void TimingsImportMatchesAnImageSequenceToTheSheet()
        {
            // Each PNG is a navy block on magenta, drawn by InBlock.
            var files = new string[3];
            for (int i = 0; i < 3; i++)
                using (var image = new Bitmap(100, 80))
                {
                    for (int x = 0; x < 100; x++)
                        for (int y = 0; y < 80; y++)
                            image.SetPixel(x, y, InBlock(i, x, y) ? Color.Navy : Color.Magenta);
                    files[i] = Path.Combine(Dir, "frame" + i + ".png");
                    image.Save(files[i]);
                }
            var form = Import(files, false);
            // A frame read from an image file starts at 6 ticks.
            Assert.Equal("0: frame 0, 6 ticks", Find<ListBox>(form, "FramesListBox").Items[0]);
            // The frames face the way the sheet does; the axis flips to (26, 40).
            Find<CheckBox>(form, "MirrorImageCheckBox").Checked = false;
            Find<Button>(form, "SelectAllFramesButton").PerformClick();
            Find<Button>(form, "AddAnimationButton").PerformClick();
            // get_animation_data returns the list of animations added; exactly one is expected.
            var animation = ((List<Battle_Animation_Data>)Call(form, "get_animation_data")).Single();

            Assert.Equal("New Anim", animation.name);
            Assert.Equal("Knight/Knight1", animation.filename);
            // Each frame is matched to sheet cell i by its block. Frame i's block is at (30 + i,
            // 25) and cell i's at (20, 12), so the cell's corner is at (10 + i, 13) and its centre
            // at (42 + i, 45). Subtracting that from the axis (26, 40) gives (-16, -5) for frame
            // 0.
            Assert.Equal(new[] { 0, 1, 2 }, animation.Frames.Select(x => x.Upper_Frames.Single().frame_id));
            Assert.Equal(new[] { 6, 6, 6 }, animation.Frames.Select(x => x.time));
            // The axis less the cell centre, (42 + i, 45) in frame i.
            Assert.Equal(new[] { new Vector2(-16, -5), new Vector2(-17, -5), new Vector2(-18, -5) },
                animation.Frames.Select(x => x.Upper_Frames.Single().loc));
        }

        [Fact]
        public void TimingsImportReadsAGifsFramesAndDelays()
        {
            string file = Path.Combine(Dir, "attack.gif");
            // Delays of 10, 5 and 20 hundredths become 6, 3 and 12 ticks, 0.6 of a tick per
            // hundredth.
            File.WriteAllBytes(file, Gif(new[] { 10, 5, 20 }));
            var form = Import(new[] { file }, true);

            Assert.Equal(new[] { "0: frame 0, 6 ticks", "1: frame 1, 3 ticks", "2: frame 2, 12 ticks" },
                Find<ListBox>(form, "FramesListBox").Items.Cast<string>());
        }

        [Fact]
        public void DuplicateGroupNamesAreNotSaved()
        {
            var form = Open();
            // The group file is kept as raw bytes, to check that a refused save leaves it exactly
            // as it was.
            var before = File.ReadAllBytes(Path.Combine(Data, "Animation_Group_Data.xml"));
            Find<Button>(form, "AddGroupButton").PerformClick();
            Find<TextBox>(form, "GroupNameTextBox").Text = "Knight-Lance";
            var save = Field<ToolStripMenuItem>(form, "File_SaveToolStripItem");

            // Yes answers the "Save" prompt. The duplicate name then raises a second dialog, and
            // nothing is written.
            Assert.Equal(new[] { "Save", "Duplicate Animation Group Names" }, WithDialogs(save.PerformClick, DialogResult.Yes));
            Assert.Equal(before, File.ReadAllBytes(Path.Combine(Data, "Animation_Group_Data.xml")));
            // The new group gets four slots, and renaming it removes the clash, so this save goes
            // through with only the prompt.
            Call(form, "set_animation_count", 4);
            Find<TextBox>(form, "GroupNameTextBox").Text = "Knight-Axe";
            Assert.Equal(new[] { "Save" }, WithDialogs(save.PerformClick, DialogResult.Yes));
            form.Close();

            form = Open();
            Assert.Equal(new[] { "Knight-Sword", "Knight-Lance", "Knight-Axe" }, Find<ListBox>(form, "GroupListBox").Items.Cast<string>());
            // Axe's slots follow Lance's ids 4-5, so they run 6-9, and slot index 3 holds id 9.
            Assert.Equal(9, Animation(form, 2, 3).id);
            form.Close();
        }

        [Fact]
        public void CopiedAnimationPastesOverAnotherSlot()
        {
            var form = Open();
            var list = Find<ListBox>(form, "AnimationListBox");
            // Copies the selected slot, Attack at index 0.
            Call(form, "copy_animation");
            list.ClearSelected();
            // Selection is cleared first so the paste targets only slot 3.
            list.SelectedIndex = 2;
            Call(form, "paste_animation");

            // The pasted slot keeps its own id 3 but takes Attack's name and frames.
            Assert.Equal("0003: Attack", list.Items[2]);
            Assert.Equal(3, Animation(form, 0, 2).id);
            Assert.Equal(2, Animation(form, 0, 2).Frames[0].Upper_Frames[0].frame_id);
            // The frames are copies, not the copied animation's objects, so editing one slot
            // leaves the other alone.
            Assert.NotSame(Animation(form, 0, 0).Frames[0], Animation(form, 0, 2).Frames[0]);
            Call(form, "save_animations");
            form.Close();
        }

        // The battler animation sets editor, over the same content folder.
        UserControl BattlerEditor()
        {
            // Passing true makes Type.GetType throw if the type can't be loaded; the editor is
            // built with Dir as its content root.
            var type = Type.GetType("TactileCoreEditor.TactileBattlerEditor.TactileBattlerEditor, TactileCoreEditor", true);
            var editor = (UserControl)Activator.CreateInstance(type, Dir);
            var host = new Form { Size = new Size(1000, 700) };
            editor.Dock = DockStyle.Fill;
            host.Controls.Add(editor);
            Forms.Add(host);
            host.Show();
            Application.DoEvents();
            return editor;
        }

        // Runs action; every new modal dialog is recorded by caption and closed with result.
        static List<string> WithDialogs(Action action, DialogResult result)
        {
            // The callback sets each dialog's result, which closes it; the captions come back in
            // the order the dialogs appeared.
            return TestSupport.WithDialogs(action, f => f.DialogResult = result);
        }

        [Fact]
        public void BattlerSetIdleListSavesAndReadsBack()
        {
            // A single set keyed "Knight-1", so the editor opens on it.
            Write("Animation_Battler_Data.xml", new Dictionary<string, TactileLibrary.Battler.Battle_Animation_Association_Set> {
                { "Knight-1", new TactileLibrary.Battler.Battle_Animation_Association_Set { Key = "Knight-1" } } });
            var editor = BattlerEditor();
            // With the set keyed "Knight-1", the editor reports the class name "Knight".
            Assert.Equal("Knight", ((TactileCoreEditor.Interfaces.IClassNameEditor)editor).ClassName);
            Find<TextBox>(editor, "IdleTextBox").Text = "1, 2, 5";
            Assert.Equal(new[] { "Save" }, WithDialogs(Find<Button>(editor, "SaveButton").PerformClick, DialogResult.Yes));

            // A second editor rereads the saved file, so the idle list must have reached disk.
            editor = BattlerEditor();
            Assert.Equal("1, 2, 5", Find<TextBox>(editor, "IdleTextBox").Text);
            // Idle previews the animation with id 1.
            Assert.Equal(new[] { "Animation Preview" }, WithDialogs(Find<Button>(editor, "DefaultPreviewButton").PerformClick, DialogResult.OK));
        }
        [Fact]
        public void BattlerAttackEntriesSaveWithTheirSet()
        {
            Write("Animation_Battler_Data.xml", new Dictionary<string, TactileLibrary.Battler.Battle_Animation_Association_Set> {
                { "Knight-1", new TactileLibrary.Battler.Battle_Animation_Association_Set { Key = "Knight-1" } } });
            var editor = BattlerEditor();
            // Tab 1 holds the attack sets.
            Find<TabControl>(editor, "BattlerTabs").SelectedIndex = 1;
            // The new set's dialog is accepted with OK and the set shows as "Normal".
            WithDialogs(Find<Button>(editor, "AddAttackSetButton").PerformClick, DialogResult.OK);
            Assert.Equal(new[] { "Normal" }, Find<ListBox>(editor, "AttackSetListBox").Items.Cast<string>());
            WithDialogs(Find<Button>(editor, "AddHoldButton").PerformClick, DialogResult.OK);
            Find<TextBox>(editor, "HoldTextBox").Text = "7, 8";
            // The quick select picks the miss outcome for preview.
            Find<Button>(editor, "QuickSelectMissButton").PerformClick();
            // An entry that defines no outcome plays for a miss too.
            Assert.Equal("7, 8", Find<TextBox>(editor, "HoldPreviewTextBox").Text);
            Assert.Equal(new[] { "Save" }, WithDialogs(Find<Button>(editor, "SaveButton").PerformClick, DialogResult.Yes));

            // The file is read back directly, to check that the hold entry is stored inside its
            // attack set.
            using (var reader = XmlReader.Create(Path.Combine(Data, "Animation_Battler_Data.xml")))
            {
                var saved = IntermediateSerializer.Deserialize<Dictionary<string, TactileLibrary.Battler.Battle_Animation_Association_Set>>(reader, null);
                Assert.Equal(new[] { 7, 8 }, saved["Knight-1"].AttackSets.Single().Hold.Single().Ids);
            }
        }
    }
}
