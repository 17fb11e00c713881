// Stand-in for the Bevel.BevelControl WinForms control (a Delphi-style bevel) that DocumentForm and
// DetailsDialog place: a box drawn in the highlight and shadow colours, lowered or raised.
using System.Drawing;
using System.Windows.Forms;

namespace Bevel
{
    public enum BevelStyle
    {
        Lowered, Raised
    }

    public enum BevelType
    {
        Box
    }

    public class BevelControl : Control
    {
        private BevelStyle bevelStyle = BevelStyle.Lowered;
        private BevelType bevelType = BevelType.Box;
        private Color highlightColor = SystemColors.ButtonHighlight;
        private Color shadowColor = SystemColors.ButtonShadow;

        public BevelStyle BevelStyle
        {
            get { return bevelStyle; }
            set { bevelStyle = value; Invalidate(); }
        }

        public BevelType BevelType
        {
            get { return bevelType; }
            set { bevelType = value; Invalidate(); }
        }

        public Color HighlightColor
        {
            get { return highlightColor; }
            set { highlightColor = value; Invalidate(); }
        }

        public Color ShadowColor
        {
            get { return shadowColor; }
            set { shadowColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color topLeft = bevelStyle == BevelStyle.Lowered ? shadowColor : highlightColor;
            Color bottomRight = bevelStyle == BevelStyle.Lowered ? highlightColor : shadowColor;
            int right = Width - 1, bottom = Height - 1;
            using (Pen pen = new Pen(topLeft))
            {
                e.Graphics.DrawLine(pen, 0, 0, right, 0);
                e.Graphics.DrawLine(pen, 0, 0, 0, bottom);
            }
            using (Pen pen = new Pen(bottomRight))
            {
                e.Graphics.DrawLine(pen, 0, bottom, right, bottom);
                e.Graphics.DrawLine(pen, right, 0, right, bottom);
            }
        }
    }
}
