/*
 * Holds a Warp Unit event's three string arguments (unit id, x and y) behind change-notifying
 * properties that the editor form binds to. The arguments are read from and written back as
 * positions 0, 1 and 2, and the editor form type is reported through editor_form_type.
 */
using System;
using TactileLibrary;

namespace TactileEventEditor
{
    class WarpUnitEventTranslator : EventControlTranslator
    {
        string UnitId = "";
        string X = "";
        string Y = "";

        /// <summary>
        /// The unit's Id
        /// </summary>
        public string unit_id
        {
            get { return UnitId; }
            set { SetField(ref UnitId, value, () => this.unit_id); }
        }
        /// <summary>
        /// The x coordinate (value or variable)
        /// </summary>
        public string x
        {
            get { return X; }
            set { SetField(ref X, value, () => this.x); }
        }
        /// <summary>
        /// The y coordinate (value or variable)
        /// </summary>
        public string y
        {
            get { return Y; }
            set { SetField(ref Y, value, () => this.y); }
        }

        /// <summary>
        /// Arguments 0, 1 and 2 go straight into the fields, bypassing the setters, so no property
        /// change is raised here.
        /// </summary>
        internal override void set_event_data(Event_Control event_code)
        {
            get_event_string(ref UnitId, 0, event_code);
            get_event_string(ref X, 1, event_code);
            get_event_string(ref Y, 2, event_code);
        }

        internal override string[] event_value
        {
            get
            {
                return new string[] { UnitId.ToString(), X.ToString(), Y.ToString() };
            }
        }

        /// <summary>
        /// A numeric id such as "5" reads as "Warp Unit: Unit5;  3, 7" when X is 3 and Y is 7. Any
        /// other id is shown as written.
        /// </summary>
        public override string ToString()
        {
            int intUnitId;
            var isNumber = int.TryParse(UnitId, out intUnitId);
            return String.Format("Warp Unit: {0};  {1}, {2}",
                isNumber ? "Unit" + intUnitId.ToString() : UnitId, X, Y);
        }

        internal override Type editor_form_type
        {
            get
            {
                return typeof(WarpUnitEventControlEditor);
            }
        }
    }
}
