namespace Chiave
{
    partial class MainForm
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.PanelStack = new System.Windows.Forms.Panel();
            this.PicBack = new System.Windows.Forms.PictureBox();
            this.PbBack = new System.Windows.Forms.PictureBox();
            this.PbDecry = new System.Windows.Forms.PictureBox();
            this.PbEncry = new System.Windows.Forms.PictureBox();
            this.MainPanel.SuspendLayout();
            this.PanelStack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbDecry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbEncry)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.PanelStack);
            this.MainPanel.Location = new System.Drawing.Point(0, 35);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(734, 405);
            this.MainPanel.TabIndex = 2;
            // 
            // PanelStack
            // 
            this.PanelStack.BackColor = System.Drawing.Color.Transparent;
            this.PanelStack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PanelStack.Controls.Add(this.PicBack);
            this.PanelStack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStack.Location = new System.Drawing.Point(0, 0);
            this.PanelStack.Name = "PanelStack";
            this.PanelStack.Size = new System.Drawing.Size(734, 405);
            this.PanelStack.TabIndex = 1;
            // 
            // PicBack
            // 
            this.PicBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBack.Location = new System.Drawing.Point(619, 351);
            this.PicBack.Name = "PicBack";
            this.PicBack.Size = new System.Drawing.Size(200, 200);
            this.PicBack.TabIndex = 0;
            this.PicBack.TabStop = false;
            // 
            // PbBack
            // 
            this.PbBack.BackColor = System.Drawing.Color.Transparent;
            this.PbBack.BackgroundImage = global::Chiave.Properties.Resources.BackArrow;
            this.PbBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PbBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbBack.Location = new System.Drawing.Point(686, 2);
            this.PbBack.Name = "PbBack";
            this.PbBack.Size = new System.Drawing.Size(24, 24);
            this.PbBack.TabIndex = 4;
            this.PbBack.TabStop = false;
            this.PbBack.Click += new System.EventHandler(this.PbBack_Click);
            // 
            // PbDecry
            // 
            this.PbDecry.BackColor = System.Drawing.Color.Transparent;
            this.PbDecry.BackgroundImage = global::Chiave.Properties.Resources.Pic_UnLock;
            this.PbDecry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PbDecry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbDecry.Location = new System.Drawing.Point(739, 2);
            this.PbDecry.Name = "PbDecry";
            this.PbDecry.Size = new System.Drawing.Size(24, 24);
            this.PbDecry.TabIndex = 5;
            this.PbDecry.TabStop = false;
            this.PbDecry.Click += new System.EventHandler(this.PbDecry_Click);
            // 
            // PbEncry
            // 
            this.PbEncry.BackColor = System.Drawing.Color.Transparent;
            this.PbEncry.BackgroundImage = global::Chiave.Properties.Resources.Pic_Lock;
            this.PbEncry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PbEncry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PbEncry.Location = new System.Drawing.Point(713, 2);
            this.PbEncry.Name = "PbEncry";
            this.PbEncry.Size = new System.Drawing.Size(24, 24);
            this.PbEncry.TabIndex = 6;
            this.PbEncry.TabStop = false;
            this.PbEncry.Click += new System.EventHandler(this.PbEncry_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Chiave.Properties.Resources.BackGround;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(840, 462);
            this.Controls.Add(this.PbEncry);
            this.Controls.Add(this.PbDecry);
            this.Controls.Add(this.PbBack);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.MainPanel.ResumeLayout(false);
            this.PanelStack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbDecry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbEncry)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel PanelStack;
        private System.Windows.Forms.PictureBox PbBack;
        private System.Windows.Forms.PictureBox PicBack;
        private System.Windows.Forms.PictureBox PbDecry;
        private System.Windows.Forms.PictureBox PbEncry;
    }
}
