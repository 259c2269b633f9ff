using System;
using System.Windows.Forms;

namespace Chiave
{
    /// <summary>
    /// The start window: one button for each mode of MainForm.
    /// </summary>
    public partial class MainWindow : Form
    {
        public static MainWindow Instance = null;

        public MainWindow()
        {
            InitializeComponent();
            Instance = this;
        }

        /// <summary>
        /// Opens MainForm in the mode that the button's Tag names and minimises the start window;
        /// MainForm restores it when it closes.
        /// </summary>
        private void ModeButton_Click(object sender, EventArgs e)
        {
            MainForm Page = new MainForm((MainForm.Mode)((Control)sender).Tag, null);
            Page.Show();
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closing the start window ends the program, also when it began on a page of files.
        /// </summary>
        private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Instance = null;
            Application.Exit();
        }
    }
}
