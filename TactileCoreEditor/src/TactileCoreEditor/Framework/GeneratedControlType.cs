/*
 * Control kinds ControlGenerator builds; unlisted values get a plain TextBox.
 */
namespace TactileCoreEditor.Editors
{
    public enum GeneratedControlType
    {
        CharTextBox,
        Spinner,
        CheckBox,
        ComboBox,
        TextBox
    }
}
