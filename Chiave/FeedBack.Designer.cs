namespace Chiave
{
    partial class FeedBack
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
            this.LblFeedback = new System.Windows.Forms.Label();
            this.TxtMessage = new System.Windows.Forms.TextBox();
            this.BtnSend = new Meadows.UI.Metro.MetroButton();
            this.LblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblFeedback
            // 
            this.LblFeedback.AutoSize = true;
            this.LblFeedback.Location = new System.Drawing.Point(20, 12);
            this.LblFeedback.Name = "LblFeedback";
            this.LblFeedback.Text = "Your feedback";
            // 
            // TxtMessage
            // 
            this.TxtMessage.Location = new System.Drawing.Point(20, 35);
            this.TxtMessage.Multiline = true;
            this.TxtMessage.Name = "TxtMessage";
            this.TxtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtMessage.Size = new System.Drawing.Size(480, 200);
            this.TxtMessage.TabIndex = 0;
            // 
            // BtnSend
            // 
            this.BtnSend.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnSend.ButtonText = "Send";
            this.BtnSend.Location = new System.Drawing.Point(395, 245);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(105, 34);
            this.BtnSend.TabIndex = 1;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // LblStatus
            // 
            this.LblStatus.Location = new System.Drawing.Point(20, 290);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(580, 60);
            // 
            // FeedBack
            // 
            this.Controls.Add(this.LblFeedback);
            this.Controls.Add(this.TxtMessage);
            this.Controls.Add(this.BtnSend);
            this.Controls.Add(this.LblStatus);
            this.Name = "FeedBack";
            this.Size = new System.Drawing.Size(734, 405);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label LblFeedback;
        private System.Windows.Forms.TextBox TxtMessage;
        private Meadows.UI.Metro.MetroButton BtnSend;
        private System.Windows.Forms.Label LblStatus;
    }
}
