using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Chiave
{
    /// <summary>
    /// The Encryption page: its files, a password, and a run over the files that writes
    /// &lt;file&gt;.chiave beside each one. DecryptionPanel shares the page and the run.
    /// </summary>
    public partial class EncryptionPanel : UserControl
    {
        private readonly List<string> Files;

        /// <summary>
        /// A null list is an empty one.
        /// </summary>
        public EncryptionPanel(List<string> FileList)
        {
            InitializeComponent();
            Files = FileList ?? new List<string>();
            foreach (string SrcFile in Files)
                LstFiles.Items.Add(SrcFile);
        }

        /// <summary>
        /// Encrypts one file; returns null when it is done, else the word for the status line.
        /// </summary>
        protected virtual string ProcessFile(string SrcFile, string Password)
        {
            FileCipher.Encrypt(SrcFile, SrcFile + FileCipher.Extension, Password);
            return null;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog Dialog = new OpenFileDialog())
            {
                Dialog.Multiselect = true;
                if (Dialog.ShowDialog() != DialogResult.OK)
                    return;
                Files.AddRange(Dialog.FileNames);
                LstFiles.Items.AddRange(Dialog.FileNames);
            }
        }

        /// <summary>
        /// Runs over the files; the bar counts those done, and the status line tells the result
        /// and each mistake.
        /// </summary>
        private void BtnAction_Click(object sender, EventArgs e)
        {
            if (Files.Count == 0)
            {
                LblStatus.Text = "No files: add the files first.";
                return;
            }
            if (TxtPassword.Text.Length == 0)
            {
                LblStatus.Text = "No password: type one first.";
                return;
            }
            ProgFiles.MaximumValue = Files.Count;
            ProgFiles.Value = 0;
            int Done = 0;
            StringBuilder Mistakes = new StringBuilder();
            foreach (string SrcFile in Files)
            {
                string Mistake;
                try
                {
                    Mistake = ProcessFile(SrcFile, TxtPassword.Text);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is CryptographicException)
                {
                    Mistake = ex.Message;
                }
                if (Mistake == null)
                    ProgFiles.Value = ++Done;
                else
                    Mistakes.AppendLine(Path.GetFileName(SrcFile) + ": " + Mistake);
            }
            LblStatus.Text = Done + " of " + Files.Count + " files done." + Environment.NewLine + Mistakes;
        }
    }
}
