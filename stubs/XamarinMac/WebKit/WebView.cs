// Plain stand-in for the Xamarin.Mac framework (WebKit), written for this project: a web view
// whose frame takes HTML but renders and prints nothing.
using AppKit;
using Foundation;

namespace WebKit
{
    public class WebView : NSView
    {
        public WebFrame MainFrame { get; } = new WebFrame();
    }

    public class WebFrame : NSObject
    {
        public WebFrameView FrameView { get; } = new WebFrameView();
        public void LoadHtmlString(string str, NSUrl baseUrl) { }
        public void Reload() { }
    }

    public class WebFrameView : NSView
    {
        public NSView DocumentView { get; } = new NSView();
    }
}
