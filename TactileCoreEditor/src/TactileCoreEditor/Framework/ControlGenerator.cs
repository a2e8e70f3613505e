/*
 * Describes one labelled editor input, builds it and binds it to a named property of a binder
 * object. A Builder gathers the optional label, widths, spinner range and enum type, and Build
 * copies them, with the member name, control kind, panel and property name, into a new generator.
 * Generate must run before Bind, because Bind attaches its binding to the Control that Generate
 * creates. Bind uses reflection on the binder's type to choose between read-only and two-way
 * updates, and adds text conversion for string lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TactileCoreEditor.Editors
{
    /// <summary>
    /// Describes one generated editor control: the content member it edits, the kind of control,
    /// the panel it goes in and the binder property it is bound to. Made through Builder.
    /// </summary>
    public class ControlGenerator
    {
        /// <summary>
        /// Name of the edited content member, joined with ControlType to form the control's Name;
        /// TactileEditor also looks it up to find tool tips.
        /// </summary>
        public string MemberName { get; private set; }
        public GeneratedControlType ControlType { get; private set; }
        public Control ParentPanel { get; private set; }
        /// <summary>
        /// Name of the binder property to bind; if the binder's type has no property of that name,
        /// Bind makes the control read-only.
        /// </summary>
        public string BinderProperty { get; private set; }

        /// <summary>
        /// When null, no Label is made; a check box shows this text itself, or empty text when it
        /// is null.
        /// </summary>
        private string LabelText;
        /// <summary>
        /// Zero or less lets the label size itself to its text.
        /// </summary>
        private int LabelWidth;
        /// <summary>
        /// Zero or less keeps the control's default width.
        /// </summary>
        private int ControlWidth;
        /// <summary>
        /// When null, the spinner keeps the NumericUpDown default range and step.
        /// </summary>
        private SpinnerValues SpinnerValues;
        /// <summary>
        /// Only used when it is an enum type, to fill a combo box.
        /// </summary>
        private Type ValueType;

        /// <summary>
        /// The generated input control; null until Generate runs.
        /// </summary>
        public Control Control { get; private set; }
        /// <summary>
        /// The label in front of the control; null for a check box, which shows its own text.
        /// </summary>
        public Label Label { get; private set; }

        /// <summary>
        /// Private, so generators are only made by Builder.Build.
        /// </summary>
        private ControlGenerator() { }

        /// <summary>
        /// Creates the label and the control and adds them, kept together, to ParentPanel.
        /// </summary>
        internal void Generate()
        {
            switch (ControlType)
            {
                case GeneratedControlType.Spinner:
                    var spinner = new NumericUpDown();
                    if (SpinnerValues != null)
                    {
                        spinner.Minimum = SpinnerValues.Minimum;
                        spinner.Maximum = SpinnerValues.Maximum;
                        spinner.Increment = SpinnerValues.Increment;
                        spinner.DecimalPlaces = SpinnerValues.DecimalPlaces;
                    }
                    Control = spinner;
                    break;
                case GeneratedControlType.CheckBox:
                    var check_box = new CheckBox();
                    check_box.Text = LabelText ?? "";
                    check_box.AutoSize = true;
                    Control = check_box;
                    break;
                case GeneratedControlType.ComboBox:
                    var combo_box = new ComboBox();
                    // DropDownList blocks typed text, so SelectedItem can only be one of the
                    // listed values or null.
                    combo_box.DropDownStyle = ComboBoxStyle.DropDownList;
                    // A null or non-enum ValueType leaves the list empty.
                    if (ValueType != null && ValueType.IsEnum)
                        combo_box.Items.AddRange(Enum.GetValues(ValueType).Cast<object>().ToArray());
                    Control = combo_box;
                    break;
                case GeneratedControlType.CharTextBox:
                    var char_box = new TextBox();
                    char_box.MaxLength = 1;
                    Control = char_box;
                    break;
                default:
                    Control = new TextBox();
                    break;
            }
            // For example, member "Speed" with Spinner gives the name "SpeedSpinner".
            Control.Name = MemberName + ControlType;
            // A check box keeps its AutoSize width.
            if (ControlWidth > 0 && ControlType != GeneratedControlType.CheckBox)
                Control.Width = ControlWidth;

            // Label and control share this non-wrapping panel, so they stay side by side even when
            // ParentPanel wraps its contents.
            var pair_panel = new FlowLayoutPanel();
            pair_panel.AutoSize = true;
            pair_panel.WrapContents = false;
            pair_panel.Margin = new Padding(0);
            // Label stays null here, so users of Label must check for null.
            if (ControlType != GeneratedControlType.CheckBox && LabelText != null)
            {
                Label = new Label();
                Label.Text = LabelText;
                Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                Label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                if (LabelWidth > 0)
                    Label.Width = LabelWidth;
                else
                    Label.AutoSize = true;
                pair_panel.Controls.Add(Label);
            }
            pair_panel.Controls.Add(Control);
            ParentPanel.Controls.Add(pair_panel);
        }

        /// <summary>
        /// Binds the control to BinderProperty of the binder. A property without a setter gives
        /// a read-only control. A List&lt;string&gt; property is shown as comma-separated text.
        /// </summary>
        internal Binding Bind(object binder)
        {
            // Null when the binder's runtime type has no public property of this name.
            PropertyInfo property = binder.GetType().GetProperty(BinderProperty);
            bool read_only = property == null || !property.CanWrite;

            // The control property that carries the value; TextBox and CharTextBox both fall to
            // Text.
            string control_property;
            switch (ControlType)
            {
                case GeneratedControlType.Spinner:
                    control_property = "Value";
                    break;
                case GeneratedControlType.CheckBox:
                    control_property = "Checked";
                    break;
                case GeneratedControlType.ComboBox:
                    control_property = "SelectedItem";
                    break;
                default:
                    control_property = "Text";
                    break;
            }

            bool string_list = property != null && property.PropertyType == typeof(List<string>);
            // For a string list, the text is parsed when the box is validated rather than on every
            // keystroke.
            DataSourceUpdateMode mode = read_only ? DataSourceUpdateMode.Never :
                (string_list ? DataSourceUpdateMode.OnValidation : DataSourceUpdateMode.OnPropertyChanged);
            // Setting formattingEnabled to true lets the binding convert types and raise the
            // Format and Parse handlers below.
            var binding = new Binding(control_property, binder, BinderProperty, true, mode);
            if (string_list)
            {
                // For example, ["a", "b"] is shown as "a, b", and a null list as empty text.
                binding.Format += (sender, e) =>
                {
                    var list = e.Value as List<string>;
                    e.Value = list == null ? "" : string.Join(", ", list);
                };
                binding.Parse += (sender, e) =>
                {
                    // For example, " a, ,b " gives ["a", "b"]: each part is trimmed and empty
                    // parts are dropped.
                    var list = (e.Value as string ?? "").Split(',')
                        .Select(x => x.Trim())
                        .Where(x => x.Length > 0)
                        .ToList();
                    // An unchanged text gives back the same list, so leaving the box isn't a change.
                    var current = property.GetValue(binder) as List<string>;
                    e.Value = current != null && current.SequenceEqual(list) ? current : list;
                };
            }
            if (read_only)
            {
                // A read-only TextBox still lets its text be selected and copied; other controls
                // are disabled.
                if (Control is TextBox)
                    ((TextBox)Control).ReadOnly = true;
                else
                    Control.Enabled = false;
            }
            Control.DataBindings.Add(binding);

            // A combo box raises no SelectedItemChanged, so its choice is written on each
            // selection.
            if (ControlType == GeneratedControlType.ComboBox && !read_only)
                ((ComboBox)Control).SelectedIndexChanged += (sender, e) => binding.WriteValue();
            // TactileEditor keeps these bindings so it can reread them when the active item
            // changes.
            return binding;
        }

        /// <summary>
        /// Each With method returns the same builder, so calls can be chained; values left unset
        /// stay null or zero, which the generator treats as defaults.
        /// </summary>
        public class Builder
        {
            private string LabelText;
            private int LabelWidth;
            private int ControlWidth;
            private SpinnerValues SpinnerValues;
            private Type ValueType;

            /// <summary>
            /// Leaves any label width set earlier unchanged.
            /// </summary>
            public Builder WithLabel(string text)
            {
                LabelText = text;
                return this;
            }

            public Builder WithLabel(string text, int width)
            {
                LabelText = text;
                LabelWidth = width;
                return this;
            }

            public Builder WithControlWidth(int width)
            {
                ControlWidth = width;
                return this;
            }

            public Builder WithSpinnerValues(SpinnerValues values)
            {
                SpinnerValues = values;
                return this;
            }

            /// <summary>
            /// The enum whose values a combo box lists.
            /// </summary>
            public Builder WithValueType(Type type)
            {
                ValueType = type;
                return this;
            }

            /// <summary>
            /// Each call makes a separate generator that copies the builder's current settings, so
            /// one builder can produce several generators.
            /// </summary>
            public ControlGenerator Build(string memberName, GeneratedControlType controlType, Control parentPanel, string binderProperty)
            {
                var generator = new ControlGenerator();
                generator.MemberName = memberName;
                generator.ControlType = controlType;
                generator.ParentPanel = parentPanel;
                generator.BinderProperty = binderProperty;
                generator.LabelText = LabelText;
                generator.LabelWidth = LabelWidth;
                generator.ControlWidth = ControlWidth;
                generator.SpinnerValues = SpinnerValues;
                generator.ValueType = ValueType;
                return generator;
            }
        }
    }
}
