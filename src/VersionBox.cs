using System.Reflection;
using System.Windows.Forms;

namespace MaterialEstimateTool
{
    /// <summary>
    /// Help > About: the product name and version of this assembly.
    /// </summary>
    public partial class VersionBox : Form
    {
        public VersionBox()
        {
            this.InitializeComponent();

            var assembly = typeof(VersionBox).Assembly;
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
        }
    }
}
