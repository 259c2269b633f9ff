using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Meadows.UI.Metro
{
    /// <summary>
    /// A progress control to be used in WindowsFormsApplications
    /// </summary>
    [DefaultEvent("Click")]
    public class MetroProgress : UserControl
    {
        /// <summary>
        /// Paints through MetroProgress_Paint, which InitializeComponent subscribes to Paint.
        /// Double buffering keeps the frequent Refresh calls from flickering.
        /// </summary>
        public MetroProgress()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        #region METHODS
        /// <summary>
        /// The states of the progress control.
        /// </summary>
        public enum State { Normal, Disabled };
        /// <summary>
        /// The direction in which the progress fills.
        /// </summary>
        public enum Orientations { Horizontal, Vertical}
        /// <summary>
        /// Whether the progress is shown as a bar or as text.
        /// </summary>
        public enum ProgressStyles { ProgressBar, ProgressText }
        State state = State.Normal;
        /// <summary>
        /// Both start null. Concatenation treats null as empty, so with no texts set the label
        /// still has a space on either side of the number. Example: "Loading", value 40 and "%"
        /// read "Loading 40 %".
        /// </summary>
        string iPreText, iPostText;
        Orientations iOrient = Orientations.Horizontal;
        ProgressStyles iStyle = ProgressStyles.ProgressBar;
        float iValue = 0;
        float iMin = 0;
        float iMax = 100;
        bool iShowBorder = false;
        Color iBorderColor = Color.LightGray;
        int iBorderSize = 1;
        DialogResult diagResult = DialogResult.None;
        /// <summary>
        /// Gets or Sets the Progress value.
        /// </summary>
        [Category("Values"), Browsable(true), DefaultValue(0)]
        public float Value
        {
            get
            {
                return iValue;
            }
            set
            {
                // A value outside the current range is ignored and the old value kept, though the
                // control still repaints. The check uses the limits at the time of the call, so
                // set MinimumValue and MaximumValue first; changing them later does not clamp
                // Value.
                if ( value >= iMin && value <= iMax )
                {
                    iValue = value;
                }
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the border size of the progress.
        /// </summary>
        [Browsable(true), DefaultValue(1), Category("Values")]
        public int BorderSize
        {
            get
            {
                return iBorderSize;
            }
            set
            {
                iBorderSize = value;
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the maximum value of the progresss.
        /// </summary>
        [DefaultValue(100), Browsable(true), Category("Values")]
        public float MaximumValue
        {
            get
            {
                return iMax;
            }
            set
            {
                // Both styles divide by the range from MinimumValue to this, and float division by
                // zero does not throw: an empty range gives an infinite share, which the bar shows
                // full above the limit and empty below it, or NaN when Value is at the limit.
                iMax = value;
                Refresh();
            }
        }

        /// <summary>
        /// Gets or Sets the minimum value(Zero is recommended) of the progresss.
        /// </summary>
        [DefaultValue(0), Browsable(true), Category("Values")]
        public float MinimumValue
        {
            get
            {
                return iMin;
            }
            set
            {
                // A negative minimum is ignored and the old minimum kept.
                if (value >= 0)
                {
                iMin = value;
                }
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the progress border to enable or disable.
        /// </summary>
        [Category("Command Appearance"), Browsable(true), DefaultValue(false)]
        public bool ShowBorder
        {
            get
            {
                return iShowBorder;
            }
            set
            {
                iShowBorder = value;
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the border color of the progress.
        /// </summary>
        [Browsable(true), Category("Command Appearance")]
        public Color BorderColor
        {
            get
            {
                return iBorderColor;
            }
            set
            {
                iBorderColor = value;
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the pretext
        /// </summary>
        [Category("Command Appearance"), Browsable(true)]
        public string PreText
        {
            get
            {
                return iPreText;
            }
            set
            {
                iPreText = value;
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the post-text.
        /// </summary>
        [Browsable(true), Category("Command Appearance")]
        public string PostText
        {
            get
            {
                return iPostText;
            }
            set
            {
                iPostText = value;
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the progress orientation.
        /// </summary>
        [Category("Command Appearance"), Browsable(true)]
        public Orientations Orientation
        {
            get
            {
                return iOrient;
            }
            set
            {
                // Swaps width and height when needed so the long side runs along the fill
                // direction. Example: a 250 by 15 bar set to Vertical becomes 15 by 250; a size
                // that already fits is reassigned unchanged.
                if (value == Orientations.Horizontal)
                {
                    if (Height > Width)
                    {
                        Size = new System.Drawing.Size(Height, Width);
                    }
                    else
                    {
                        Size = new System.Drawing.Size(Width, Height);
                    }
                }
                else
                {
                    if (Height < Width)
                    {
                        Size = new System.Drawing.Size(Height, Width);
                    }
                    else
                    {
                        Size = new System.Drawing.Size(Width, Height);
                    }
                
                }
                iOrient = value;
                Refresh();
            }
        }
        /// <summary>
        /// Gets or Sets the progress style.
        /// </summary>
        [Browsable(true), Category("Command Appearance")]
        public ProgressStyles ProgressStyle
        {
            get
            {
                return iStyle;
            }
            set
            {
                // Text style makes the background transparent and sets the height to the font
                // height. Bar style resets the size to 250 by 15, discarding any custom size, and
                // leaves BackColor as it is. The style is stored first, so each Refresh paints it.
                iStyle = value;
                if (value == ProgressStyles.ProgressText)
                {
                    BackColor = Color.Transparent;
                    Height = Font.Height;
                    Refresh();
                }
                else if (value == ProgressStyles.ProgressBar)
                {
                    Size = new Size(250, 15);
                    Refresh();
                } 
           
            }
        }
        /// <summary>
        /// Gets or sets the font of the control.
        /// </summary>
        [Category("Command Appearance")]
        public override Font Font
        {
            set
            {
                base.Font = value;
            }
            get
            {
                return base.Font;
            }
        }
        /// <summary>
        /// Gets or sets the DialogResult when button pressed.
        /// </summary>
        [Category("Behavior"), DefaultValue(DialogResult.None)]
        public DialogResult DialogResult
        {
            set
            {
                diagResult = value;
            }
            get
            {
                return diagResult;
            }
        }

       
       

        #endregion

        #region Overrides
       
        /// <summary>
        /// Called when the control is clicked.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Same rule as the button: a set result needs a parent form, which is closed with that
            // result.
            if (diagResult != DialogResult.None)
            {
                ParentForm.DialogResult = diagResult;
                ParentForm.Close();
            }
        }
        /// <summary>
        /// Called when the key is pressed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return)) PerformClick();
            base.OnKeyPress(e);
        }
        /// <summary>
        /// Called when the control gets focus.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            Refresh();
            base.OnGotFocus(e);
        }
        /// <summary>
        /// Called when the control lost focus.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            Refresh();
            base.OnLostFocus(e);
        }
        /// <summary>
        /// Called when the mouse enters control.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Only repaints; this control has no hover or pushed look.
            if(Enabled)Refresh();
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// Called when the mouse exits control.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (Enabled) state = State.Normal;
            Refresh();
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Called when the mouse cursor is down the control.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Enabled) Refresh();
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Called when the mouse cursor is up the control.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                if (Enabled)
                {
                    if (RectangleToScreen(ClientRectangle).Contains(Cursor.Position)) state = State.Normal;
                    else state = State.Normal;
                }
                Refresh();
                base.OnMouseUp(e);
            }
            catch
            { }
        }
        /// <summary>
        /// Called when the control enabled or disabled. 
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Enabled) state = State.Normal;
            else state = State.Disabled;
            Refresh();
            base.OnEnabledChanged(e);
        } 
        #endregion

        #region Drawing
        private void MetroProgress_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (iStyle == ProgressStyles.ProgressText)
            {
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Example: value 25 with minimum 0 and maximum 200 gives 12.5. float.ToString
                // follows the current culture, so the decimal separator can vary.
                string progressText = iPreText + " " + Percentage.ToString() + " " + iPostText;
                SizeF textSize = g.MeasureString(progressText, Font);
                Size = new System.Drawing.Size((int)textSize.Width, (int)textSize.Height);
                SolidBrush sb = new SolidBrush(ForeColor);
                g.DrawString(progressText, Font, sb, 0, 0);
                sb.Dispose();
            }
            else if (iStyle == ProgressStyles.ProgressBar)
            {
                using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, 0, 0, Width, Height);
                // percent is the percentage kept within 0..100, and fillLength is that share of the
                // width or height. Example: width 250, value 40, minimum 0 and maximum 100 give
                // percent 40 and fillLength 100 pixels. A value left outside limits changed later
                // fills all of the bar or none, so the loop below has an end.
                var percent = Math.Max(0, Math.Min(Percentage, 100));
                if (iOrient == Orientations.Horizontal)
                {
                    var fillLength = Width * percent / 100;
                    
                    // Starts from the last filled width, or from the target if the bar shrank, and
                    // draws growing rectangles in 0.01-pixel steps up to the target.
                    using (SolidBrush fill = new SolidBrush(ForeColor))
                    for(float i = Math.Min(lastFillLength, fillLength); i <= fillLength; i += 0.01f)
                    {
                    g.FillRectangle(fill, 0, 0, i, Height);
                    lastFillLength = fillLength;
                    }
                }
                else
                {
                    // Vertical bars grow upward from the bottom edge.
                    var fillLength = Height * percent / 100;
                    using (SolidBrush fill = new SolidBrush(ForeColor)) g.FillRectangle(fill, 0, Height - fillLength, Width, fillLength);
                }
                if (iShowBorder)
                {
                    // A Width by Height rectangle puts the right and bottom edges at x = Width and
                    // y = Height, one pixel past the client area. For odd pen widths the rectangle
                    // is shrunk by one, so a 1-pixel border lands on the last visible column and
                    // row.
                    if(iBorderSize % 2 == 0)
                    {
                    using (Pen border = new Pen(BorderColor, iBorderSize)) g.DrawRectangle(border, 0, 0, this.Width, this.Height);
                    }
                    else
                    {
                        using (Pen border = new Pen(BorderColor, iBorderSize)) g.DrawRectangle(border, 0, 0, this.Width - 1, this.Height - 1);
                    }
                }
            }

        }


        #endregion

        #region DEBUG
        /// <summary>
        /// Simulate a mouse click within the control.
        /// </summary>
        public void PerformClick()
        {
            // Click handlers receive null EventArgs from this path; Enter key presses come through
            // here too.
            OnClick(null);
        }
        #endregion

        #region designer base
        private IContainer components = null;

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
        #endregion
        /// <summary>
        /// Fill width reached by the previous horizontal paint, in pixels; the next paint starts
        /// its loop from here.
        /// </summary>
        float lastFillLength = 0f;
        /// <summary>
        /// The value's share of the range from the minimum to the maximum, as a percentage.
        /// </summary>
        float Percentage => (iValue - iMin) / (iMax - iMin) * 100;
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MetroProgress
            // 
            this.BackColor = Color.LightGray;
            this.Font = new System.Drawing.Font("Segoe UI", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Name = "MetroProgress";
            this.Size = new System.Drawing.Size(250, 15);
            this.Paint += new PaintEventHandler(MetroProgress_Paint);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
