// Plain stand-in for the Xamarin.Mac framework (Foundation), written for this project: attributed
// strings hold their text; attributes (colours, HTML styling) are not kept.
namespace Foundation
{
    public class NSAttributedString : NSObject
    {
        public NSAttributedString(string str) { Value = str; }
        public NSAttributedString(NSData data, NSUrl baseUrl, out NSDictionary resultDocumentAttributes)
        {
            Value = data.ToString();
            resultDocumentAttributes = new NSDictionary();
        }
        public string Value { get; protected set; }
        public override string ToString() { return Value; }
    }

    public class NSMutableAttributedString : NSAttributedString
    {
        public NSMutableAttributedString(string str) : base(str) { }
        public void AddAttribute(NSString attributeName, NSObject value, NSRange range) { }
        public void SetString(NSAttributedString attrString) { Value = attrString.Value; }
    }
}
