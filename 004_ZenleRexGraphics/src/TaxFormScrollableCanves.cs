#if __UNIFIED__
using AppKit;
#else
using MonoMac.AppKit;
#endif

namespace ZenleRex.Graphics
{
    /// <summary>
    /// The scrolling view of a form tab on the Mac: one form page (the form manager's
    /// TaxFormPage), or several shown one after the other.
    /// </summary>
    public class TaxFormScrollableCanves : NSView
    {
        readonly TaxFormPage[] pages;

        public TaxFormScrollableCanves(TaxFormPage page) : this(new[] { page })
        {
        }

        public TaxFormScrollableCanves(TaxFormPage[] pages)
        {
            this.pages = pages;
        }
    }
}
