// Plain stand-in for the Xamarin.Mac framework (AppKit), written for this project: views hold
// their frame, flags and subviews; nothing is drawn or printed.
using System.Collections.Generic;
using CoreGraphics;
using Foundation;

namespace AppKit
{
    public class NSView : NSObject
    {
        readonly List<NSView> subviews = new List<NSView>();
        NSView superview;

        public NSView() { }
        public NSView(CGRect frameRect) { Frame = frameRect; }

        public CGRect Frame { get; set; }
        public CGRect Bounds { get { return new CGRect(0, 0, Frame.Width, Frame.Height); } }
        public bool Hidden { get; set; }
        public bool NeedsDisplay { get; set; }
        public nint Tag { get; set; }
        public NSWindow Window { get; set; }
        public NSView[] Subviews { get { return subviews.ToArray(); } }

        public void AddSubview(NSView aView)
        {
            aView.RemoveFromSuperview();
            subviews.Add(aView);
            aView.superview = this;
        }

        public void RemoveFromSuperview()
        {
            if (superview != null)
                superview.subviews.Remove(this);
            superview = null;
        }

        public void SetFrameOrigin(CGPoint newOrigin) { Frame = new CGRect(newOrigin, new CGSize(Frame.Width, Frame.Height)); }
        public void SetFrameSize(CGSize newSize) { Frame = new CGRect(Frame.X, Frame.Y, newSize.Width, newSize.Height); }
        public virtual CGRect GetAlignmentRectForFrame(CGRect frame) { return frame; }
        public virtual bool BecomeFirstResponder() { return true; }
        public virtual bool ResignFirstResponder() { return true; }
        public void LockFocus() { }
        public void ScrollPoint(CGPoint aPoint) { }
        public void Print(NSObject sender) { }
    }

    public class NSBox : NSView { }

    public class NSScrollView : NSView { }

    public class NSProgressIndicator : NSView
    {
        public void StartAnimation(NSObject sender) { }
        public void StopAnimation(NSObject sender) { }
    }

    public class NSTabViewItem : NSObject
    {
        public string Label { get; set; }
        public NSView View { get; set; }
    }

    public class NSText : NSView
    {
        public virtual string Value { get; set; } = "";
        public void SelectAll(NSObject sender) { }
    }

    public class NSTextStorage : NSMutableAttributedString
    {
        public NSTextStorage() : base("") { }
    }

    public class NSTextView : NSText
    {
        public NSTextStorage TextStorage { get; } = new NSTextStorage();
        public override string Value { get { return TextStorage.Value; } set { TextStorage.SetString(new NSAttributedString(value)); } }
        public void InsertText(NSObject insertString) { Value += insertString.ToString(); }
    }
}
