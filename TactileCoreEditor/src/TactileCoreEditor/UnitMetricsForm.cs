using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;

namespace TactileCoreEditor
{
    /// <summary>
    /// Counts of the units in one unit data file: by type and by team, on the map and as
    /// reinforcements.
    /// </summary>
    public partial class UnitMetricsForm : Form
    {
        public UnitMetricsForm(string unitDataPath, string contentDirectory)
        {
            InitializeComponent();

            Text = $"Unit Metrics: {Path.GetFileNameWithoutExtension(unitDataPath)}";
            Map_Unit_Data units = load_unit_data(unitDataPath);
            ReportTextBox.Text = metrics_report(units);
        }

        internal static Map_Unit_Data load_unit_data(string path)
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                using (var reader = System.Xml.XmlReader.Create(path))
                    return IntermediateSerializer.Deserialize<Map_Unit_Data>(reader, null);
            }
        }

        /// <summary>
        /// The deploy team of a unit: the number before the first '|' on line 1 of a character's
        /// data or line 5 of a generic's (as MapEditorLauncher.draw_units reads it); -1 when
        /// there is none.
        /// </summary>
        internal static int unit_team(Data_Unit unit)
        {
            int line = unit.type == "character" ? 1 : unit.type == "generic" ? 5 : -1;
            string[] lines = unit.data.Split('\n');
            int team;
            if (line >= 0 && lines.Length > line && int.TryParse(lines[line].Split('|')[0], out team))
                return team;
            return -1;
        }

        internal static string team_name(int team) =>
            team < 0 ? "Unknown" : Tactile.Constants.Team.team_name(team);

        /// <summary>
        /// Unit counts per team, teams in ascending order.
        /// </summary>
        internal static SortedDictionary<int, int> team_counts(IEnumerable<Data_Unit> units)
        {
            var counts = new SortedDictionary<int, int>();
            foreach (var unit in units)
            {
                int team = unit_team(unit);
                counts[team] = counts.ContainsKey(team) ? counts[team] + 1 : 1;
            }
            return counts;
        }

        internal static string metrics_report(Map_Unit_Data units)
        {
            var report = new StringBuilder();
            append_counts(report, "Units", units.Units.Values);
            report.AppendLine();
            append_counts(report, "Reinforcements", units.Reinforcements);
            return report.ToString();
        }

        static void append_counts(StringBuilder report, string title, ICollection<Data_Unit> units)
        {
            report.AppendLine($"{title}: {units.Count}");
            foreach (var type in units.GroupBy(x => x.type).OrderBy(x => x.Key))
                report.AppendLine($"  {(string.IsNullOrEmpty(type.Key) ? "(no type)" : type.Key)}: {type.Count()}");
            report.AppendLine($"  with identifier: {units.Count(x => !string.IsNullOrEmpty(x.identifier))}");
            report.AppendLine("  By team:");
            foreach (var pair in team_counts(units))
                report.AppendLine($"    {team_name(pair.Key)}: {pair.Value}");
        }
    }
}
