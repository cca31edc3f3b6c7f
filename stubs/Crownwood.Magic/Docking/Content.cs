// Stand-in for the Magic Library docking and tab controls, written for this project.
// One control managed by a DockingManager, with its title and sizes. Made by
// DockingManager.Contents.Add.

using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Docking
{
    public class Content
    {
        private Size displaySize = new Size(150, 150);
        private Point displayLocation;
        private Size autoHideSize = new Size(150, 150);
        private bool closeButton = true;
        private string fullTitle;

        internal Content(Control control, string title)
        {
            Control = control;
            fullTitle = title ?? "";
        }

        /// <summary>
        /// The title shown in the caption of the content's window; at first the title given to
        /// Contents.Add.
        /// </summary>
        public string FullTitle
        {
            get { return fullTitle; }
            set
            {
                fullTitle = value ?? "";
                if (Window != null)
                {
                    Window.UpdateCaption();
                }
            }
        }

        /// <summary>
        /// Size of the content's window; a window docked at the left takes its width.
        /// </summary>
        public Size DisplaySize
        {
            get { return displaySize; }
            set
            {
                displaySize = value;
                if (Window != null && value.Width > 0)
                {
                    Window.Width = value.Width;
                }
            }
        }

        /// <summary>
        /// Where a floating window would go. This stand-in does not float windows, so the value
        /// is only kept.
        /// </summary>
        public Point DisplayLocation
        {
            get { return displayLocation; }
            set { displayLocation = value; }
        }

        /// <summary>
        /// Size of the content when auto-hidden. This stand-in does not auto-hide, so the value
        /// is only kept.
        /// </summary>
        public Size AutoHideSize
        {
            get { return autoHideSize; }
            set { autoHideSize = value; }
        }

        /// <summary>
        /// Whether the content's window shows a close button in its caption; the button hides
        /// the window.
        /// </summary>
        public bool CloseButton
        {
            get { return closeButton; }
            set
            {
                closeButton = value;
                if (Window != null)
                {
                    Window.UpdateCaption();
                }
            }
        }

        internal Control Control { get; private set; }

        internal WindowContent Window { get; set; }
    }
}
