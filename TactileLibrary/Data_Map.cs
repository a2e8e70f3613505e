/*
 * Holds map-related data: the tile grid, tilesets, terrain, unit placements, events, sprite
 * recolour tables and face and frame names. Data_Tileset is the only type here with binary
 * serialization; Write and ReadContent walk the same field order, and Clone reuses the copy
 * constructor. Data_Map takes its column and row counts from the grid's array bounds and keeps its
 * tileset id private behind GetTileset.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;

namespace TactileLibrary
{
    /// <summary>Map tile values; saved as plain text by the editor, not by the content serializer.</summary>
    public class Data_Map
    {
        /// <summary>Tile values, [column, row].</summary>
        public int[,] values;
        private int Tileset;

        /// <summary>
        /// The default is a 0×0 grid, so Columns and Rows return 0 instead of failing on a null
        /// array.
        /// </summary>
        public Data_Map() : this(new int[0, 0], 0) { }
        public Data_Map(int[,] mapvalues, int tileset)
        {
            values = mapvalues;
            Tileset = tileset;
        }
        /// <summary>
        /// Cloning an int[,] copies every element, so the new map's grid can be edited
        /// independently of the source.
        /// </summary>
        public Data_Map(Data_Map source) : this((int[,])source.values.Clone(), source.Tileset) { }

        /// <summary>
        /// Dimension 0 is used for columns, matching the [column, row] indexing of values.
        /// </summary>
        public int Columns => values.GetLength(0);
        public int Rows => values.GetLength(1);
        public int GetTileset() => Tileset;
    }

    public class Data_Tileset : TactileDataContent
    {
        public int Id;
        public string Name = "";
        /// <summary>Graphics/Tilesets/&lt;name&gt;.png</summary>
        public string Graphic_Name = "";
        public string BattlebackSuffix = "";
        /// <summary>Parallel to Animated_Tile_Data.</summary>
        public List<string> Animated_Tile_Names = new List<string>();
        public List<Rectangle> Animated_Tile_Data = new List<Rectangle>();
        /// <summary>Terrain tag per tile value.</summary>
        public List<int> Terrain_Tags = new List<int>();

        public Data_Tileset() { }
        /// <summary>
        /// New lists are made so that edits to the copy don't reach the source; Rectangle is a
        /// struct, so its entries are copied by value.
        /// </summary>
        public Data_Tileset(Data_Tileset source)
        {
            Id = source.Id;
            Name = source.Name;
            Graphic_Name = source.Graphic_Name;
            BattlebackSuffix = source.BattlebackSuffix;
            Animated_Tile_Names = new List<string>(source.Animated_Tile_Names);
            Animated_Tile_Data = new List<Rectangle>(source.Animated_Tile_Data);
            Terrain_Tags = new List<int>(source.Terrain_Tags);
        }

        public override object Clone() => new Data_Tileset(this);

        public override void Write(BinaryWriter writer)
        {
            writer.Write(Id);
            BinaryHelper.WriteString(writer, Name);
            BinaryHelper.WriteString(writer, Graphic_Name);
            BinaryHelper.WriteString(writer, BattlebackSuffix);
            // Names and rectangles are written as two separately counted lists; they stay paired
            // only if both lists have the same length.
            writer.Write(Animated_Tile_Names.Count);
            foreach (string name in Animated_Tile_Names) BinaryHelper.WriteString(writer, name);
            writer.Write(Animated_Tile_Data.Count);
            foreach (Rectangle rect in Animated_Tile_Data)
                BinaryHelper.WriteInts(writer, new[] { rect.X, rect.Y, rect.Width, rect.Height });
            BinaryHelper.WriteInts(writer, Terrain_Tags);
        }

        public static Data_Tileset ReadContent(BinaryReader reader)
        {
            // Initializer assignments run in textual order, so the id and the three strings are
            // read in the order Write wrote them.
            var result = new Data_Tileset
            {
                Id = reader.ReadInt32(),
                Name = BinaryHelper.ReadString(reader),
                Graphic_Name = BinaryHelper.ReadString(reader),
                BattlebackSuffix = BinaryHelper.ReadString(reader),
            };
            // ToList forces the reads now, so the names are consumed before the rectangle count is
            // read.
            result.Animated_Tile_Names = Enumerable.Range(0, reader.ReadInt32()).Select(_ => BinaryHelper.ReadString(reader)).ToList();
            result.Animated_Tile_Data = Enumerable.Range(0, reader.ReadInt32()).Select(_ =>
            {
                int[] r = BinaryHelper.ReadInts(reader);
                // Each entry must hold at least four ints: X, Y, Width, Height.
                return new Rectangle(r[0], r[1], r[2], r[3]);
            }).ToList();
            result.Terrain_Tags = BinaryHelper.ReadInts(reader).ToList();
            return result;
        }
    }

    public class Data_Terrain
    {
        public int Id;
        public string Name = "";
    }

    /// <summary>A unit placed on a map.</summary>
    public class Data_Unit
    {
        /// <summary>"character" or "generic".</summary>
        public string type = "";
        /// <summary>Newline-separated lines of '|'-separated fields.</summary>
        public string data = "";
        public string identifier = "";
    }

    public class Map_Unit_Data
    {
        /// <summary>
        /// Keyed by position, so each position holds at most one unit.
        /// </summary>
        public Dictionary<Vector2, Data_Unit> Units = new Dictionary<Vector2, Data_Unit>();
        public List<Data_Unit> Reinforcements = new List<Data_Unit>();
    }

    public class Event_Control
    {
        /// <summary>Command id.</summary>
        public int Key;
        public string[] Value = new string[0];

        public Event_Control() { }
        public Event_Control(int key) { Key = key; }
        /// <summary>
        /// A null array is replaced by an empty one, so these constructors never leave Value null.
        /// </summary>
        public Event_Control(int key, string[] value) { Key = key; Value = value ?? new string[0]; }
    }

    public class Event_Data
    {
        public string name = "";
        public int trigger, trigger_action, trigger_timing, trigger_turn;
        public List<Event_Control> data = new List<Event_Control>();
    }

    public class Map_Event_Data
    {
        public List<Event_Data> Events = new List<Event_Data>();
    }

    public class MapSpriteRecolorData
    {
        /// <summary>Source colour -> replacement colour by team index.</summary>
        public Dictionary<Color, List<Color>> data = new Dictionary<Color, List<Color>>();
    }

    public class Face_Data
    {
        public string Name = "";
    }

    public class Frame_Data
    {
        public string name = "";
    }
}
