namespace Chiave
{
    partial class SettingsPanel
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
            this.LblTitle = new System.Windows.Forms.Label();
            this.LblAssociation = new System.Windows.Forms.Label();
            this.BtnAssociate = new Meadows.UI.Metro.MetroButton();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.LblTitle.Location = new System.Drawing.Point(20, 12);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Text = "File association";
            // 
            // LblAssociation
            // 
            this.LblAssociation.AutoSize = true;
            this.LblAssociation.Location = new System.Drawing.Point(20, 55);
            this.LblAssociation.Name = "LblAssociation";
            // 
            // BtnAssociate
            // 
            this.BtnAssociate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnAssociate.ButtonText = "Link .chiave files";
            this.BtnAssociate.Location = new System.Drawing.Point(20, 85);
            this.BtnAssociate.Name = "BtnAssociate";
            this.BtnAssociate.Size = new System.Drawing.Size(200, 34);
            this.BtnAssociate.TabIndex = 0;
            this.BtnAssociate.Click += new System.EventHandler(this.BtnAssociate_Click);
            // 
            // SettingsPanel
            // 
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.LblAssociation);
            this.Controls.Add(this.BtnAssociate);
            this.Name = "SettingsPanel";
            this.Size = new System.Drawing.Size(734, 405);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.Label LblAssociation;
        private Meadows.UI.Metro.MetroButton BtnAssociate;
    }
}
