// Plain stand-in for the Xamarin.Mac framework (Foundation), written for this project: strings,
// data, URLs, dates, ranges and the bundle, each holding its value.
using System;
using System.Text;

namespace Foundation
{
    public class NSString : NSObject
    {
        readonly string value;
        public NSString(string str) { value = str; }
        public override string ToString() { return value; }
    }

    public class NSData : NSObject
    {
        readonly byte[] bytes;
        NSData(byte[] b) { bytes = b; }
        public static NSData FromString(string s) { return new NSData(Encoding.UTF8.GetBytes(s)); }
        public override string ToString() { return Encoding.UTF8.GetString(bytes); }
    }

    public class NSUrl : NSObject
    {
        readonly string url;
        public NSUrl(string urlString) { url = urlString; }
        public NSUrl(string path, bool isDir) { url = new Uri(System.IO.Path.GetFullPath(path)).AbsoluteUri; }
        public string Path
        {
            get { Uri u; return Uri.TryCreate(url, UriKind.Absolute, out u) ? u.LocalPath : url; }
        }
        public override string ToString() { return url; }
    }

    public enum NSComparisonResult { Ascending = -1, Same = 0, Descending = 1 }

    public class NSDate : NSObject
    {
        readonly DateTime utc;
        NSDate(DateTime dt) { utc = dt.ToUniversalTime(); }
        public static explicit operator NSDate(DateTime dt) { return new NSDate(dt); }
        public static explicit operator DateTime(NSDate d) { return d.utc; }
        public NSComparisonResult Compare(NSDate other) { return (NSComparisonResult)utc.CompareTo(other.utc); }
    }

    public struct NSRange
    {
        public nint Location;
        public nint Length;
        public NSRange(nint start, nint len) { Location = start; Length = len; }
    }

    public class NSNotification : NSObject { }

    public class NSFormatter : NSObject { }

    public class NSBundle : NSObject
    {
        public static NSBundle MainBundle { get; } = new NSBundle();
        public string BundlePath { get; } = AppDomain.CurrentDomain.BaseDirectory;
    }
}
