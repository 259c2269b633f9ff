using System;
using System.Reflection;
using System.Windows.Forms;
using Chiave_Install;

namespace Chiave
{
    /// <summary>
    /// The Options page: whether .chiave files are linked to Chiave, and a button that links them
    /// to the running program.
    /// </summary>
    public partial class SettingsPanel : UserControl
    {
        private const string ProgId = "Chiave";
        private readonly AssociationManager Associations = new AssociationManager();

        public SettingsPanel()
        {
            InitializeComponent();
            ShowAssociation();
        }

        private void ShowAssociation()
        {
            bool Linked = Associations.CheckAssociation(ProgId, FileCipher.Extension).Length == 0;
            LblAssociation.Text = FileCipher.Extension + " files are " + (Linked ? "" : "not ") + "linked to Chiave.";
        }

        private void BtnAssociate_Click(object sender, EventArgs e)
        {
            string OpenCommand = "\"" + Assembly.GetExecutingAssembly().Location + "\" \"%1\"";
            Associations.Associate(ProgId, OpenCommand, FileCipher.Extension);
            ShowAssociation();
        }
    }
}
