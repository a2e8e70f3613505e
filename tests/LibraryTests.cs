/*
 * Unit tests for the shared game library. Each fact builds a small object in memory, passes it
 * through a serializer, copy constructor or editing helper, and asserts on the result. Round trips
 * go one of two ways: through the intermediate-serializer helpers of IntermediateSerializerTests,
 * or through the types' own BinaryWriter and BinaryReader methods over a MemoryStream that is
 * rewound before reading. TestPalette and Layer build a fresh fixture on every call, so no state
 * is shared between facts.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using TactileLibrary;
using TactileLibrary.Palette;
using Xunit;

namespace TactileCoreEditor.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void Maybe_NothingEqualsNothingButNotAValue()
        {
            Maybe<int> nothing = new Maybe<int>();
            Assert.True(nothing == Maybe<int>.Nothing);
            Assert.True(nothing != 3);
            Assert.True(nothing != -2);
            Assert.False(nothing == (Maybe<int>)0);
            Maybe<int> three = 3;
            Assert.True(three == 3);
            Assert.True(three != Maybe<int>.Nothing);
        }

        [Fact]
        public void Battle_Animation_Data_RoundTripsThroughIntermediateSerializer()
        {
            var frame = new Battle_Frame_Data { time = 4, flash = new[] { 1, 2 } };
            frame.sounds.Add(new Sound_Data(1, "Hit"));
            frame.Lower_Frames.Add(new Battle_Frame_Image_Data { frame_id = 3, loc = new Vector2(8, -2), scale = new Vector2(1, 1), parent_index = -1, flipped = true });
            var animation = new Battle_Animation_Data { id = 7, name = "Knight-Sword-Attack", loop = true };
            animation.Frames.Add(frame);
            animation.Tween_Data.Add(new Battle_Animation_Tween_Data { layer = 0, function = Frame_Tween_Functions.Sine_Out, end_frame = 1, magnitude = 0.5f });
            // The animation is wrapped in a dictionary keyed by its id, and the same dictionary
            // type is read back, so copy[7] is the deserialized animation.
            var copy = IntermediateSerializerTests.Read<Dictionary<int, Battle_Animation_Data>>(
                IntermediateSerializerTests.Write(new Dictionary<int, Battle_Animation_Data> { [7] = animation }));
            var read = copy[7];
            Assert.Equal("Knight-Sword-Attack", read.name);
            Assert.True(read.loop);
            Assert.Equal(new[] { 1, 2 }, read.Frames[0].flash);
            Assert.Equal("Hit", read.Frames[0].sounds[0].Value);
            // Compares the whole layer object rather than single fields, so it passes only if the
            // type's equality treats the read layer as equal to the written one.
            Assert.Equal(frame.Lower_Frames[0], read.Frames[0].Lower_Frames[0]);
            Assert.Equal(Frame_Tween_Functions.Sine_Out, read.Tween_Data[0].function);
            Assert.Equal(0.5f, read.Tween_Data[0].magnitude);
        }

        [Fact]
        public void Data_Support_CopyDoesNotShareSupports()
        {
            var source = new Data_Support { Key = "A-B", Id1 = 1, Id2 = 2 };
            source.Supports.Add(new Support_Entry(10, "f", "b"));
            // Clearing the copy's list must leave the source's single entry in place, which shows
            // the copy constructor gives the copy its own Supports list.
            var copy = new Data_Support(source);
            copy.Supports.Clear();
            Assert.Single(source.Supports);
            Assert.Equal("A-B", copy.Key);
        }

        [Fact]
        public void Data_Class_WriteReadRoundTrip()
        {
            var original = new Data_Class { Id = 4, Name = "Knight", Description = "Armored\nunit", Tier = 1, Mov = 4 };
            original.Class_Types.Add(ClassTypes.Armored);
            original.Max_WLvl.AddRange(new[] { 3, 0, 1 });
            // Indexing [1][0][2] on a freshly constructed Data_Class only works if the constructor
            // already allocates the nested Generic_Stats arrays.
            original.Generic_Stats[1][0][2] = 7;
            original.Caps = new[] { new[] { 60, 25, 20, 20, 30, 20, 20 }, new[] { 60, 24, 21, 21, 29, 21, 20 } };
            original.Promotion[9] = new[] { new[] { 2, 1 }.ToList(), new[] { 40, 0, 0 }.ToList() };
            original.Skills.Add(new ClassSkill(10, 5));

            var stream = new MemoryStream();
            original.write(new BinaryWriter(stream));
            // Rewinding is required; without it the reader would start at the end of what was just
            // written.
            stream.Position = 0;
            Data_Class copy = Data_Class.read(new BinaryReader(stream));

            Assert.Equal(original.Name, copy.Name);
            Assert.Equal(original.Description, copy.Description);
            Assert.Equal(ClassTypes.Armored, Assert.Single(copy.Class_Types));
            Assert.Equal(original.Max_WLvl, copy.Max_WLvl);
            Assert.Equal(7, copy.Generic_Stats[1][0][2]);
            Assert.Equal(original.Caps[1], copy.Caps[1]);
            Assert.Equal(new[] { 40, 0, 0 }, copy.Promotion[9][1]);
            Assert.Equal(5, copy.Skills.Single().SkillId);
            // Position equal to Length means read consumed exactly the bytes write produced, so a
            // field written but not read back, or the reverse, fails here.
            Assert.Equal(stream.Length, stream.Position);
        }

        [Fact]
        public void Data_Tileset_WriteReadContentRoundTrip()
        {
            var original = new Data_Tileset { Id = 3, Name = "Plains", Graphic_Name = "plains", BattlebackSuffix = "" };
            original.Animated_Tile_Names.Add("Water");
            original.Animated_Tile_Data.Add(new Rectangle(16, 32, 48, 16));
            original.Terrain_Tags.AddRange(new[] { 1, 1, 5 });

            // The cast selects the TactileDataContent Write method, which pairs with the static
            // ReadContent used below.
            var stream = new MemoryStream();
            ((TactileDataContent)original).Write(new BinaryWriter(stream));
            stream.Position = 0;
            Data_Tileset copy = Data_Tileset.ReadContent(new BinaryReader(stream));

            Assert.Equal("Plains", copy.Name);
            Assert.Equal(original.Animated_Tile_Names, copy.Animated_Tile_Names);
            Assert.Equal(original.Animated_Tile_Data, copy.Animated_Tile_Data);
            Assert.Equal(original.Terrain_Tags, copy.Terrain_Tags);
        }

        /// <summary>
        /// Builds a layer with only a frame id and a parent index, where -1 means no parent; those
        /// are all the frame-indexing facts need.
        /// </summary>
        private static Battle_Frame_Image_Data Layer(int frameId, int parent) =>
            new Battle_Frame_Image_Data { frame_id = frameId, parent_index = parent };

        [Fact]
        public void Battle_Frame_Data_CombinedIndexAndDeleteFixUp()
        {
            var frame = new Battle_Frame_Data();
            frame.Lower_Frames.Add(Layer(10, -1));
            frame.Lower_Frames.Add(Layer(11, 0));
            frame.Upper_Frames.Add(Layer(20, 1));
            frame.Upper_Frames.Add(Layer(21, 2));

            // image_data uses one combined index: Lower_Frames first, then Upper_Frames. With two
            // lower layers, index 2 is Upper_Frames[0] (frame 20) and index 3 is Upper_Frames[1]
            // (frame 21).
            Assert.Equal(10, frame.image_data(0).frame_id);
            Assert.Equal(20, frame.image_data(2).frame_id);
            Assert.Equal(21, frame.image_data(3).frame_id);

            // fix_delete_parent runs before RemoveAt, while index 1 still names the layer being
            // deleted. Layer 20 pointed at 1, so it becomes -1; layer 21 pointed at 2, so it
            // shifts to 1, which after removal is layer 20 again.
            frame.fix_delete_parent(1);
            frame.Lower_Frames.RemoveAt(1);

            Assert.Equal(-1, frame.image_data(1).parent_index); // its parent was deleted
            Assert.Equal(1, frame.image_data(2).parent_index);  // parent 2 shifted down to 1
        }

        [Fact]
        public void Battle_Frame_Data_SwitchToUpperKeepsParentLinks()
        {
            var frame = new Battle_Frame_Data();
            frame.Lower_Frames.Add(Layer(10, -1));
            frame.Lower_Frames.Add(Layer(11, -1));
            frame.Upper_Frames.Add(Layer(20, 0));
            frame.Upper_Frames.Add(Layer(21, 1));

            // The parent fix-up runs first, and then lower layer 0 (frame 10) moves to the end of
            // Upper_Frames, making the combined order 11, 20, 21, 10. Layer 20 must now point at
            // index 3 and layer 21 at index 0, so the assertions check parents by frame id.
            frame.fix_switch_to_upper_parent(0);
            var moved = frame.Lower_Frames[0];
            frame.Lower_Frames.RemoveAt(0);
            frame.Upper_Frames.Add(moved);

            Assert.Equal(10, frame.image_data(frame.image_data(1).parent_index).frame_id);
            Assert.Equal(11, frame.image_data(frame.image_data(2).parent_index).frame_id);
        }

        /// <summary>
        /// Three opaque colours of the same hue with different lightness sit at indices 0 to 2, and
        /// a fully transparent colour sits at index 3.
        /// </summary>
        private static SpritePalette TestPalette()
        {
            var palette = new SpritePalette();
            foreach (var c in new[] { new Color(40, 20, 20, 255), new Color(200, 100, 100, 255), new Color(120, 60, 60, 255), new Color(0, 0, 0, 0) })
                palette.Entries.Add(new PaletteEntry(c));
            return palette;
        }

        [Fact]
        public void SpritePalette_AddColorToRampKeepsLightnessOrderAndIndices()
        {
            var palette = TestPalette();
            palette.AddRamp();
            // Colours are added in the order 1, 0, 2, yet the ramp reads 0, 2, 1, which is darkest
            // (40,20,20), then (120,60,60), then lightest (200,100,100). So the ramp is kept
            // sorted by lightness, not by insertion.
            palette.AddColorToRamp(1, 0);
            palette.AddColorToRamp(0, 0);
            palette.AddColorToRamp(2, 0);

            Assert.Equal(new[] { 0, 2, 1 }, Enumerable.Range(0, palette.RampSize(0)).Select(i => palette.ColorIndex(0, i)));
            // RampColorIndex gives the colour's position within ramp 0, while ColorIndex returns
            // -1 for a colour absent from the palette.
            Assert.Equal(1, palette.RampColorIndex(0, new Color(120, 60, 60, 255)));
            Assert.Equal(-1, palette.ColorIndex(new Color(1, 2, 3, 255)));
            // Every palette colour except the transparent one is in a ramp.
            Assert.Equal(new[] { new Color(0, 0, 0, 0) }, palette.GetPalette().Except(palette.AllRampColors()));

            // Moving a palette colour keeps ramps pointing at the same colours.
            Assert.True(palette.MoveColor(0, 3));
            // After entry 0 moves to index 3, the ramp's first slot reads 3. Moving an entry onto
            // its own index reports false.
            Assert.Equal(3, palette.ColorIndex(0, 0));
            Assert.False(palette.MoveColor(1, 1));
        }

        [Fact]
        public void SpritePalette_CloneIsIndependent()
        {
            var palette = TestPalette();
            // Remapping entry 0 in the clone leaves the original entry's Color still equal to its
            // Value, so the two palettes do not share entries.
            var clone = (SpritePalette)palette.Clone();
            clone.RemapColor(0, Color.White);
            Assert.Equal(palette.GetEntry(0).Value, palette.GetEntry(0).Color);
            Assert.Equal(Color.White, clone.GetEntry(0).Color);
        }
    
        [Fact]
        public void TextCommand_SpeakerCueAndTagRemoval()
        {
            // A verbatim string, so the backslashes reach TextCommand unchanged: a speaker cue
            // with argument 3, a wait tag with argument 8 and a trailing scroll tag.
            string line = @"\s[3]Hello,\w[8] there.\scroll";
            Assert.Equal("3", TextCommand.COMMANDS["S"].regex().Match(line).Groups[1].Value);
            // With no keep list every tag is stripped. Passing "Scroll" keeps the lowercase
            // \scroll tag, so the keep list matches that tag despite the different case.
            Assert.Equal("Hello, there.", TextCommand.remove_tags(line));
            Assert.Equal(@"Hello, there.\scroll", TextCommand.remove_tags(line, new[] { "Scroll" }));
        }
    }
}
