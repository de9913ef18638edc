using System.Windows.Forms;

namespace System
{
    /// <summary>
    /// A picture that acts as a button; TooltipText shows as its tooltip.
    /// </summary>
    public class PictureButton : PictureBox
    {
        readonly ToolTip toolTip = new ToolTip { ShowAlways = true };

        public string TooltipText
        {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
