namespace TactileCoreEditor.Editors
{
    /// <summary>
    /// The step, range and decimal places given to a generated NumericUpDown.
    /// </summary>
    public class SpinnerValues
    {
        public decimal Increment { get; private set; }
        public decimal Minimum { get; private set; }
        public decimal Maximum { get; private set; }
        public int DecimalPlaces { get; private set; }

        public SpinnerValues(decimal increment, decimal minimum, decimal maximum, int decimalPlaces = 0)
        {
            Increment = increment;
            Minimum = minimum;
            Maximum = maximum;
            DecimalPlaces = decimalPlaces;
        }
    }
}
