// Stand-in for the GeckoFX browser control (Gecko.GeckoWebBrowser). No browser engine runs under Mono here
// (System.Windows.Forms.WebBrowser navigates but draws nothing), so the control shows the address it was
// sent to.
using System.Drawing;
using System.Windows.Forms;

namespace Gecko
{
    public class GeckoWebBrowser : Control
    {
        private string url = "";

        public GeckoWebBrowser()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
        }

        public void Navigate(string url)
        {
            this.url = url ?? "";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, url, Font, Rectangle.Inflate(ClientRectangle, -8, -8), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
    }
}
