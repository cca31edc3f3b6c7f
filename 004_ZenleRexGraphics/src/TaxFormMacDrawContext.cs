#if __UNIFIED__
using CoreGraphics;
#else
using MonoMac.CoreGraphics;
#endif

namespace ZenleRex.Graphics
{
    /// <summary>
    /// The draw context on the Mac: the height of the whole form (Cocoa counts y from the bottom),
    /// whether the form is being printed, and the graphics context printed into.
    /// </summary>
    public class TaxFormMacDrawContext : TaxFormDrawContext
    {
        public double WorldHeight;
        public bool IsPrinting;
        public CGContext context;
    }
}
