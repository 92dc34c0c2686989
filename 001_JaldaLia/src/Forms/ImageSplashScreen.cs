/*
 * A fixed 400×250 borderless, topmost window centred on the screen and kept off the taskbar. It is
 * filled with the logo, scaled to fit without distortion.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JaldaLia.Forms
{
    /// <summary>
    /// The borderless picture of the program shown while it starts.
    /// </summary>
    public class ImageSplashScreen : Form
    {
        public ImageSplashScreen()
        {
            var picture = new PictureBox { Dock = DockStyle.Fill, Image = Properties.Resources.Logo, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(picture);
            ClientSize = new Size(400, 250);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
