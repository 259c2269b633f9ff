/*
 * MainForm is a single window that shows one of five screens, chosen by the Mode passed to its
 * constructor. The constructor sets the icon, the title and the corner picture for that mode.
 * MainForm_Load later builds the matching panel and docks it inside PanelStack. The toolbar
 * pictures open more MainForm windows, or return to MainWindow, and every new MainForm overwrites
 * the static iInstance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Chiave
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set to the most recently constructed MainForm, so when several are open it refers only
        /// to the newest one.
        /// </summary>
        public static MainForm iInstance = null;

        public enum Mode
        {
            Encryption,
            Decryption,
            Options,
            About,
            Feedback
        }

        /// <summary>
        /// Replaced by the constructor argument, which can be null; the encryption and decryption
        /// buttons pass null here.
        /// </summary>
        private List<String> SrcFileList = new List<string>();
        private Mode ModeType;

        /// <summary>
        /// Class constructor
        /// </summary>
        public MainForm(Mode ThisMode, List<String> FileLists)
        {
            // Stored so that MainForm_Load, which runs only when the form is first shown, can
            // choose which panel to build.
            ModeType = ThisMode;
            // Must run before the tooltip and per-mode lines, because it creates PbBack, PicBack
            // and the other controls they use.
            InitializeComponent();
            iInstance = this;
            SrcFileList = FileLists;
            ToolTip HomeButtonTip = new ToolTip();
            HomeButtonTip.SetToolTip(PbBack, "Home");
            ToolTip EncryButtonTip = new ToolTip();
            EncryButtonTip.SetToolTip(PbEncry, "Opens Encyrption Window");
            ToolTip DecryButtonTip = new ToolTip();
            DecryButtonTip.SetToolTip(PbDecry, "Opens Decyrption Window");
            // A mode with no branch keeps the designer defaults; About and Feedback hide PicBack
            // instead of giving it an image.
            if (ThisMode == Mode.Encryption)
            {
                Icon = Properties.Resources.Lock;
                PicBack.BackgroundImage = Properties.Resources.Pic_Lock;
                Text = "Chiave: Encryption";
            }
            else if (ThisMode == Mode.Decryption)
            {
                Icon = Properties.Resources.UnLock;
                PicBack.BackgroundImage = Properties.Resources.Pic_UnLock;
                Text = "Chiave: Decryption";
            }
            else if (ThisMode == Mode.Options)
            {
                Icon = Properties.Resources.Options;
                PicBack.BackgroundImage = Properties.Resources.Pic_Options;
                Text = "Chiave: Options";
            }
            else if (ThisMode == Mode.About)
            {
                Icon = Properties.Resources.K2;
                PicBack.Hide();
                Text = "Chiave: About";
            }
            else if (ThisMode == Mode.Feedback)
            {
                Icon = Properties.Resources.K2;
                PicBack.Hide();
                Text = "Chiave: Feedback";
            }
        }

        /// <summary>
        /// Loads the main window components
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Centering happens before the size changes, and changing Size keeps the top-left
            // corner, so the form is centred for its designer size rather than its final size.
            CenterToScreen();
            Size = new Size(750, 520);
            // The 750x520 size is below this minimum, so setting MinimumSize grows the form to
            // 770x550.
            MinimumSize = new Size(770, 550);
            // The size changes above raise Resize, which placed the panel at y = 45; this line
            // moves it back to 30 until the next resize.
            MainPanel.Location = new Point(0, 30);
            MainPanel.Size = new Size(Width, Height);
            MainPanel.BackColor = Color.White;
            if (ModeType == Mode.Encryption)
            {
                EncryptionPanel EncryWindow = new EncryptionPanel(SrcFileList);
                EncryWindow.BackColor = Color.Transparent;
                EncryWindow.Dock = DockStyle.Fill;
                PanelStack.Controls.Add(EncryWindow);
                // Puts the encryption panel at the bottom of PanelStack's z-order, beneath
                // PicBack.
                EncryWindow.SendToBack();
                EncryWindow.Show();
            }
            else if (ModeType == Mode.Decryption)
            {
                DecryptionPanel DecryWindow = new DecryptionPanel(SrcFileList);
                DecryWindow.BackColor = Color.Transparent;
                DecryWindow.Dock = DockStyle.Fill;
                PanelStack.Controls.Add(DecryWindow);
                DecryWindow.Show();
            }
            else if (ModeType == Mode.Options)
            {
                SettingsPanel SetWindow = new SettingsPanel();
                SetWindow.BackColor = Color.Transparent;
                SetWindow.Dock = DockStyle.Fill;
                PanelStack.Controls.Add(SetWindow);
                SetWindow.Show();
            }
            else if (ModeType == Mode.About)
            {
                About AbtWindow = new About();
                AbtWindow.BackColor = Color.Transparent;
                AbtWindow.Dock = DockStyle.Fill;
                PanelStack.Controls.Add(AbtWindow);
                AbtWindow.Show();
            }
            else if (ModeType == Mode.Feedback)
            {
                FeedBack FWindow = new FeedBack();
                FWindow.BackColor = Color.Transparent;
                FWindow.Dock = DockStyle.Fill;
                PanelStack.Controls.Add(FWindow);
                FWindow.Show();
            }
        }

        /// <summary>
        /// Form resize event
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Uses a 45-pixel offset, while Load uses 30, so the panel shifts down on the first
            // resize after loading.
            MainPanel.Location = new Point(0, 45);
            MainPanel.Size = new Size(Width, Height);
        }

        /// <summary>
        /// Back Button event
        /// </summary>
        private void PbBack_Click(object sender, EventArgs e)
        {
            // When a MainWindow already exists, closing this form is enough, because
            // MainForm_FormClosing restores it; otherwise a new MainWindow is opened and this form
            // is only hidden, so it stays alive.
            if (MainWindow.Instance != null)
            {
                Close();
            }
            else
            {
                MainWindow MW = new MainWindow();
                MW.Show();
                Hide();
            }
        }

        /// <summary>
        /// Main form closing event
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainWindow.Instance != null)
            {
                // Brings the main window back from a minimized or maximized state when this form
                // closes.
                MainWindow.Instance.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Goes to encyption window
        /// </summary>
        private void PbEncry_Click(object sender, EventArgs e)
        {
            // Opens a separate window each click with no file list, and leaves this form open.
            MainForm EncryptionForm = new MainForm(Mode.Encryption, null);
            EncryptionForm.Show();
        }

        /// <summary>
        /// Goes to decryption window
        /// </summary>
        private void PbDecry_Click(object sender, EventArgs e)
        {
            MainForm DecryptionForm = new MainForm(Mode.Decryption, null);
            DecryptionForm.Show();
        }
    }
}
