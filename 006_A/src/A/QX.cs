using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The window's menu and toolbar images (D, blank placeholders: the pictures are not in the
    /// repository), and W, which makes a label look and act as a link.
    /// </summary>
    public class QX
    {
        public readonly ImageList D = new ImageList();

        public QX()
        {
            D.ImageSize = new Size(16, 16);
            for (int i = 0; i < 25; i++)
                D.Images.Add(new Bitmap(16, 16));
        }

        public static void W(Control label)
        {
            label.Cursor = Cursors.Hand;
            label.MouseEnter += (s, e) => label.Font = new Font(label.Font, label.Font.Style | FontStyle.Underline);
            label.MouseLeave += (s, e) => label.Font = new Font(label.Font, label.Font.Style & ~FontStyle.Underline);
        }
    }
}
