/*
 * Builds a read-only plain text report comparing the unit placements of two unit data files. The
 * constructor loads both files through UnitMetricsForm.load_unit_data and hands them to
 * diff_report. That method pairs units across the two files, sorts the pairs into moved and
 * changed, and takes the unpaired units as added or removed. It then compares reinforcements by
 * position and ends with unit counts per team for both files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using TactileLibrary;

namespace TactileCoreEditor
{
    /// <summary>
    /// Lists what changed from one unit data file to another: units added, removed, moved and
    /// changed, changed reinforcements, and the unit counts by team of both files.
    /// </summary>
    public partial class UnitDiffForm : Form
    {
        public UnitDiffForm(string basePath, string otherPath, string contentDirectory)
        {
            InitializeComponent();

            string baseName = Path.GetFileNameWithoutExtension(basePath);
            string otherName = Path.GetFileNameWithoutExtension(otherPath);
            Text = $"Unit Diff: {baseName} -> {otherName}";
            ReportTextBox.Text = diff_report(
                UnitMetricsForm.load_unit_data(basePath), UnitMetricsForm.load_unit_data(otherPath));
        }

        static string describe(Data_Unit unit)
        {
            // Falls back to the type alone when the unit has no identifier; the team label comes
            // from UnitMetricsForm.
            string name = string.IsNullOrEmpty(unit.identifier) ? unit.type : $"{unit.type} \"{unit.identifier}\"";
            return $"{name} ({UnitMetricsForm.team_name(UnitMetricsForm.unit_team(unit))})";
        }

        /// <summary>
        /// Casting truncates, so a location of (3.0, 7.0) prints as (3, 7).
        /// </summary>
        static string loc(Vector2 v) => $"({(int)v.X}, {(int)v.Y})";

        /// <summary>
        /// Location is not compared, so a unit that only moved is not counted as changed.
        /// </summary>
        static bool same_unit(Data_Unit a, Data_Unit b) =>
            a.type == b.type && a.data == b.data && a.identifier == b.identifier;

        /// <summary>
        /// Units with the same identifier in both files are the same unit, wherever they stand;
        /// the rest are paired by location. A paired unit at another location has moved; one whose
        /// type or data differs has changed. Unpaired units were added or removed.
        /// </summary>
        internal static string diff_report(Map_Unit_Data baseData, Map_Unit_Data otherData)
        {
            var baseUnits = new Dictionary<Vector2, Data_Unit>(baseData.Units);
            var otherUnits = new Dictionary<Vector2, Data_Unit>(otherData.Units);
            var pairs = new List<Tuple<Vector2, Vector2>>();

            foreach (var pair in baseUnits)
            {
                string id = pair.Value.identifier;
                if (string.IsNullOrEmpty(id))
                    continue;
                var match = otherUnits.Where(x => x.Value.identifier == id).ToList();
                // Pairs by identifier only when the identifier occurs exactly once in each file.
                // If either file has it twice, those units fall through to pairing by location.
                if (match.Count == 1 && baseUnits.Count(x => x.Value.identifier == id) == 1)
                    pairs.Add(Tuple.Create(pair.Key, match[0].Key));
            }
            foreach (var key in baseUnits.Keys)
                if (otherUnits.ContainsKey(key) && !pairs.Any(x => x.Item1 == key || x.Item2 == key))
                    pairs.Add(Tuple.Create(key, key));

            var moved = new List<string>();
            var changed = new List<string>();
            foreach (var pair in pairs)
            {
                Data_Unit a = baseUnits[pair.Item1], b = otherUnits[pair.Item2];
                // A pair can be both moved and changed and then appears in both sections;
                // descriptions use the other file's unit.
                if (pair.Item1 != pair.Item2)
                    moved.Add($"{describe(b)}: {loc(pair.Item1)} -> {loc(pair.Item2)}");
                if (!same_unit(a, b))
                    changed.Add($"{describe(b)} at {loc(pair.Item2)}");
            }
            // A unit not on its file's side of any pair counts as added (other file) or removed
            // (base file).
            var added = otherUnits.Where(x => !pairs.Any(p => p.Item2 == x.Key))
                .Select(x => $"{describe(x.Value)} at {loc(x.Key)}").ToList();
            var removed = baseUnits.Where(x => !pairs.Any(p => p.Item1 == x.Key))
                .Select(x => $"{describe(x.Value)} at {loc(x.Key)}").ToList();

            // Reinforcements have no location, so they are compared by their place in the list.
            var reinforcements = new List<string>();
            // For example, 3 base and 5 other reinforcements report #3 and #4 as added, and report
            // any of #0 to #2 as changed where same_unit fails.
            int count = Math.Max(baseData.Reinforcements.Count, otherData.Reinforcements.Count);
            for (int i = 0; i < count; i++)
            {
                if (i >= baseData.Reinforcements.Count)
                    reinforcements.Add($"Added #{i}: {describe(otherData.Reinforcements[i])}");
                else if (i >= otherData.Reinforcements.Count)
                    reinforcements.Add($"Removed #{i}: {describe(baseData.Reinforcements[i])}");
                else if (!same_unit(baseData.Reinforcements[i], otherData.Reinforcements[i]))
                    reinforcements.Add($"Changed #{i}: {describe(otherData.Reinforcements[i])}");
            }

            var report = new StringBuilder();
            append_section(report, "Added", added);
            append_section(report, "Removed", removed);
            append_section(report, "Moved", moved);
            append_section(report, "Changed", changed);
            append_section(report, "Reinforcements", reinforcements);

            report.AppendLine("Units by team:");
            append_team_counts(report, baseData.Units.Values, otherData.Units.Values);
            report.AppendLine("Reinforcements by team:");
            append_team_counts(report, baseData.Reinforcements, otherData.Reinforcements);
            return report.ToString();
        }

        static void append_section(StringBuilder report, string title, List<string> lines)
        {
            // Every section is written with its count, even when empty, followed by a blank line.
            report.AppendLine($"{title}: {lines.Count}");
            foreach (string line in lines)
                report.AppendLine("  " + line);
            report.AppendLine();
        }

        static void append_team_counts(StringBuilder report, IEnumerable<Data_Unit> baseUnits, IEnumerable<Data_Unit> otherUnits)
        {
            var baseCounts = UnitMetricsForm.team_counts(baseUnits);
            var otherCounts = UnitMetricsForm.team_counts(otherUnits);
            // Teams from either file are listed in ascending order, and a team missing from one
            // file counts as 0 there; a team only in the base file prints as, say, 2 -> 0.
            foreach (int team in baseCounts.Keys.Union(otherCounts.Keys).OrderBy(x => x))
            {
                int a = baseCounts.ContainsKey(team) ? baseCounts[team] : 0;
                int b = otherCounts.ContainsKey(team) ? otherCounts[team] : 0;
                report.AppendLine($"  {UnitMetricsForm.team_name(team)}: {a} -> {b}");
            }
        }
    }
}
