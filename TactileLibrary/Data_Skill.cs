namespace TactileLibrary
{
    /// <summary>
    /// A skill in Data\Skill_Data.xml (Dictionary&lt;int, Data_Skill&gt;). The class editor lists
    /// the skills by name.
    /// </summary>
    public class Data_Skill
    {
        public string Name = "";
    }
}
