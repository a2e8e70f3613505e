namespace TactileTextEditor
{
    /// <summary>
    /// The message preview drawn in the world map text box.
    /// </summary>
    public partial class Text_WorldMap_Preview_Form : Text_Preview_Form
    {
        public Text_WorldMap_Preview_Form(string text, int position, string contentDirectory, string graphicsDirectory)
            : base(text, position, contentDirectory, graphicsDirectory)
        {
            InitializeComponent();
        }

        protected override TextPreviewer create_previewer(string graphicsDirectory)
        {
            return new WorldMapTextPreviewer(graphicsDirectory);
        }
    }
}
