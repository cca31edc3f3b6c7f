// Plain stand-in for the Xamarin.Mac framework (AppKit), written for this project: controls hold
// their values (text, state, items, dates, colour, image). Events are declared for the code to
// hook; typing and clicking do not happen here, so nothing raises them.
using System;
using System.Collections.Generic;
using CoreGraphics;
using Foundation;

namespace AppKit
{
    public enum NSCellStateValue { Off = 0, On = 1 }

    public enum NSButtonType { Switch = 3 }

    public class NSControl : NSView
    {
        public NSControl() { }
        public NSControl(CGRect frameRect) : base(frameRect) { }
        public string StringValue { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public NSFormatter Formatter { get; set; }
    }

    public class NSTextField : NSControl
    {
        NSText editor;
        public NSTextField() { }
        public NSTextField(CGRect frameRect) : base(frameRect) { }
        public bool Editable { get; set; } = true;
        public bool DrawsBackground { get; set; }
        public NSText CurrentEditor { get { return editor ?? (editor = new NSText()); } }
        public event EventHandler Changed;
        public void SelectText(NSObject sender) { }
    }

    public class NSButton : NSControl
    {
        public NSButton() { }
        public NSButton(CGRect frameRect) : base(frameRect) { }
        public string Title { get; set; } = "";
        public NSCellStateValue State { get; set; }
        public NSAttributedString AttributedTitle { get; set; }
        public event EventHandler Activated;
        public void SetButtonType(NSButtonType aType) { }
    }

    public class NSButtonCell : NSObject
    {
        public NSCellStateValue State { get; set; }
    }

    public class NSMenuItem : NSObject
    {
        public NSMenuItem(string title) { Title = title; }
        public string Title { get; set; }
    }

    // A pop-up button selects its first item once it has one, as Cocoa's does.
    public class NSPopUpButton : NSButton
    {
        readonly List<NSMenuItem> items = new List<NSMenuItem>();
        public nint IndexOfSelectedItem { get; private set; } = -1;
        public NSMenuItem SelectedItem { get { return IndexOfSelectedItem < 0 ? null : items[(int)IndexOfSelectedItem]; } }

        public void AddItem(string title)
        {
            items.Add(new NSMenuItem(title));
            if (IndexOfSelectedItem < 0 && items.Count == 1)
                IndexOfSelectedItem = 0;
        }

        public void AddItems(string[] itemTitles)
        {
            foreach (string t in itemTitles)
                AddItem(t);
        }

        public void RemoveAllItems()
        {
            items.Clear();
            IndexOfSelectedItem = -1;
        }

        public void SelectItem(nint index) { IndexOfSelectedItem = index >= 0 && index < items.Count ? index : -1; }
        public void SelectItem(string title) { IndexOfSelectedItem = items.FindIndex(i => i.Title == title); }
    }

    public class NSDatePicker : NSControl
    {
        public NSDate DateValue { get; set; } = (NSDate)DateTime.Now;
        public NSDate MinDate { get; set; }
        public NSDate MaxDate { get; set; }
    }

    public class NSColorWell : NSControl
    {
        public NSColor Color { get; set; } = NSColor.Black;
    }

    public class NSImageView : NSControl
    {
        public NSImageView() { }
        public NSImageView(CGRect frameRect) : base(frameRect) { }
        public NSImage Image { get; set; }
    }
}
