/*
 * Lets the user edit a Warp Unit event's unit id and x/y target through bound controls and a
 * clickable map. Setup reads the unit data files and the weapon types file under the content
 * directory while holding the shared IO lock. It passes the results to the unit and coordinate
 * controls. Coordinates stay in step both ways: a map click writes X and Y into the number
 * controls and the translator, and changing either number moves the map marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;
using TactileCoreEditor;

namespace TactileEventEditor
{
    /// <summary>
    /// Form for editing a Warp Unit event.
    /// </summary>
    partial class WarpUnitEventControlEditor : EventControlEditor
    {
        public WarpUnitEventControlEditor()
            : base()
        {
            InitializeComponent();

            // Map clicks update the number controls, and number edits move the map marker, so both
            // views of the coordinates stay in step.
            MapLocControl.MapLocChanged += new MouseEventHandler(MapLocControl_MapLocChanged);
            LocXNumberControl.ValueChanged += new EventHandler(LocXNumberControl_ValueChanged);
            LocYNumberControl.ValueChanged += new EventHandler(LocYNumberControl_ValueChanged);
        }

        internal override void set_event_control(EventControlTranslator translator)
        {
            WarpUnitEventTranslator t = translator as WarpUnitEventTranslator;
            this.Translator = t;

            // Load all Data files in Unit Data
            Dictionary<string, List<string>> unitIdToIdentifers = null;
            Dictionary<string, Map_Unit_Data> unitDataFiles = load_unit_data_files();
            if (unitDataFiles != null)
            {
                // Keeps only files with at least one non-empty identifier among their units or
                // reinforcements, mapping each file name to its distinct identifiers, units first.
                // Union drops duplicates, so an identifier used in both places appears once. The
                // dictionary stays null if the files could not be read.
                unitIdToIdentifers = unitDataFiles
                    .Where(x => x.Value.Units.Values.Any(y => !string.IsNullOrEmpty(y.identifier)) ||
                        x.Value.Reinforcements.Any(y => !string.IsNullOrEmpty(y.identifier)))
                        .ToDictionary(
                            p => p.Key,
                            p => p.Value.Units.Values.Where(x => !string.IsNullOrEmpty(x.identifier))
                                .Select(x => x.identifier)
                                .Union(p.Value.Reinforcements.Where(x => !string.IsNullOrEmpty(x.identifier))
                                   .Select(x => x.identifier))
                                .ToList());
            }

            // Load Weapon Types file
            List<WeaponType> weaponTypes = load_weapon_types();

            // Map Location Control
            MapLocControl.set_loc(t.x, t.y);
            MapLocControl.set_event_control(base.ContentDirectory, base.EventChapterKey);

            // Unit Id Control
            UnitIdNumberControl.set_event_control(
                t.unit_id, unitIdToIdentifers, base.EventChapterKey);
            // Each control is given its current value before binding, and the binding carries
            // later EventText edits back to the matching translator property.
            UnitIdNumberControl.DataBindings.Add("EventText", t, "unit_id");

            // X Control
            LocXNumberControl.set_event_control(t.x, weaponTypes);
            LocXNumberControl.DataBindings.Add("EventText", t, "x");

            // Y Control
            LocYNumberControl.set_event_control(t.y, weaponTypes);
            LocYNumberControl.DataBindings.Add("EventText", t, "y");
        }

        /// <summary>
        /// Combines the current X and Y numbers into a point for the map marker; it runs whenever
        /// either value changes.
        /// </summary>
        private void refresh_map_loc()
        {
            MapLocControl.set_map_loc(new System.Drawing.Point(
                LocXNumberControl.value,
                LocYNumberControl.value));
        }

        private Dictionary<string, Map_Unit_Data> load_unit_data_files()
        {
            // Holds the shared IO lock for the whole directory scan, so these reads don't
            // interleave with other code that uses the same lock.
            lock (TactileCoreEditor.TactileCoreEditorForm.IoLock)
            {
                try
                {
                    // Results are keyed by file name without extension, so "Ch1.xml" becomes
                    // "Ch1". A missing directory or a FileNotFoundException gives null rather than
                    // an empty dictionary.
                    string xmlDirectory = Path.Combine(base.ContentDirectory, "Data", "Map Data", "Unit Data");
                    if (Directory.Exists(xmlDirectory))
                    {
                        var xmlFiles = Directory.GetFiles(xmlDirectory);
                        var unitFiles = new Dictionary<string, Map_Unit_Data>();
                        foreach (var filename in xmlFiles)
                        {
                            using (XmlReader reader = XmlReader.Create(filename))
                            {
                                try
                                {
                                    // A file that fails to deserialize is skipped silently, as is
                                    // one whose base name is already a key so Add throws. The scan
                                    // then continues.
                                    var data = IntermediateSerializer.Deserialize<Map_Unit_Data>(reader, null);
                                    unitFiles.Add(Path.GetFileNameWithoutExtension(filename), data);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }

                        return unitFiles;
                    }
                }
                catch (FileNotFoundException) { }
            }

            return null;
        }

        private List<WeaponType> load_weapon_types()
        {
            lock (TactileCoreEditor.TactileCoreEditorForm.IoLock)
            {
                try
                {
                    // Returns null when the file is missing or unreadable, or when its list is
                    // empty, because Max on an empty list throws and the catch swallows it.
                    var file = Path.Combine(base.ContentDirectory, "Weapon_Types.xml");
                    if (File.Exists(file))
                    {
                        try
                        {
                            var weaponTypes = new List<WeaponType>();
                            using (XmlReader reader = XmlReader.Create(file))
                            {
                                var loadedWeaponTypes = IntermediateSerializer.Deserialize<List<WeaponType>>(reader, null);

                                // Ensure all weapon type types are accounted for
                                for (int i = 0; i <= loadedWeaponTypes.Max(x => x.Key); i++)
                                {
                                    // Fills gaps so that list index equals Key: keys {0, 2, 3}
                                    // give four entries, with a blank WeaponType { Key = 1 } at
                                    // index 1. If a key repeats, FirstOrDefault takes the first,
                                    // and negative keys are left out.
                                    var weaponType = loadedWeaponTypes.FirstOrDefault(x => x.Key == i);
                                    if (weaponType == null)
                                        weaponType = new WeaponType() { Key = i };

                                    weaponTypes.Add(weaponType);
                                }
                            }
                            return weaponTypes;
                        }
                        catch (Exception) { }
                    }
                }
                catch (FileNotFoundException) { }
            }

            return null;
        }

        #region Events

        private void MapLocControl_MapLocChanged(object sender, MouseEventArgs e)
        {
            var loc = MapLocControl.MapLoc;
            LocXNumberControl.value = loc.X;
            LocYNumberControl.value = loc.Y;
            // WriteValue pushes each control's EventText into the translator's x and y straight
            // away, instead of waiting for the binding's normal update.
            LocXNumberControl.DataBindings["EventText"].WriteValue();
            LocYNumberControl.DataBindings["EventText"].WriteValue();
        }

        private void LocXNumberControl_ValueChanged(object sender, EventArgs e)
        {
            refresh_map_loc();
        }

        private void LocYNumberControl_ValueChanged(object sender, EventArgs e)
        {
            refresh_map_loc();
        }

        #endregion
    }
}
