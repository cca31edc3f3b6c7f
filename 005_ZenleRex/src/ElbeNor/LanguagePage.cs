/*
 * Empty Cocoa view controller registered as LanguagePage; its only constructor passes the native
 * handle on to NSViewController.
 */
using System;

using Foundation;
using AppKit;
using ZenleRex.TaxEngine;



namespace ElbeNor
{
    [Register ("LanguagePage")]
    public class LanguagePage : NSViewController
    {
        public LanguagePage (IntPtr handle) : base (handle)
        {
        }
		
		void Init ()
		{
		}
    }
	
}
