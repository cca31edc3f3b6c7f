using System.IO;
using System.Reflection;
#if __UNIFIED__
using CoreGraphics;
#else
using MonoMac.CoreGraphics;
#endif

namespace ZenleRex.Graphics
{
    /// <summary>
    /// A picture on a form: its name, the bitmap file (an embedded resource under
    /// Resources/bitmaps), its place and size.
    /// </summary>
    public abstract class TaxFormBaseImage : TaxFormComponent
    {
        protected string name;
        protected string fileName;
        protected CGPoint origin;
        protected CGSize size;

        public abstract string ComponentName { get; set; }

        /// <summary>
        /// Makes the control that shows the picture.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// The control that shows the component.
        /// </summary>
        public virtual object WinForm
        {
            get { return null; }
        }

        /// <summary>
        /// The black-and-white copy of a bitmap used when printing (the file name with "_bw" before
        /// its extension), or "" when the bitmaps hold none.
        /// </summary>
        public static string BWImage(string fileName)
        {
            string bw = Path.GetFileNameWithoutExtension(fileName) + "_bw" + Path.GetExtension(fileName);
            Assembly asm = Assembly.GetExecutingAssembly();
            return asm.GetManifestResourceInfo(asm.GetName().Name + ".Resources/bitmaps/" + bw) != null ? bw : "";
        }

        public override bool Within(STPoint pt1, STPoint pt2)
        {
            return origin.X >= pt1.X && origin.Y >= pt1.Y && origin.X + size.Width <= pt2.X && origin.Y + size.Height <= pt2.Y;
        }

        public override TaxFormComponent Clone(STPointF pt1)
        {
            TaxFormBaseImage clone = (TaxFormBaseImage)MemberwiseClone();
            clone.origin = new CGPoint(origin.X + pt1.X, origin.Y + pt1.Y);
            return clone;
        }

        public override void Bbox(ref STPoint pt1, ref STPoint pt2)
        {
            pt1 = new STPoint((int)origin.X, (int)origin.Y);
            pt2 = new STPoint((int)(origin.X + size.Width), (int)(origin.Y + size.Height));
        }
    }
}
