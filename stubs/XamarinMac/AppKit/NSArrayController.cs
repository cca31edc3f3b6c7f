// Plain stand-in for the Xamarin.Mac framework (AppKit), written for this project: an array
// controller over a mutable array; an added object becomes the selection, as in Cocoa.
using System.Linq;
using Foundation;

namespace AppKit
{
    public class NSArrayController : NSObject
    {
        NSIndexSet selection = new NSIndexSet();

        public NSObject Content { get; set; } = new NSMutableArray();
        NSMutableArray Items { get { return (NSMutableArray)Content; } }

        public void AddObject(NSObject obj)
        {
            Items.Items.Add(obj);
            SelectionIndex = (nuint)(Items.Items.Count - 1);
        }

        public nuint SelectionIndex
        {
            get { return selection.Indexes.Count > 0 ? selection.Indexes[0] : unchecked((nuint)long.MaxValue); }
            set
            {
                selection = new NSIndexSet();
                if (value < (nuint)Items.Items.Count)
                    selection.Indexes.Add(value);
            }
        }

        public NSIndexSet SelectionIndexes { get { return selection; } }
        public NSObject[] SelectedObjects { get { return selection.Indexes.Select(i => Items.Items[(int)i]).ToArray(); } }
    }
}
