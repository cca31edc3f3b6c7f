// Plain stand-in for the Xamarin.Mac framework (AppKit), written for this project: colours,
// images and print settings hold values; printing prints nothing and reports failure.
using System.IO;
using CoreGraphics;
using Foundation;

namespace AppKit
{
    public class NSColor : NSObject
    {
        public static NSColor Black { get { return FromRgb(0, 0, 0); } }
        public static NSColor Blue { get { return FromRgb(0, 0, 1); } }
        public static NSColor FromRgb(double red, double green, double blue) { return new NSColor { RedComponent = red, GreenComponent = green, BlueComponent = blue }; }
        public double RedComponent { get; private set; }
        public double GreenComponent { get; private set; }
        public double BlueComponent { get; private set; }
    }

    public static class NSStringAttributeKey
    {
        public static NSString ForegroundColor { get; } = new NSString("NSColor");
    }

    public class NSImage : NSObject
    {
        public static NSImage FromStream(Stream stream) { return new NSImage(); }
        public CGSize Size { get; set; }
        public CGImage CGImage { get; } = new CGImage();
    }

    public enum NSPrintingPaginationMode { Auto = 0, Fit = 1 }

    public class NSPrintInfo : NSObject
    {
        public CGSize PaperSize { get; set; } = new CGSize(612, 792);
        public NSPrintingPaginationMode HorizontalPagination { get; set; }
        public NSPrintingPaginationMode VerticalPagination { get; set; }
        public double TopMargin { get; set; }
        public double RightMargin { get; set; }
        public double BottomMargin { get; set; }
        public double LeftMargin { get; set; }
        public double ScalingFactor { get; set; } = 1;
    }

    public class NSPrintOperation : NSObject
    {
        public static NSPrintOperation FromView(NSView view) { return new NSPrintOperation(); }
        public NSPrintInfo PrintInfo { get; } = new NSPrintInfo();
        public bool RunOperation() { return false; }
    }
}
