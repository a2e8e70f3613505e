using System.Collections.Generic;

namespace XNAContentCompiler
{
    /// <summary>
    /// A content file queued for the build: its file name and its full path.
    /// </summary>
    public class ComboItem
    {
        public string Name { get; private set; }
        public string Value { get; private set; }

        public ComboItem(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ComboItemCollection : List<ComboItem> { }
}
