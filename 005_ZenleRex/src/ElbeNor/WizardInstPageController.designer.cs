// WARNING
//
// This file has been generated automatically by MonoDevelop to store outlets and
// actions made in the Xcode designer. If it is removed, they will be lost.
// Manual changes to this file may not be handled correctly.
//
using Foundation;
using System.CodeDom.Compiler;

namespace ElbeNor
{
	[Register ("WizardInstPageController")]
	partial class WizardInstPageController
	{
		[Outlet]
		AppKit.NSButtonCell _radioNo { get; set; }

		[Outlet]
		AppKit.NSButtonCell _radioYes { get; set; }

		[Outlet]
		AppKit.NSScrollView _textView { get; set; }

		[Outlet]
		WebKit.WebView _webView { get; set; }

		void ReleaseDesignerOutlets ()
		{
			if (_textView != null) {
				_textView.Dispose ();
				_textView = null;
			}

			if (_webView != null) {
				_webView.Dispose ();
				_webView = null;
			}

			if (_radioYes != null) {
				_radioYes.Dispose ();
				_radioYes = null;
			}

			if (_radioNo != null) {
				_radioNo.Dispose ();
				_radioNo = null;
			}
		}
	}
}
