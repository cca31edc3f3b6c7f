// Plain stand-in for the Xamarin.Mac framework (Foundation), written for this project: arrays,
// dictionaries and index sets that hold their items.
using System.Collections.Generic;
using System.Linq;

namespace Foundation
{
    public class NSMutableArray : NSObject
    {
        internal readonly List<NSObject> Items = new List<NSObject>();
        public void RemoveAllObjects() { Items.Clear(); }
    }

    public class NSDictionary : NSObject
    {
        internal readonly List<KeyValuePair<NSObject, NSObject>> Pairs = new List<KeyValuePair<NSObject, NSObject>>();
        public NSObject this[string key] { get { return Pairs.Where(p => p.Key.ToString() == key).Select(p => p.Value).FirstOrDefault(); } }
        public override string ToString()
        {
            return "{" + string.Concat(Pairs.Select(p => "\n    " + p.Key + " = " + p.Value + ";")) + "\n}";
        }
    }

    public class NSMutableDictionary : NSDictionary
    {
        public static NSMutableDictionary FromObjectsAndKeys(NSObject[] objects, NSObject[] keys)
        {
            var d = new NSMutableDictionary();
            for (int i = 0; i < keys.Length; i++)
                d.Pairs.Add(new KeyValuePair<NSObject, NSObject>(keys[i], objects[i]));
            return d;
        }
    }

    public class NSIndexSet : NSObject
    {
        internal readonly List<nuint> Indexes = new List<nuint>();
        public nuint Count { get { return (nuint)Indexes.Count; } }
    }
}
