namespace TactileLibrary
{
    /// <summary>
    /// A skill in Data\Skill_Data.xml (Dictionary&lt;int, Data_Skill&gt;). The class editor lists
    /// the skills by name; the data library has no skill type of its own yet.
    /// </summary>
    public class Data_Skill
    {
        public string Name = "";
    }
}
