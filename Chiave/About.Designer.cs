namespace Chiave
{
    partial class About
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblName = new System.Windows.Forms.Label();
            this.LblVersion = new System.Windows.Forms.Label();
            this.LblAbout = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblName
            // 
            this.LblName.AutoSize = true;
            this.LblName.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.LblName.Location = new System.Drawing.Point(20, 12);
            this.LblName.Name = "LblName";
            this.LblName.Text = "Chiave";
            // 
            // LblVersion
            // 
            this.LblVersion.AutoSize = true;
            this.LblVersion.Location = new System.Drawing.Point(22, 60);
            this.LblVersion.Name = "LblVersion";
            // 
            // LblAbout
            // 
            this.LblAbout.AutoSize = true;
            this.LblAbout.Location = new System.Drawing.Point(22, 90);
            this.LblAbout.Name = "LblAbout";
            this.LblAbout.Text = "Chiave encrypts and decrypts your files with a password.";
            // 
            // About
            // 
            this.Controls.Add(this.LblName);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.LblAbout);
            this.Name = "About";
            this.Size = new System.Drawing.Size(734, 405);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.Label LblVersion;
        private System.Windows.Forms.Label LblAbout;
    }
}
