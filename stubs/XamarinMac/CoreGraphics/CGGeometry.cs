// Plain stand-in for the Xamarin.Mac framework (CoreGraphics), written for this project:
// geometry values (nfloat is held as double) and a context that draws nothing.
namespace CoreGraphics
{
    public struct CGPoint
    {
        public CGPoint(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct CGSize
    {
        public CGSize(double width, double height) { Width = width; Height = height; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public struct CGRect
    {
        public CGRect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public CGRect(CGPoint location, CGSize size) : this(location.X, location.Y, size.Width, size.Height) { }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class CGImage { }

    public class CGContext
    {
        public void DrawImage(CGRect rect, CGImage image) { }
    }
}
