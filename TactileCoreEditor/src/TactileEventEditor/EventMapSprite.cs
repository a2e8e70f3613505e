using System.Drawing;

namespace TactileEventEditor
{
    /// <summary>
    /// A unit drawn on the map location picker: its team, its map sprite file in
    /// Graphics/Characters and its tile.
    /// </summary>
    public class EventMapSprite
    {
        public int Team;
        public string Filename;
        public Point Loc;
    }
}
