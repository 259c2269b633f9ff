using System;
using System.Collections.Generic;

namespace Chiave
{
    /// <summary>
    /// The Decryption page: the Encryption page's layout and run, writing a.txt back from
    /// a.txt.chiave.
    /// </summary>
    public partial class DecryptionPanel : EncryptionPanel
    {
        public DecryptionPanel(List<string> FileList) : base(FileList)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skips a file not ending in .chiave; a wrong password writes nothing.
        /// </summary>
        protected override string ProcessFile(string SrcFile, string Password)
        {
            if (!SrcFile.EndsWith(FileCipher.Extension, StringComparison.OrdinalIgnoreCase))
                return "skipped, not a " + FileCipher.Extension + " file.";
            string Target = SrcFile.Substring(0, SrcFile.Length - FileCipher.Extension.Length);
            return FileCipher.Decrypt(SrcFile, Target, Password) ? null : "wrong password, nothing written.";
        }
    }
}
