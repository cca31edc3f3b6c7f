// Stand-in for the Magic Library docking and tab controls, written for this project.
// A panel with a header strip of tabs at the top and the selected page filling the rest.
// Each tab shows its page's Icon (or the ImageList image at its ImageIndex) and its Title;
// clicking a tab selects its page. Only the selected page is visible.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class TabControl : Panel
    {
        private static Color themeColor = SystemColors.Control;

        private readonly TabPageCollection tabPages;
        private readonly TabStrip strip;
        private readonly Panel pageArea;
        private ImageList imageList;
        private bool idePixelArea;
        private int selectedIndex = -1;

        public TabControl()
        {
            tabPages = new TabPageCollection(this);
            pageArea = new Panel();
            pageArea.Dock = DockStyle.Fill;
            pageArea.Paint += OnPageAreaPaint;
            strip = new TabStrip(this);
            strip.Dock = DockStyle.Top;
            // The strip is added last so that it is docked first and takes the top.
            Controls.Add(pageArea);
            Controls.Add(strip);
        }

        /// <summary>
        /// Colour shared by all tab controls: the background of the header strip. The program
        /// also reads it to paint its own panels in the same colour.
        /// </summary>
        public static Color ThemeColor
        {
            get { return themeColor; }
            set { themeColor = value; }
        }

        /// <summary>
        /// When set, a one-pixel line in the theme colour frames the page area.
        /// </summary>
        public bool IDEPixelArea
        {
            get { return idePixelArea; }
            set
            {
                idePixelArea = value;
                pageArea.Padding = value ? new Padding(1) : Padding.Empty;
                pageArea.Invalidate();
            }
        }

        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                strip.UpdateHeight();
                strip.Invalidate();
            }
        }

        public TabPageCollection TabPages
        {
            get { return tabPages; }
        }

        /// <summary>
        /// Index of the shown page, or -1 when there is none. A value outside the pages is
        /// ignored (the designer code sets 0 before any page is added).
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= tabPages.Count || value == selectedIndex)
                {
                    return;
                }
                ShowPage(value);
            }
        }

        /// <summary>
        /// The shown page, or null. A page that is not in TabPages is ignored.
        /// </summary>
        public TabPage SelectedTab
        {
            get { return selectedIndex >= 0 ? tabPages.Get(selectedIndex) : null; }
            set
            {
                int index = tabPages.IndexOf(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                }
            }
        }

        private void OnPageAreaPaint(object sender, PaintEventArgs e)
        {
            if (idePixelArea)
            {
                using (Pen pen = new Pen(themeColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, pageArea.Width - 1, pageArea.Height - 1);
                }
            }
        }

        private void ShowPage(int index)
        {
            TabPage old = SelectedTab;
            selectedIndex = index;
            TabPage page = SelectedTab;
            if (page != null)
            {
                page.Visible = true;
                page.BringToFront();
            }
            if (old != null && old != page)
            {
                old.Visible = false;
            }
            strip.Invalidate();
        }

        internal void PageAdded(TabPage page, bool select)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            pageArea.Controls.Add(page);
            if (select || selectedIndex < 0)
            {
                ShowPage(tabPages.IndexOf(page));
            }
            strip.UpdateHeight();
            strip.Invalidate();
        }

        internal void PagesCleared(List<TabPage> pages)
        {
            selectedIndex = -1;
            foreach (TabPage page in pages)
            {
                pageArea.Controls.Remove(page);
                page.Visible = true;
            }
            strip.Invalidate();
        }

        internal void PageRemoved(TabPage page, int index)
        {
            pageArea.Controls.Remove(page);
            page.Visible = true;
            if (index < selectedIndex)
            {
                selectedIndex--;
            }
            else if (index == selectedIndex)
            {
                selectedIndex = -1;
                if (tabPages.Count > 0)
                {
                    ShowPage(Math.Min(index, tabPages.Count - 1));
                }
            }
            strip.Invalidate();
        }

        internal void PageChanged()
        {
            strip.UpdateHeight();
            strip.Invalidate();
        }

        internal Image PageImage(TabPage page)
        {
            if (page.Icon != null)
            {
                return null;
            }
            if (imageList != null && page.ImageIndex >= 0 && page.ImageIndex < imageList.Images.Count)
            {
                return imageList.Images[page.ImageIndex];
            }
            return null;
        }

        public class TabPageCollection
        {
            private readonly TabControl owner;
            private readonly List<TabPage> pages = new List<TabPage>();

            internal TabPageCollection(TabControl owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return pages.Count; }
            }

            /// <summary>
            /// Adds the pages in order. The first page added to an empty control is shown, and
            /// so is a page whose Selected was set before it was added.
            /// </summary>
            public void AddRange(TabPage[] values)
            {
                if (values == null)
                {
                    throw new ArgumentNullException("values");
                }
                foreach (TabPage page in values)
                {
                    if (page == null || pages.Contains(page))
                    {
                        continue;
                    }
                    if (page.Owner != null)
                    {
                        page.Owner.TabPages.Remove(page);
                    }
                    pages.Add(page);
                    page.Owner = owner;
                    owner.PageAdded(page, page.SelectedWanted);
                }
            }

            /// <summary>
            /// Takes every page out. The pages are kept (not disposed) and can be added again.
            /// </summary>
            public void Clear()
            {
                List<TabPage> removed = new List<TabPage>(pages);
                pages.Clear();
                foreach (TabPage page in removed)
                {
                    page.Owner = null;
                    page.SelectedWanted = false;
                }
                owner.PagesCleared(removed);
            }

            internal TabPage Get(int index)
            {
                return pages[index];
            }

            internal int IndexOf(TabPage page)
            {
                return page == null ? -1 : pages.IndexOf(page);
            }

            internal List<TabPage> All()
            {
                return pages;
            }

            private void Remove(TabPage page)
            {
                int index = pages.IndexOf(page);
                if (index < 0)
                {
                    return;
                }
                pages.RemoveAt(index);
                page.Owner = null;
                page.SelectedWanted = false;
                owner.PageRemoved(page, index);
            }
        }

        /// <summary>
        /// The header: one tab per page, drawn left to right.
        /// </summary>
        private class TabStrip : Control
        {
            private const int ImageSize = 16;
            private readonly TabControl owner;

            public TabStrip(TabControl owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
                UpdateHeight();
            }

            public void UpdateHeight()
            {
                Height = Math.Max(Font.Height, ImageSize) + 10;
            }

            protected override void OnFontChanged(EventArgs e)
            {
                base.OnFontChanged(e);
                UpdateHeight();
            }

            private List<Rectangle> TabBounds(Graphics g)
            {
                List<Rectangle> bounds = new List<Rectangle>();
                int x = 2;
                foreach (TabPage page in owner.TabPages.All())
                {
                    int width = TextRenderer.MeasureText(g, page.Title ?? "", Font).Width + 12;
                    if (page.Icon != null || owner.PageImage(page) != null)
                    {
                        width += ImageSize + 4;
                    }
                    bounds.Add(new Rectangle(x, 3, width, Height - 3));
                    x += width + 1;
                }
                return bounds;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                Color theme = TabControl.ThemeColor;
                if (Width > 0 && Height > 0)
                {
                    using (Brush back = new LinearGradientBrush(ClientRectangle, theme, ControlPaint.Light(theme), LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(back, ClientRectangle);
                    }
                }
                List<Rectangle> bounds = TabBounds(g);
                List<TabPage> pages = owner.TabPages.All();
                for (int i = 0; i < pages.Count; i++)
                {
                    TabPage page = pages[i];
                    Rectangle r = bounds[i];
                    bool selected = i == owner.SelectedIndex;
                    Color fill = selected ? page.BackColor : ControlPaint.LightLight(theme);
                    using (Brush b = new SolidBrush(fill))
                    {
                        g.FillRectangle(b, r);
                    }
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                    int textLeft = r.X + 6;
                    Image image = owner.PageImage(page);
                    if (page.Icon != null)
                    {
                        g.DrawIcon(page.Icon, new Rectangle(textLeft, r.Y + (r.Height - ImageSize) / 2, ImageSize, ImageSize));
                        textLeft += ImageSize + 4;
                    }
                    else if (image != null)
                    {
                        g.DrawImage(image, new Rectangle(textLeft, r.Y + (r.Height - ImageSize) / 2, ImageSize, ImageSize));
                        textLeft += ImageSize + 4;
                    }
                    Rectangle textRect = new Rectangle(textLeft, r.Y, r.Right - textLeft, r.Height);
                    TextRenderer.DrawText(g, page.Title ?? "", Font, textRect, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
                }
                g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
                if (owner.SelectedIndex >= 0)
                {
                    // The selected tab opens onto its page: no line under it.
                    Rectangle r = bounds[owner.SelectedIndex];
                    TabPage page = owner.SelectedTab;
                    using (Pen p = new Pen(page.BackColor))
                    {
                        g.DrawLine(p, r.X + 1, Height - 1, r.Right - 2, Height - 1);
                    }
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                using (Graphics g = CreateGraphics())
                {
                    List<Rectangle> bounds = TabBounds(g);
                    for (int i = 0; i < bounds.Count; i++)
                    {
                        if (bounds[i].Contains(e.Location))
                        {
                            owner.SelectedIndex = i;
                            return;
                        }
                    }
                }
            }
        }
    }
}
