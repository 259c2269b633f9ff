namespace Chiave
{
    partial class DecryptionPanel
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BtnAction
            // 
            this.BtnAction.ButtonText = "Decrypt";
            // 
            // DecryptionPanel
            // 
            this.Name = "DecryptionPanel";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
