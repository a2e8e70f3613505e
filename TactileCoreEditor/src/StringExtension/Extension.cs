namespace StringExtension
{
    static class Extension
    {
        /// <summary>
        /// Substring that never throws: start and length are clamped to the string, so a range
        /// past the end gives the part that exists. "Variable".substring(0, 13) is "Variable",
        /// "abc".substring(5, 2) is "", and a null string gives "".
        /// </summary>
        public static string substring(this string str, int start, int length)
        {
            if (string.IsNullOrEmpty(str))
                return "";

            start = System.Math.Max(0, System.Math.Min(start, str.Length));
            length = System.Math.Max(0, System.Math.Min(length, str.Length - start));
            return str.Substring(start, length);
        }
    }
}
