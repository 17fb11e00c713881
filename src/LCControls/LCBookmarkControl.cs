/*
 * Draws a row of equal-width bookmarks along the top of a bordered control and tracks which one is
 * selected. The property setters store the value and call Invalidate, so OnPaint redraws from the
 * fields. Painting and clicks both use BookmarkBounds, so a click hits the rectangle that was
 * painted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCControls
{
    // A selector drawn as a row of bookmarks (tabs) inside a border: the selected bookmark is marked and a
    // click on a bookmark selects it.
    public class LCBookmarkControl : Control
    {
        private string[] bookmarks;
        /// <summary>
        /// -1 means nothing is selected, since no bookmark index equals it and none is drawn bold.
        /// </summary>
        private int selectedIndex = -1;
        private int bookmarkHeight = 18;
        private Color borderColor = SystemColors.ControlDark;

        public event EventHandler SelectedIndexChanged;

        public LCBookmarkControl()
        {
            // All painting happens in OnPaint into a double buffer, and ResizeRedraw repaints
            // after every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public string[] Bookmarks
        {
            get { return bookmarks; }
            set { bookmarks = value; Invalidate(); }
        }

        public int BookmarkHeight
        {
            get { return bookmarkHeight; }
            set { bookmarkHeight = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                // Assigning the current value does nothing, so SelectedIndexChanged fires only on
                // a real change. The value is not checked against the bookmark count.
                if (selectedIndex == value)
                {
                    return;
                }
                selectedIndex = value;
                Invalidate();
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
        }

        // The bookmarks share the width inside the border, in one row at its top.
        private Rectangle BookmarkBounds(int index)
        {
            // Integer division: with Width 202 and 4 bookmarks, (202 - 2) / 4 = 50, giving X = 1,
            // 51, 101, 151, and leftover pixels stay empty.
            int width = (Width - 2) / bookmarks.Length;
            // Capping at Height - 2 keeps the bookmarks inside the border on a short control.
            return new Rectangle(1 + index * width, 1, width, Math.Min(bookmarkHeight, Height - 2));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            for (int i = 0; bookmarks != null && i < bookmarks.Length; i++)
            {
                Rectangle bounds = BookmarkBounds(i);
                bool selected = i == selectedIndex;
                using (Brush fill = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                using (Font font = new Font(Font, selected ? FontStyle.Bold : FontStyle.Regular))
                using (Pen pen = new Pen(borderColor))
                {
                    e.Graphics.FillRectangle(fill, bounds);
                    // The size is reduced by one because DrawRectangle outlines one pixel wider
                    // and taller.
                    e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    TextRenderer.DrawText(e.Graphics, bookmarks[i], font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; bookmarks != null && i < bookmarks.Length; i++)
            {
                if (BookmarkBounds(i).Contains(e.Location))
                {
                    SelectedIndex = i;
                }
            }
        }
    }
}
