// Plain stand-in for the Xamarin.Mac framework (Foundation), written for this project: the root
// object, the registration attributes, and the nib load that a controller does when its window or
// view is first asked for (each null [Outlet] gets a fresh control, then AwakeFromNib runs).
using System;
using System.Reflection;

namespace Foundation
{
    public class NSObject : IDisposable
    {
        public NSObject() { }
        protected NSObject(IntPtr handle) { }

        public virtual void AwakeFromNib() { }

        public void Dispose() { }

        internal void LoadNib()
        {
            for (var t = GetType(); t != typeof(NSObject); t = t.BaseType)
                foreach (var p in t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (p.IsDefined(typeof(OutletAttribute), false) && p.CanWrite && p.GetValue(this) == null)
                        p.SetValue(this, Activator.CreateInstance(p.PropertyType));
            AwakeFromNib();
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OutletAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ActionAttribute : Attribute
    {
        public ActionAttribute(string selector) { }
    }
}
