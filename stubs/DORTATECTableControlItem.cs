// Stand-in for the host program's button control: it paints DisplayText in TextFont and TextColor
// at (TextLeft, TextTop) on its BackColor and raises Click. The other properties are only kept.
using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.DORTATECControls
{
    public class DORTATECTableControlItem : Control
    {
        public Color ColorMouseOver { get; set; }
        public Color ColorNormal { get; set; }
        public Color ColorSelect { get; set; }
        public string DisplayText { get; set; }
        public int Index { get; set; }
        public bool Selected { get; set; }
        public bool ShowBorder { get; set; }
        public object TabControl { get; set; }
        public object TabPanel { get; set; }
        public StringAlignment TextAlign { get; set; }
        public Color TextColor { get; set; }
        public Font TextFont { get; set; }
        public int TextLeft { get; set; }
        public int TextTop { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(TextColor))
            {
                e.Graphics.DrawString(DisplayText, TextFont ?? Font, brush, TextLeft, TextTop);
            }
        }
    }
}
