namespace Chiave
{
    partial class EncryptionPanel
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
            this.LblFiles = new System.Windows.Forms.Label();
            this.LstFiles = new System.Windows.Forms.ListBox();
            this.BtnAdd = new Meadows.UI.Metro.MetroButton();
            this.LblPassword = new System.Windows.Forms.Label();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.BtnAction = new Meadows.UI.Metro.MetroButton();
            this.ProgFiles = new Meadows.UI.Metro.MetroProgress();
            this.LblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblFiles
            // 
            this.LblFiles.AutoSize = true;
            this.LblFiles.Location = new System.Drawing.Point(20, 12);
            this.LblFiles.Name = "LblFiles";
            this.LblFiles.Text = "Files";
            // 
            // LstFiles
            // 
            this.LstFiles.HorizontalScrollbar = true;
            this.LstFiles.Location = new System.Drawing.Point(20, 35);
            this.LstFiles.Name = "LstFiles";
            this.LstFiles.Size = new System.Drawing.Size(480, 160);
            this.LstFiles.TabIndex = 0;
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnAdd.ButtonText = "Add";
            this.BtnAdd.Location = new System.Drawing.Point(515, 35);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(105, 34);
            this.BtnAdd.TabIndex = 1;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // LblPassword
            // 
            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new System.Drawing.Point(20, 212);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Text = "Password";
            // 
            // TxtPassword
            // 
            this.TxtPassword.Location = new System.Drawing.Point(20, 235);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new System.Drawing.Size(300, 23);
            this.TxtPassword.TabIndex = 2;
            this.TxtPassword.UseSystemPasswordChar = true;
            // 
            // BtnAction
            // 
            this.BtnAction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnAction.ButtonText = "Encrypt";
            this.BtnAction.Location = new System.Drawing.Point(340, 230);
            this.BtnAction.Name = "BtnAction";
            this.BtnAction.Size = new System.Drawing.Size(105, 34);
            this.BtnAction.TabIndex = 3;
            this.BtnAction.Click += new System.EventHandler(this.BtnAction_Click);
            // 
            // ProgFiles
            // 
            this.ProgFiles.Location = new System.Drawing.Point(20, 280);
            this.ProgFiles.Name = "ProgFiles";
            this.ProgFiles.ShowBorder = true;
            this.ProgFiles.Size = new System.Drawing.Size(425, 15);
            // 
            // LblStatus
            // 
            this.LblStatus.Location = new System.Drawing.Point(20, 305);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(580, 60);
            // 
            // EncryptionPanel
            // 
            this.Controls.Add(this.LblFiles);
            this.Controls.Add(this.LstFiles);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.LblPassword);
            this.Controls.Add(this.TxtPassword);
            this.Controls.Add(this.BtnAction);
            this.Controls.Add(this.ProgFiles);
            this.Controls.Add(this.LblStatus);
            this.Name = "EncryptionPanel";
            this.Size = new System.Drawing.Size(734, 405);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label LblFiles;
        private System.Windows.Forms.ListBox LstFiles;
        private Meadows.UI.Metro.MetroButton BtnAdd;
        private System.Windows.Forms.Label LblPassword;
        private System.Windows.Forms.TextBox TxtPassword;
        protected Meadows.UI.Metro.MetroButton BtnAction;
        private Meadows.UI.Metro.MetroProgress ProgFiles;
        private System.Windows.Forms.Label LblStatus;
    }
}
