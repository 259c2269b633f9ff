/*
 * Checks Meadows UI's MetroButton and MetroProgress on a shown 400×300 host form that each test
 * disposes. Every control is placed at (40, 30). Paint raises OnPaint onto a bitmap the size of
 * the control, so the pixel coordinates are in the control's own space. Most checks read single
 * pixels or sizes after setting a property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Meadows.UI.Metro;
using Xunit;

namespace Chiave.Tests
{
    /// <summary>
    /// What Meadows UI's controls promise in their comments, through the controls on a shown form.
    /// </summary>
    public class MeadowsUiTests : IDisposable
    {
        private readonly Form Host = new Form { ClientSize = new Size(400, 300) };

        public void Dispose()
        {
            Host.Dispose();
        }

        /// <summary>
        /// Showing the host creates the window handles that painting and DialogResult need.
        /// </summary>
        private T Place<T>(T control) where T : Control
        {
            control.Location = new Point(40, 30);
            Host.Controls.Add(control);
            Host.Show();
            return control;
        }

        /// <summary>
        /// Paints the control as the window system would, onto a bitmap of its size.
        /// </summary>
        private static Bitmap Paint(Control control)
        {
            Bitmap surface = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(surface))
                Ui.Raise(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
            return surface;
        }

        [Fact]
        public void ButtonWithADialogResultClosesItsFormWithIt()
        {
            // Clicking a button that has a DialogResult gives the form that result and hides the
            // form.
            MetroButton button = Place(new MetroButton { DialogResult = DialogResult.OK });
            button.PerformClick();
            Assert.Equal(DialogResult.OK, Host.DialogResult);
            Assert.False(Host.Visible);
        }

        [Fact]
        public void EnterClicksTheButtonAndOtherKeysDoNot()
        {
            MetroButton button = Place(new MetroButton());
            int clicks = 0;
            button.Click += (sender, e) => clicks++;
            // Only Enter ('\r') clicks the button; 'a' does not.
            Ui.Raise(button, "OnKeyPress", new KeyPressEventArgs('a'));
            Assert.Equal(0, clicks);
            Ui.Raise(button, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void ClickLabelIsTransparentAndALaterTypeRestoresTheSavedColour()
        {
            MetroButton button = Place(new MetroButton { BackColor = Color.Blue });
            // ClickLabel saves the blue and turns the button transparent. Setting ClickLabel a
            // second time must not save Transparent over the blue, so CommandLink brings the blue
            // back.
            button.ButtonType = MetroButton.ButtonTypes.ClickLabel;
            Assert.Equal(Color.Transparent, button.BackColor);
            button.ButtonType = MetroButton.ButtonTypes.ClickLabel;
            button.ButtonType = MetroButton.ButtonTypes.CommandLink;
            Assert.Equal(Color.Blue, button.BackColor);
        }

        [Fact]
        public void ButtonPaintsEveryStateOfEveryType()
        {
            MetroButton button = Place(new MetroButton { CheckedState = MetroButton.CheckedStates.UnChecked });
            foreach (MetroButton.ButtonTypes type in Enum.GetValues(typeof(MetroButton.ButtonTypes)))
            {
                button.ButtonType = type;
                button.Enabled = true;
                // Leaving the mouse clears any hover left over from the previous type, so the
                // first paint shows the normal state.
                Ui.Raise(button, "OnMouseLeave", EventArgs.Empty);
                Bitmap normal = Paint(button);
                // The corner pixel is taken as the fill colour, and any pixel of another colour
                // counts as drawn text.
                Color fill = normal.GetPixel(0, 0);
                bool text = false;
                for (int x = 0; x < normal.Width; x++)
                    for (int y = 0; y < normal.Height; y++)
                        text |= normal.GetPixel(x, y) != fill;
                Assert.True(text, type + " shows its text");
                Ui.Raise(button, "OnMouseEnter", EventArgs.Empty);
                // At pixel (2, 2) inside the border, hover paints Gainsboro, a pressed button
                // paints Black, and a disabled one Gray.
                Assert.Equal(Color.Gainsboro.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
                Ui.Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(Color.Black.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
                button.Enabled = false;
                // The gray fill covers the whole button, wherever it sits on its form.
                Assert.Equal(Color.Gray.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
            }
            // A checked toggle button stays down.
            button.Enabled = true;
            // A toggle button that is Checked paints Black, the same as when pressed.
            button.CheckedState = MetroButton.CheckedStates.Checked;
            Assert.Equal(Color.Black.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
        }

        [Fact]
        public void ProgressKeepsItsValueAndMinimumWithinTheRules()
        {
            MetroProgress progress = Place(new MetroProgress());
            // 101 and -1 fall outside 0 to 100 and are ignored, so Value stays 40. A negative
            // minimum is raised to 0.
            progress.Value = 40;
            progress.Value = 101;
            progress.Value = -1;
            Assert.Equal(40f, progress.Value);
            progress.MinimumValue = -5;
            Assert.Equal(0f, progress.MinimumValue);
        }

        [Fact]
        public void ProgressOrientationSwapsWidthAndHeight()
        {
            MetroProgress progress = Place(new MetroProgress());
            progress.Orientation = MetroProgress.Orientations.Vertical;
            // The default 250×15 becomes 15×250. Setting Vertical again must not swap the sides
            // back.
            Assert.Equal(new Size(15, 250), progress.Size);
            progress.Orientation = MetroProgress.Orientations.Vertical;
            Assert.Equal(new Size(15, 250), progress.Size);
            progress.Orientation = MetroProgress.Orientations.Horizontal;
            Assert.Equal(new Size(250, 15), progress.Size);
        }

        [Fact]
        public void ProgressTextSizesTheControlToItsText()
        {
            // The text is PreText, Value and PostText joined by spaces, "Loading 40 %". The
            // control takes the measured size with the fractions cut off, and a transparent
            // background.
            MetroProgress progress = Place(new MetroProgress { PreText = "Loading", PostText = "%", MinimumValue = 20, MaximumValue = 70 });
            progress.Value = 40;
            // The new style shows at once: the text paint sizes the control.
            progress.ProgressStyle = MetroProgress.ProgressStyles.ProgressText;
            Assert.Equal(Color.Transparent, progress.BackColor);
            using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
            {
                SizeF text = g.MeasureString("Loading 40 %", progress.Font);
                Assert.Equal(new Size((int)text.Width, (int)text.Height), progress.Size);
            }
        }

        [Fact]
        public void ProgressBarFillsItsShareAndDrawsItsBorder()
        {
            // At 40 of 0 to 100 on a 250-pixel bar, about 100 pixels are filled, so x 90 is filled
            // and x 110 is not. The border shows at both ends and on the bottom row, y 14, for
            // sizes 1 and 2.
            MetroProgress progress = Place(new MetroProgress { BorderColor = Color.Red, ShowBorder = true });
            progress.Value = 40;
            foreach (int size in new[] { 1, 2 })
            {
                progress.BorderSize = size;
                Bitmap bar = Paint(progress);
                Assert.Equal(progress.ForeColor.ToArgb(), bar.GetPixel(90, 7).ToArgb());
                Assert.Equal(progress.BackColor.ToArgb(), bar.GetPixel(110, 7).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bar.GetPixel(0, 7).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bar.GetPixel(249, 7).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bar.GetPixel(120, 14).ToArgb());
            }
        }

        [Fact]
        public void ProgressBarFillsTheShareAboveItsMinimumUpToItsEnd()
        {
            // 15 of 10 to 20 is half the bar, about 125 pixels: x 120 is filled and x 130 is not.
            // The vertical bar fills from the bottom, so y 130 is filled and y 120 is not.
            MetroProgress progress = Place(new MetroProgress { MinimumValue = 10, MaximumValue = 20 });
            progress.Value = 15;
            Bitmap bar = Paint(progress);
            Assert.Equal(progress.ForeColor.ToArgb(), bar.GetPixel(120, 7).ToArgb());
            Assert.Equal(progress.BackColor.ToArgb(), bar.GetPixel(130, 7).ToArgb());
            progress.Orientation = MetroProgress.Orientations.Vertical;
            bar = Paint(progress);
            Assert.Equal(progress.ForeColor.ToArgb(), bar.GetPixel(7, 130).ToArgb());
            Assert.Equal(progress.BackColor.ToArgb(), bar.GetPixel(7, 120).ToArgb());

            // A value left above a maximum lowered later fills the whole bar, one left below a
            // minimum raised later none of it, and the paint ends.
            MetroProgress unplaced = new MetroProgress { Value = 50 };
            unplaced.MaximumValue = 0;
            foreach (float limit in new[] { 0f, 60f })
            {
                // Setting minimum and maximum to the same limit leaves a range of zero width.
                unplaced.MinimumValue = unplaced.MaximumValue = limit;
                // Painting on a background thread means a paint that never ends fails the Join
                // instead of hanging the run.
                System.Threading.Thread paint = new System.Threading.Thread(() => bar = Paint(unplaced)) { IsBackground = true };
                paint.Start();
                Assert.True(paint.Join(5000));
                Assert.Equal((limit == 0 ? unplaced.ForeColor : unplaced.BackColor).ToArgb(), bar.GetPixel(249, 7).ToArgb());
            }
        }
    }
}
