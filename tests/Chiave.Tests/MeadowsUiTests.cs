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
            Ui.Raise(button, "OnKeyPress", new KeyPressEventArgs('a'));
            Assert.Equal(0, clicks);
            Ui.Raise(button, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void ClickLabelIsTransparentAndALaterTypeRestoresTheSavedColour()
        {
            MetroButton button = Place(new MetroButton { BackColor = Color.Blue });
            button.ButtonType = MetroButton.ButtonTypes.ClickLabel;
            Assert.Equal(Color.Transparent, button.BackColor);
            button.ButtonType = MetroButton.ButtonTypes.ClickLabel;
            button.ButtonType = MetroButton.ButtonTypes.CommandLink;
            Assert.Equal(Color.Blue, button.BackColor);
        }

        [Fact]
        public void ButtonPaintsEveryStateOfEveryType()
        {
            MetroButton button = Place(new MetroButton());
            foreach (MetroButton.ButtonTypes type in Enum.GetValues(typeof(MetroButton.ButtonTypes)))
            {
                button.ButtonType = type;
                button.Enabled = true;
                Ui.Raise(button, "OnMouseLeave", EventArgs.Empty);
                Paint(button);
                Ui.Raise(button, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Color.Gainsboro.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
                Ui.Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(Color.Black.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
                button.Enabled = false;
                // The gray fill covers the whole button, wherever it sits on its form.
                Assert.Equal(Color.Gray.ToArgb(), Paint(button).GetPixel(2, 2).ToArgb());
            }
        }

        [Fact]
        public void ProgressKeepsItsValueAndMinimumWithinTheRules()
        {
            MetroProgress progress = Place(new MetroProgress());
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
            Assert.Equal(new Size(15, 250), progress.Size);
            progress.Orientation = MetroProgress.Orientations.Vertical;
            Assert.Equal(new Size(15, 250), progress.Size);
            progress.Orientation = MetroProgress.Orientations.Horizontal;
            Assert.Equal(new Size(250, 15), progress.Size);
        }

        [Fact]
        public void ProgressTextSizesTheControlToItsText()
        {
            MetroProgress progress = Place(new MetroProgress { PreText = "Loading", PostText = "%" });
            progress.Value = 40;
            progress.ProgressStyle = MetroProgress.ProgressStyles.ProgressText;
            Assert.Equal(Color.Transparent, progress.BackColor);
            Paint(progress);
            using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
            {
                SizeF text = g.MeasureString("Loading 40 %", progress.Font);
                Assert.Equal(new Size((int)text.Width, (int)text.Height), progress.Size);
            }
        }

        [Fact]
        public void ProgressBarFillsItsShareAndDrawsItsBorder()
        {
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
    }
}
