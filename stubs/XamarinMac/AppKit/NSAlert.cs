// Plain stand-in for the Xamarin.Mac framework (AppKit), written for this project: an alert holds
// its texts, style and buttons; no alert is shown, so running it returns at once with 0, which is
// none of its buttons (the first button answers 1000, the second 1001 in Cocoa).
using System.Collections.Generic;
using Foundation;

namespace AppKit
{
    public enum NSAlertStyle { Warning = 0, Informational = 1, Critical = 2 }

    public class NSAlert : NSObject
    {
        readonly List<NSButton> buttons = new List<NSButton>();
        public string MessageText { get; set; } = "";
        public string InformativeText { get; set; } = "";
        public NSAlertStyle AlertStyle { get; set; }

        public NSButton AddButton(string title)
        {
            NSButton button = new NSButton { Title = title, Tag = 1000 + buttons.Count };
            buttons.Add(button);
            return button;
        }

        public nint RunSheetModal(NSWindow window) { return 0; }
        public nint RunModal() { return 0; }
    }
}
