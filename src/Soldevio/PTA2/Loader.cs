using System.Windows.Forms;

namespace Soldevio.PTA2
{
    /// <summary>
    /// A small borderless window with a text, shown while a sign-in runs in the background.
    /// </summary>
    public class Loader : Form
    {
        public Loader(string text)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(20);
            Controls.Add(new Label { Text = text, AutoSize = true });
        }
    }
}
