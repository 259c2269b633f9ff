/*
 * Implements a flat, owner-drawn Windows Forms button whose look depends on a State field and a
 * button kind. Mouse, focus and enable handlers update that state and call Refresh. OnPaint then
 * picks one of three draw routines, and each one measures the main text and the smaller note text
 * and lays them out as a plain, label or command-link button. Setting Font also rebuilds the note
 * font those routines measure with, so the constructor's InitializeComponent call must run before
 * the first paint. Clicks, the Enter key and PerformClick all go through OnClick, which can close
 * the parent form with a stored DialogResult.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Media;

namespace Meadows.UI.Metro
{
    /// <summary>
    /// A button control to be used in WindowsFormsApplications
    /// </summary>
    [DefaultEvent("Click")]
    public class MetroButton : UserControl
    {
        public MetroButton()
        {
            // Sets Font through the override below, which also builds the note font; without it
            // the draw methods would pass a null note font to MeasureString, which throws.
            InitializeComponent();
            // Paints into an off-screen buffer so the clear-then-draw sequence in each draw method
            // does not flicker on every Refresh.
            DoubleBuffered = true;
        }

        #region METHODS
        /// <summary>
        /// The visual states of the button.
        /// </summary>
        public enum State { Normal, Hover, Pushed, Disabled };
        /// <summary>
        /// The kinds of button that can be drawn.
        /// </summary> 
        public enum ButtonTypes { Button, ClickLabel, CommandLink, ToggleButton }
        /// <summary>
        /// The check states of a toggle button.
        /// </summary> 
        public enum CheckedStates { Checked, UnChecked };
        /// <summary>
        /// Vertical alignment options.
        /// </summary>
        public enum VerticalAlign { Top, Middle, Bottom }

        /// <summary>
        /// Current visual state; only the mouse and enabled-change handlers write it, and OnPaint
        /// reads it to pick a draw method.
        /// </summary>
        State state = State.Normal;
        /// <summary>
        /// Added to both command-link text positions in every draw method; at 0 the title sits at x
        /// 10 and the note at x 11.
        /// </summary>
        int offset = 0;
        /// <summary>
        /// Matches the DefaultValue attribute on ButtonText, so the designer serializes the text
        /// only once it differs.
        /// </summary>
        string _Text = "MetroButton";
        ButtonTypes _ButtonType = ButtonTypes.Button;
        /// <summary>
        /// Starts as Checked, so a control switched to ToggleButton paints pushed until
        /// CheckedState is set to UnChecked.
        /// </summary>
        CheckedStates _CheckedState = CheckedStates.Checked;
        /// <summary>
        /// Any value other than None makes OnClick close the parent form.
        /// </summary>
        DialogResult diagResult = DialogResult.None;
        /// <summary>
        /// BackColor from before the control became a ClickLabel, restored when it changes to
        /// another kind.
        /// </summary>
        private Color _SavedBackColor;

        /// <summary>
        /// Gets or sets the Button Text.
        /// </summary>
        [DefaultValue("MetroButton"), Browsable(true), Category("Command Appearance")]
        public string ButtonText
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                // Text is measured at paint time, so an immediate repaint is all a new text needs.
                Refresh();
            }
        }
        /// <summary>
        /// Gets or sets the ButtonType between non-special button and Command Link.
        /// </summary>
        [Browsable(true), Category("Command Appearance")]
        public ButtonTypes ButtonType
        {
            set 
            {
                // Captures BackColor only while the current kind is not ClickLabel, so the
                // Transparent color set for a label is never saved. Example: a White Button
                // switched to ClickLabel saves White and turns Transparent, and switching on to
                // CommandLink restores White.
                if (_ButtonType != ButtonTypes.ClickLabel) _SavedBackColor = BackColor;
                if (value == ButtonTypes.ClickLabel)
                {
                    BackColor = Color.Transparent;
                }
                else
                {
                    BackColor = _SavedBackColor;
                }
                // Stored after the color swap, because the check above must compare against the
                // previous kind.
                _ButtonType = value;
                Refresh();
            }
            get
            {
                return _ButtonType;
            }
        }
        /// <summary>
        /// Gets or sets the CheckState when the button is CheckButton.
        /// </summary>
        [Browsable(true), Category("Command Appearance")]
        public CheckedStates CheckedState
        {
            set
            {
                // Only OnPaint's Normal case reads this, so a hovered or pressed toggle shows
                // those looks whatever its check state.
                _CheckedState = value;
                Refresh();
            }
            get
            {
                return _CheckedState;
            }
        }
        /// <summary>
        /// Second line of a CommandLink; every draw method measures it, but only the CommandLink
        /// layout draws it.
        /// </summary>
        private string _NoteText = "MetroNotes";
        /// <summary>
        /// Gets or sets the Button Notes.
        /// </summary>
        [Browsable(true), DefaultValue("MetroNotes"), Category("Command Appearance")]
        public string NoteText
        {
            set
            {
                _NoteText = value;
                Refresh();
            }
            get
            {
                return _NoteText;
            }
        }
        /// <summary>
        /// Smaller font for NoteText, owned by this control and rebuilt by the Font setter.
        /// </summary>
        private Font _NoteTextFont;
        /// <summary>
        /// Gets or sets the font of the control.
        /// </summary>
        [Category("Command Appearance")]
        public override Font Font
        {
            set
            {
                // The base font is set first so the note font is derived from the new size.
                base.Font = value;
                // Disposes the previous note font before replacing it; the null check covers the
                // first assignment from InitializeComponent.
                _NoteTextFont?.Dispose();
                // This constructor gives a regular style in points, three points below the main
                // size: 11.25 gives 8.25. A main size of 3 or less gives a size the Font
                // constructor rejects, after base.Font has already changed.
                _NoteTextFont = new Font(base.Font.FontFamily, base.Font.Size - 3);
            }
            get
            {
                return base.Font;
            }
        }
        /// <summary>
        /// Gets or sets the DialogResult when button pressed.
        /// </summary>
        [DefaultValue(DialogResult.None), Category("Behavior")]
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
        /// Called when the control is painted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises Paint first, and every state drawing below then clears or fills
            // the whole surface over whatever handlers drew.
            base.OnPaint(e);
            // Only a focused control in Normal state reaches DrawHighlight; the Refresh calls in
            // the focus handlers make this check run again.
            if (Focused & state == State.Normal)
                DrawHighlight(e.Graphics);

            switch (state)
            {
                case State.Normal:
                    // A checked toggle button stays down: it shows the pushed look until unchecked.
                    if (_ButtonType == ButtonTypes.ToggleButton && _CheckedState == CheckedStates.Checked)
                        DrawPushedState(e.Graphics);
                    else
                        DrawNormalState(e.Graphics);
                    break;
                case State.Hover:
                    DrawHoverState(e.Graphics);
                    break;
                case State.Pushed:
                    DrawPushedState(e.Graphics);
                    break;
                case State.Disabled:
                    // Disabled reuses the normal routine, which checks Enabled itself and switches
                    // to gray colors.
                    DrawNormalState(e.Graphics);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Called when the control is clicked.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // base.OnClick runs first, so Click handlers finish before the form closes. A non-None
            // DialogResult needs the control to sit on a form, since ParentForm is dereferenced.
            if (diagResult != DialogResult.None){ParentForm.DialogResult = diagResult;
            ParentForm.Close();
            }
        }
        /// <summary>
        /// Called when the key is pressed with a character key.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Convert.ToChar on Keys.Return gives the carriage return that Enter produces, so
            // Enter acts as a click through PerformClick.
            if (e.KeyChar == Convert.ToChar(Keys.Return)) PerformClick();
            base.OnKeyPress(e);
        }
        /// <summary>
        /// Called when the control gets focused.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            // Repaints on focus changes so OnPaint's Focused check is evaluated again.
            Refresh();
            base.OnGotFocus(e);
        }
        /// <summary>
        /// Called when the control lost focused.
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
            // State changes only while Enabled, so moving over a disabled control keeps the
            // Disabled state that OnEnabledChanged set.
            if(Enabled)state = State.Hover;
            Refresh();
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// Called when the mouse exits control.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if(Enabled)state = State.Normal;
            Refresh();
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Called when the mouse cursor is down.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if(Enabled)state = State.Pushed;
            Refresh();
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Called when the mouse cursor is up.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Exceptions from the state update, the repaint and the MouseUp handlers raised by
            // base.OnMouseUp are all caught and discarded.
            try
            {
            // Releasing inside the control returns to Hover, outside to Normal; the client bounds
            // are converted to screen coordinates because Cursor.Position is in screen
            // coordinates.
            if(Enabled){ if (RectangleToScreen(ClientRectangle).Contains(Cursor.Position)) state = State.Hover;
                else state = State.Normal; }
            Refresh();
            base.OnMouseUp(e);
            }
             catch
            {}
        }
        /// <summary>
        /// Called when the control gets enabled or disabled.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Re-enabling always returns to Normal, even with the cursor over the control, until
            // the next mouse event.
            if (Enabled) state = State.Normal;
            else state = State.Disabled;
            Refresh();
            base.OnEnabledChanged(e);
        } 
        #endregion

        #region Drawing
        /// <summary>
        /// Hover look: clears to Gainsboro whatever BackColor is, so even a ClickLabel gets a solid
        /// background while hovered, then draws the text in ForeColor.
        /// </summary>
        private void DrawHoverState(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            SizeF TextSize = g.MeasureString(_Text, Font);
            SizeF NoteTextSize = g.MeasureString(_NoteText, _NoteTextFont);
            Color foreC = ForeColor;
            if (!Enabled)
            {
                 foreC = BackColor;
            }
            SolidBrush sb = new SolidBrush(foreC);

            g.Clear(Color.Gainsboro);
            if(_ButtonType == ButtonTypes.Button || _ButtonType == ButtonTypes.ToggleButton)
            {
                // Centers the text; Width / 2 is integer division done before the float
                // subtraction. Example: Width 105, Height 34 and text 60.5 by 20 give the point
                // (21.75, 7).
                g.DrawString(_Text, Font, sb, new PointF(Width / 2 - TextSize.Width / 2, Height / 2 - TextSize.Height / 2));
            }
            else if(_ButtonType == ButtonTypes.CommandLink)
            {
                // Command-link block: as wide as the wider text and as tall as both heights less
                // 4, so the two lines overlap slightly. Example: heights 20 and 14 give 30.
                Rectangle rect = new Rectangle(0, 0, (int)Math.Max(TextSize.Width, NoteTextSize.Width), (int)(TextSize.Height + NoteTextSize.Height) - 4);
                // Centers the block vertically: with Height 34 and block height 30, Y is 2, the
                // title is drawn at y 2 and the note at 32 - 14 = 18.
                rect.Y = Height / 2 - rect.Height / 2;
                g.DrawString(_Text, Font, sb, rect.Left + offset + 10, rect.Top + offset);
                g.DrawString(_NoteText, _NoteTextFont, sb, rect.Left + 11 + offset, rect.Bottom - (int)NoteTextSize.Height + offset);

            }
            // ClickLabel uses the same centered layout as Button.
            if (_ButtonType == ButtonTypes.ClickLabel) 
            {
              g.DrawString(_Text, Font, sb, new PointF(Width / 2 - TextSize.Width / 2, Height / 2 - TextSize.Height / 2));
            }
            sb.Dispose();
        }
        /// <summary>
        /// Pressed look: white text on black, ignoring ForeColor and BackColor; OnPaint also uses
        /// it for a checked toggle button at rest.
        /// </summary>
        private void DrawPushedState(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            SizeF TextSize = g.MeasureString(_Text, Font);
            SizeF NoteTextSize = g.MeasureString(_NoteText, _NoteTextFont);
            SolidBrush sb = new SolidBrush(Color.White);

            g.Clear(Color.Black);
            if(_ButtonType == ButtonTypes.Button || _ButtonType == ButtonTypes.ToggleButton)
            {
                g.DrawString(_Text, Font, sb, new PointF(Width / 2 - TextSize.Width / 2, Height / 2 - TextSize.Height / 2));
            }
            else if(_ButtonType == ButtonTypes.CommandLink)
            {
                Rectangle rect = new Rectangle(0, 0, (int)Math.Max(TextSize.Width, NoteTextSize.Width), (int)(TextSize.Height + NoteTextSize.Height) - 4);
                rect.Y = Height / 2 - rect.Height / 2;
                g.DrawString(_Text, Font, sb, rect.Left + offset + 10, rect.Top + offset);
                g.DrawString(_NoteText, _NoteTextFont, sb, rect.Left + 11 + offset, rect.Bottom - (int)NoteTextSize.Height + offset);

            }
            if (_ButtonType == ButtonTypes.ClickLabel)
            {
                g.DrawString(_Text, Font, sb, new PointF(Width / 2 - TextSize.Width / 2, Height / 2 - TextSize.Height / 2));
            }
            sb.Dispose();
        }
        private void DrawHighlight(Graphics g)
        {
           
        }
        /// <summary>
        /// Normal and disabled states both paint through DrawForeground.
        /// </summary>
        private void DrawNormalState(Graphics g)
        {
            DrawForeground(g);
        }
        /// <summary>
        /// Unlike the hover and pressed routines, this fills with BackColor instead of clearing, so
        /// a ClickLabel's Transparent BackColor fills with a fully transparent brush that adds
        /// nothing over the background. Disabled controls get a gray fill and GrayText.
        /// </summary>
        private void DrawForeground(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            SizeF TextSize = g.MeasureString(_Text, Font);
            SizeF NoteTextSize = g.MeasureString(_NoteText, _NoteTextFont);
            Color foreC = ForeColor;
            if(!Enabled)
            {
                foreC = SystemColors.GrayText;
                using (SolidBrush fill = new SolidBrush(Color.Gray)) g.FillRectangle(fill, ClientRectangle);
            }
            else using (SolidBrush fill = new SolidBrush(BackColor)) g.FillRectangle(fill, ClientRectangle);
            SolidBrush sb = new SolidBrush(foreC);
            if (_ButtonType == ButtonTypes.Button || _ButtonType == ButtonTypes.ToggleButton)
            {
                g.DrawString(_Text, Font, sb, new PointF(Width / 2 - TextSize.Width / 2, Height / 2 - TextSize.Height / 2));
            }
            else if (_ButtonType == ButtonTypes.CommandLink)
            {
                Rectangle rect = new Rectangle(0, 0, (int)Math.Max(TextSize.Width, NoteTextSize.Width), (int)(TextSize.Height + NoteTextSize.Height) - 4);
                rect.Y = Height / 2 - rect.Height / 2;
                g.DrawString(_Text, Font, sb, rect.Left + offset + 10, rect.Top + offset);
                g.DrawString(_NoteText, _NoteTextFont, sb, rect.Left + 11 + offset, rect.Bottom - (int)NoteTextSize.Height + offset);

            }
            if (_ButtonType == ButtonTypes.ClickLabel)
            {
                g.DrawString(_Text, Font, sb, new PointF(Width / 2 - TextSize.Width / 2, Height / 2 - TextSize.Height / 2));
            }
            sb.Dispose();
        }

        #endregion

        #region STATICS
        /// <summary>
        /// Builds a closed rounded-rectangle outline at the origin from four quarter arcs, each in
        /// a square of side twice the radius, going clockwise from the top-left corner. Consecutive
        /// arcs are joined by straight edges, and CloseFigure adds the left edge. The caller owns
        /// and must dispose the returned path.
        /// </summary>
        private static GraphicsPath RoundedRect(int width, int height, int radius)
        {
            var r = new RectangleF(0, 0, width, height);
            float d = radius * 2.0F;
            var sizeF = new SizeF(d, d);
            var arc = new RectangleF(r.Location, sizeF);
            var path = new GraphicsPath();
            path.AddArc(arc, 180, 90);

            // Changing only X, then Y, then X again moves the arc square to the top-right,
            // bottom-right and bottom-left corners.
            arc.X = r.Right - d;
            path.AddArc(arc, 270, 90);

            arc.Y = r.Bottom - d;
            path.AddArc(arc, 0, 90);

            arc.X = r.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();

            return path;
        }
        /// <summary>
        /// Returns a new bitmap, owned by the caller, drawn from the image through a color matrix.
        /// Each matrix row weights one input channel, so every output color channel becomes 0.3 R +
        /// 0.59 G + 0.11 B and alpha is kept. Example: pure red 255 gives 76.5 in each channel
        /// before storing.
        /// </summary>
        private static Bitmap GetGrayscale(Image original)
        {

            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][] 
  {
     new float[] {.3f, .3f, .3f, 0, 0},
     new float[] {.59f, .59f, .59f, 0, 0},
     new float[] {.11f, .11f, .11f, 0, 0},
     new float[] {0, 0, 0, 1, 0},
     new float[] {0, 0, 0, 0, 1}
  });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            return newBitmap;
        }
        #endregion

        #region DEBUG
        /// <summary>
        /// Simulate a mouse click within the control.
        /// </summary>
        public void PerformClick()
        {
            // Passes null as the event args, so Click handlers receive null. Nothing here checks
            // Enabled, so this also clicks a disabled control.
            OnClick(null);
        }
        #endregion

        #region designer base
        /// <summary>
        /// InitializeComponent adds no components, so this stays null and Dispose skips it.
        /// </summary>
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
            // The base call runs whatever the disposing flag.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MetroButton
            // 
            this.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MetroButton";
            this.Size = new System.Drawing.Size(105, 34);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
