using System.Reflection;
using System.Windows.Forms;

namespace Chiave
{
    /// <summary>
    /// The About page: name, version and what Chiave does.
    /// </summary>
    public partial class About : UserControl
    {
        public About()
        {
            InitializeComponent();
            LblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
