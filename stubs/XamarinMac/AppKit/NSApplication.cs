// Plain stand-in for the Xamarin.Mac framework (AppKit), written for this project: the
// application, windows, panels and controllers. No window is shown: sheet and modal calls return
// at once (RunModalForWindow with 0, a save panel with Cancel).
using System;
using Foundation;

namespace AppKit
{
    public class NSApplication : NSObject
    {
        public static NSApplication SharedApplication { get; } = new NSApplication();
        public void BeginSheet(NSWindow sheet, NSWindow docWindow) { }
        public nint RunModalForWindow(NSWindow theWindow) { return 0; }
        public void StopModal() { }
        public void EndSheet(NSWindow sheet) { }
    }

    public class NSWindow : NSObject
    {
        public string Title { get; set; } = "";
        public void OrderOut(NSObject sender) { }
        public bool MakeFirstResponder(NSObject aResponder) { return true; }
    }

    public class NSPanel : NSWindow { }

    public class NSSavePanel : NSPanel
    {
        public static NSSavePanel SavePanel { get { return new NSSavePanel(); } }
        public bool FloatingPanel { get; set; }
        public string[] AllowedFileTypes { get; set; }
        public NSUrl DirectoryUrl { get; set; }
        public NSUrl Url { get; set; }
        public nint RunModal() { return 0; }
    }

    public class NSWindowController : NSObject
    {
        readonly string nibName;
        NSWindow window;

        public NSWindowController(IntPtr handle) : base(handle) { }
        public NSWindowController(string windowNibName) { nibName = windowNibName; }

        public NSWindow Window
        {
            get
            {
                if (window == null)
                {
                    window = new NSWindow();
                    if (nibName != null)
                        LoadNib();
                }
                return window;
            }
        }
    }

    public class NSViewController : NSObject
    {
        readonly string nibName;
        NSView view;

        public NSViewController(IntPtr handle) : base(handle) { }
        public NSViewController(string nibNameOrNull, NSBundle nibBundleOrNull) { nibName = nibNameOrNull; }

        public NSView View
        {
            get
            {
                if (view == null)
                    LoadView();
                return view;
            }
        }

        public virtual void LoadView()
        {
            view = new NSView();
            if (nibName != null)
                LoadNib();
        }
    }
}
