// Stand-in for wyDay's SplitButton control (not served as a package): a Button whose right
// edge opens SplitMenu; a press anywhere else is an ordinary click.
using System.Drawing;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public class SplitButton : Button
    {
        public ContextMenu SplitMenu { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 12, y = Height / 2 - 1;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 3, y), new Point(x + 4, y), new Point(x, y + 4) });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (SplitMenu != null && e.X >= Width - 18)
                SplitMenu.Show(this, new Point(0, Height));
            else
                base.OnMouseDown(e);
        }
    }
}
