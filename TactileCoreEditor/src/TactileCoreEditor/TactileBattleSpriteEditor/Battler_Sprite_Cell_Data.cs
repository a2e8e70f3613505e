using System.Drawing;

namespace TactileCoreEditor.TactileBattleSpriteEditor
{
    /// <summary>
    /// Cell size of one battler sprite sheet, stored in src\BattleSprite_Data.xml under the
    /// sheet's filename. Sheets without an entry use the default CELL_SIZE.
    /// </summary>
    public class Battler_Sprite_Cell_Data
    {
        public string Key;
        public int Width;
        public int Height;

        public Size size { get { return new Size(Width, Height); } }
    }
}
