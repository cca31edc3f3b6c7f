// Stand-in for the Magic Library docking and tab controls, written for this project.
// The window that shows a docked Content: a caption bar with the content's title (and a
// close button when Content.CloseButton is set) above the content's control. It sits at
// the left of the host, with a Splitter beside it to change its width.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Docking
{
    public class WindowContent : Panel
    {
        private readonly DockingManager manager;
        private readonly Content content;
        private readonly Panel caption;
        private readonly Label captionText;
        private readonly Button closeButton;
        private bool redockAllowed = true;

        internal WindowContent(DockingManager manager, Content content)
        {
            this.manager = manager;
            this.content = content;

            Dock = DockStyle.Left;
            Width = content.DisplaySize.Width > 0 ? content.DisplaySize.Width : 150;

            captionText = new Label();
            captionText.Dock = DockStyle.Fill;
            captionText.TextAlign = ContentAlignment.MiddleLeft;
            captionText.Font = manager.CaptionFont;

            closeButton = new Button();
            closeButton.Dock = DockStyle.Right;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Text = "x";
            closeButton.Width = 22;
            closeButton.TabStop = false;
            closeButton.Click += OnCloseClick;

            caption = new Panel();
            caption.Dock = DockStyle.Top;
            caption.Height = manager.CaptionFont.Height + 6;
            caption.Controls.Add(captionText);
            caption.Controls.Add(closeButton);

            Control control = content.Control;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            // Added last so that it is docked first and takes the top.
            Controls.Add(caption);

            Splitter = new Splitter();
            Splitter.Dock = DockStyle.Left;
            Splitter.Width = 4;

            UpdateCaption();
            ShowActive(false);
        }

        /// <summary>
        /// Whether the user may move the window to another place. This stand-in keeps every
        /// window where it was put, so the value is only kept.
        /// </summary>
        public bool RedockAllowed
        {
            get { return redockAllowed; }
            set { redockAllowed = value; }
        }

        internal Splitter Splitter { get; private set; }

        internal void UpdateCaption()
        {
            captionText.Text = content.FullTitle;
            closeButton.Visible = content.CloseButton;
        }

        internal void ShowWindow()
        {
            Visible = true;
            Splitter.Visible = true;
        }

        internal void HideWindow()
        {
            Visible = false;
            Splitter.Visible = false;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ShowActive(true);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowActive(false);
        }

        private void ShowActive(bool active)
        {
            caption.BackColor = active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption;
            captionText.ForeColor = active ? manager.ActiveTextColor : manager.InactiveTextColor;
            closeButton.ForeColor = captionText.ForeColor;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            HideWindow();
        }
    }
}
