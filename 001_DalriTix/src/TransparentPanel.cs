/*
 * A Panel created with an extra extended window style bit, whose background is never painted
 * because OnPaintBackground is overridden empty.
 */
using System.Windows.Forms;

namespace DalriTix
{
    public class TransparentPanel : Panel
    {
        public TransparentPanel() { }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
