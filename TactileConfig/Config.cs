using System.Collections.Generic;
using System.Collections.ObjectModel;
using TactileLibrary.Config;

namespace TactileConfig
{
    /// <summary>The game's configuration sections, with working defaults.</summary>
    public static class Config
    {
        public static ActorConfig Actor = new ActorConfig();
        public static BattleSceneConfig BattleScene = new BattleSceneConfig();
    }
}

namespace Tactile
{
    public static class Config
    {
        /// <summary>Number of event variables.</summary>
        public const int EVENT_DATA_LENGTH = 256;
    }

    public enum Difficulty_Modes { Normal, Hard }

    public static class Constants
    {
        public static class Map
        {
            /// <summary>Tile size in pixels.</summary>
            public const int TILE_SIZE = 16;
        }

        public static class Team
        {
            public const int NUM_TEAMS = 4;
            private static readonly string[] TEAM_NAMES = { "Player", "Enemy", "Citizen", "Intruder" };

            /// <summary>Name of a team, 1..NUM_TEAMS.</summary>
            public static string team_name(int team) =>
                team >= 1 && team <= NUM_TEAMS ? TEAM_NAMES[team - 1] : $"Team {team}";

            /// <summary>Whether a team's map sprites face the other way (all but the player team).</summary>
            public static bool flipped_map_sprite(int team) => team != 1;
        }

        public static class Difficulty
        {
            /// <summary>Suffix appended to save-dependent keys for each difficulty that has one.</summary>
            public static readonly IDictionary<Difficulty_Modes, char> DIFFICULTY_SAVE_APPEND =
                new ReadOnlyDictionary<Difficulty_Modes, char>(new Dictionary<Difficulty_Modes, char> { { Difficulty_Modes.Hard, 'H' } });
        }
    }

    public static class Recolor
    {
        /// <summary>Other ramp names a recolour key applies to by default.</summary>
        public static readonly Dictionary<string, string[]> RAMP_DEFAULT_OTHER_NAMES = new Dictionary<string, string[]>
        {
            { "Armor", new[] { "Armor2", "Cloth" } },
            { "Cloth", new[] { "Cloth2", "Cape" } },
            { "Hair", new[] { "Hair2" } },
            { "Skin", new[] { "Skin2" } },
            { "Trim", new[] { "Trim2", "Metal" } },
        };
    }
}
