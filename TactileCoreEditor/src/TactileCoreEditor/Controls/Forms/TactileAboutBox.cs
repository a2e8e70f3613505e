/*
 * Fills the dialog once, in the constructor, from the executing assembly. InitializeComponent has
 * to run first, because it creates the labels and text box that the constructor then overwrites,
 * replacing the designer's placeholder texts. Each accessor reads a single assembly attribute. The
 * three besides the title fall back to an empty string when their attribute is missing.
 */
using System.Reflection;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.Forms
{
    /// <summary>
    /// Shows the program's title, version, copyright and description from its assembly attributes.
    /// </summary>
    partial class TactileAboutBox : Form
    {
        public TactileAboutBox()
        {
            InitializeComponent();
            // The caption goes through AssemblyTitle, so its fallback to the assembly's name also
            // applies to the window caption.
            this.Text = string.Format("About {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            // The version comes from the assembly's name, not from an attribute, so no attribute
            // lookup is involved.
            this.labelVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
            this.labelCopyright.Text = AssemblyCopyright;
            this.textBoxDescription.Text = AssemblyDescription;
        }

        #region Assembly Attribute Accessors

        public string AssemblyTitle
        {
            get
            {
                var attribute = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>();
                // Without a title, the assembly's name is used.
                if (attribute != null && attribute.Title != "")
                    return attribute.Title;
                return Assembly.GetExecutingAssembly().GetName().Name;
            }
        }

        public string AssemblyDescription
        {
            // The ?. and ?? together turn a missing attribute, or a null Description, into "".
            get { return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description ?? ""; }
        }

        public string AssemblyProduct
        {
            get { return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? ""; }
        }

        public string AssemblyCopyright
        {
            get { return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? ""; }
        }

        #endregion
    }
}
