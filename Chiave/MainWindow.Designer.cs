namespace Chiave
{
    partial class MainWindow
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblTitle = new System.Windows.Forms.Label();
            this.BtnEncry = new Meadows.UI.Metro.MetroButton();
            this.BtnDecry = new Meadows.UI.Metro.MetroButton();
            this.BtnOptions = new Meadows.UI.Metro.MetroButton();
            this.BtnAbout = new Meadows.UI.Metro.MetroButton();
            this.BtnFeedback = new Meadows.UI.Metro.MetroButton();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.AutoSize = true;
            this.LblTitle.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.LblTitle.Location = new System.Drawing.Point(36, 15);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Text = "Chiave";
            // 
            // BtnEncry
            // 
            this.BtnEncry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnEncry.ButtonText = "Encrypt";
            this.BtnEncry.Location = new System.Drawing.Point(40, 70);
            this.BtnEncry.Name = "BtnEncry";
            this.BtnEncry.Size = new System.Drawing.Size(220, 40);
            this.BtnEncry.TabIndex = 0;
            this.BtnEncry.Tag = Chiave.MainForm.Mode.Encryption;
            this.BtnEncry.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // BtnDecry
            // 
            this.BtnDecry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnDecry.ButtonText = "Decrypt";
            this.BtnDecry.Location = new System.Drawing.Point(40, 120);
            this.BtnDecry.Name = "BtnDecry";
            this.BtnDecry.Size = new System.Drawing.Size(220, 40);
            this.BtnDecry.TabIndex = 1;
            this.BtnDecry.Tag = Chiave.MainForm.Mode.Decryption;
            this.BtnDecry.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // BtnOptions
            // 
            this.BtnOptions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnOptions.ButtonText = "Options";
            this.BtnOptions.Location = new System.Drawing.Point(40, 170);
            this.BtnOptions.Name = "BtnOptions";
            this.BtnOptions.Size = new System.Drawing.Size(220, 40);
            this.BtnOptions.TabIndex = 2;
            this.BtnOptions.Tag = Chiave.MainForm.Mode.Options;
            this.BtnOptions.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // BtnAbout
            // 
            this.BtnAbout.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnAbout.ButtonText = "About";
            this.BtnAbout.Location = new System.Drawing.Point(40, 220);
            this.BtnAbout.Name = "BtnAbout";
            this.BtnAbout.Size = new System.Drawing.Size(220, 40);
            this.BtnAbout.TabIndex = 3;
            this.BtnAbout.Tag = Chiave.MainForm.Mode.About;
            this.BtnAbout.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // BtnFeedback
            // 
            this.BtnFeedback.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnFeedback.ButtonText = "Feedback";
            this.BtnFeedback.Location = new System.Drawing.Point(40, 270);
            this.BtnFeedback.Name = "BtnFeedback";
            this.BtnFeedback.Size = new System.Drawing.Size(220, 40);
            this.BtnFeedback.TabIndex = 4;
            this.BtnFeedback.Tag = Chiave.MainForm.Mode.Feedback;
            this.BtnFeedback.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 330);
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.BtnEncry);
            this.Controls.Add(this.BtnDecry);
            this.Controls.Add(this.BtnOptions);
            this.Controls.Add(this.BtnAbout);
            this.Controls.Add(this.BtnFeedback);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Chiave.Properties.Resources.K2;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chiave";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindow_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label LblTitle;
        private Meadows.UI.Metro.MetroButton BtnEncry;
        private Meadows.UI.Metro.MetroButton BtnDecry;
        private Meadows.UI.Metro.MetroButton BtnOptions;
        private Meadows.UI.Metro.MetroButton BtnAbout;
        private Meadows.UI.Metro.MetroButton BtnFeedback;
    }
}
