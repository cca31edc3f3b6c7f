// Stand-in for the Magic Library docking and tab controls, written for this project.
// Docks contents (each a control with a title) at the left edge of a host control, such as
// a form. The docked windows are placed in the host's docking order between OuterControl
// (docked before them, for example a toolbar at the top) and InnerControl (docked after
// them, usually the control that fills the rest).

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.Magic.Common;

namespace Crownwood.Magic.Docking
{
    public class DockingManager
    {
        private readonly Control container;
        private readonly ContentCollection contents;
        private Control innerControl;
        private Control outerControl;
        private Font captionFont = Control.DefaultFont;
        private Color activeTextColor = SystemColors.ActiveCaptionText;
        private Color inactiveTextColor = SystemColors.InactiveCaptionText;

        /// <summary>
        /// Manages docking on container. This stand-in has a single look, so style is not used.
        /// </summary>
        public DockingManager(Control container, VisualStyle style)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            this.container = container;
            contents = new ContentCollection();
        }

        /// <summary>
        /// Child of the host that is docked after the docked windows (it gets what they leave).
        /// </summary>
        public Control InnerControl
        {
            get { return innerControl; }
            set { innerControl = value; }
        }

        /// <summary>
        /// Child of the host that is docked before the docked windows (they sit inside it).
        /// </summary>
        public Control OuterControl
        {
            get { return outerControl; }
            set { outerControl = value; }
        }

        public Font CaptionFont
        {
            get { return captionFont; }
            set { captionFont = value ?? Control.DefaultFont; }
        }

        public Color ActiveTextColor
        {
            get { return activeTextColor; }
            set { activeTextColor = value; }
        }

        public Color InactiveTextColor
        {
            get { return inactiveTextColor; }
            set { inactiveTextColor = value; }
        }

        public ContentCollection Contents
        {
            get { return contents; }
        }

        /// <summary>
        /// Shows content in a window docked as state says, and returns that window. A content
        /// that already has a window is shown again in it.
        /// </summary>
        public WindowContent AddContentWithState(Content content, State state)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }
            if (state != State.DockLeft)
            {
                throw new ArgumentOutOfRangeException("state");
            }
            if (content.Window == null)
            {
                WindowContent window = new WindowContent(this, content);
                content.Window = window;
                container.Controls.Add(window);
                container.Controls.Add(window.Splitter);
                int index = DockIndex();
                if (index >= 0)
                {
                    // The host docks its children from the highest index down, so the window
                    // goes above the splitter, and both just above InnerControl (or just below
                    // OuterControl).
                    container.Controls.SetChildIndex(window, index);
                    container.Controls.SetChildIndex(window.Splitter, index);
                }
            }
            content.Window.ShowWindow();
            return content.Window;
        }

        /// <summary>
        /// Shows the windows of all contents; a content without a window is docked at the left.
        /// </summary>
        public void ShowAllContents()
        {
            foreach (Content content in contents.All())
            {
                AddContentWithState(content, State.DockLeft);
            }
        }

        /// <summary>
        /// Hides the windows of all contents. ShowAllContents shows them again.
        /// </summary>
        public void HideAllContents()
        {
            foreach (Content content in contents.All())
            {
                if (content.Window != null)
                {
                    content.Window.HideWindow();
                }
            }
        }

        private int DockIndex()
        {
            if (innerControl != null && innerControl.Parent == container)
            {
                return container.Controls.GetChildIndex(innerControl) + 1;
            }
            if (outerControl != null && outerControl.Parent == container)
            {
                return container.Controls.GetChildIndex(outerControl);
            }
            return -1;
        }

        public class ContentCollection
        {
            private readonly List<Content> contents = new List<Content>();

            internal ContentCollection()
            {
            }

            /// <summary>
            /// Makes a content for control with the given title. It is not shown until it is
            /// given to AddContentWithState (or ShowAllContents).
            /// </summary>
            public Content Add(Control control, string title)
            {
                if (control == null)
                {
                    throw new ArgumentNullException("control");
                }
                Content content = new Content(control, title);
                contents.Add(content);
                return content;
            }

            public Content this[int index]
            {
                get { return contents[index]; }
            }

            internal List<Content> All()
            {
                return contents;
            }
        }
    }
}
