#if __UNIFIED__
using Foundation;
using AppKit;
using CoreGraphics;
#else
using MonoMac.Foundation;
using MonoMac.AppKit;
using MonoMac.CoreGraphics;
#endif
using ZenleRex.Graphics;
namespace ZenleRex.Graphics
{
    /// <summary>
    /// Implementation of the NSTextField control without a border or bezel, in order
    /// to allow the datavardrawn to draw around it.
    /// </summary>
    /// <see cref="AppKit.NSControl" />
    public class CustomTextField : NSTextField
    {
        //LostFocus events. 
        public delegate void GottFocus();
        public delegate void LostFocus();
        public event LostFocus ProcessLostFocus;
        public event LostFocus ProcessGotFocus;

        public CustomTextField(CGRect rect)
            : base(rect)
        {
        }

        //Make this field take up no space.
        public override CGRect GetAlignmentRectForFrame(CGRect frame)
        {
            return frame;
        }

        public override bool BecomeFirstResponder()
        {
            bool baseResult = true;
            if (true)
            {
                if (ProcessGotFocus != null)
                {
                    ProcessGotFocus();
                }


                DrawsBackground = true;
                SelectText(this);
                CurrentEditor.SelectAll(this);
            }

            return baseResult;
        }

        public override bool ResignFirstResponder()
        {
            bool baseResult = true;
            if (true)
            {
                DrawsBackground = false;
                if (ProcessLostFocus != null)
                {
                    ProcessLostFocus();
                }
            }
            return baseResult;

        }
    }
}
