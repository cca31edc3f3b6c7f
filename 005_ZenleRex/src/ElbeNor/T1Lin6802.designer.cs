using Foundation;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using AppKit;
using CoreGraphics;

namespace ElbeNor
{
	[Register ("T1Lin6802")]
	public class T1Lin6802 : NSWindowController
	{
		#region Constructors

		// Called when created from unmanaged code
		public T1Lin6802 (IntPtr handle) : base (handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public T1Lin6802 () : base ("T1Lin6802")
		{
		}
		
		#endregion 
		
		#region Private Properties
		ZenleRex.TaxEngine.TaxEngineManager Manager
		{
			get { return ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager; }
		}
		#endregion
		
		#region Override Methods
		public override void AwakeFromNib ()
		{
			base.AwakeFromNib ();
			
			// Do anything that relies on UI being loaded
			LoadValues();
		}
		#endregion
		
		#region Public Methods
		public void ShowModal (NSWindow NewParent)
		{
			// Show the Window as a sheet
			NSApplication.SharedApplication.BeginSheet (this.Window, NewParent);
			
			// Run
			nint result = NSApplication.SharedApplication.RunModalForWindow (this.Window);
			
		
		}
		#endregion
		
		#region Private Methods		
		void LoadValues()
		{
			if (!ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.IsChecked(Taxpayer.Type, "18410"))
			    return;

            bool cond = !ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.IsChecked(Taxpayer.Type, "18458");


			if (Manager.IsLinkedReturns || cond)
			{
				line6802.Editable = false;
				textT4RIF.Editable = false;
				textT4A.Editable = false;
				textT4A28.Editable = false;
				textT4RSP.Editable = false;
				textT5.Editable = false;
			}
			line6802.StringValue = Manager.GetData(Taxpayer.Type, "18663").ToString();
			textT4RIF.StringValue = Manager.GetData(Taxpayer.Type, "18665").ToString();
			textT4RSP.StringValue = Manager.GetData(Taxpayer.Type, "18661").ToString();
			textT4A.StringValue = Manager.GetData(Taxpayer.Type, "18630").ToString();
			textT4A28.StringValue = Manager.GetData(Taxpayer.Type, "18637").ToString();
			textT5.StringValue = Manager.GetData(Taxpayer.Type, "18593").ToString();
			textOther.StringValue = Manager.GetData(Taxpayer.Type, "18755").ToString();
		}
		#endregion
		
		[Outlet]
		NSTextField line6802 { get; set; }
		
		[Outlet]
		NSTextField textOther { get; set; }
		
		[Outlet]
		NSTextField textT4A { get; set; }
		
		[Outlet]
		NSTextField textT4A28 { get; set; }
		
		[Outlet]
		NSTextField textT4RIF { get; set; }
		
		[Outlet]
		NSTextField textT4RSP { get; set; }
		
		[Outlet]
		NSTextField textT5 { get; set; }
		
		[Action ("cancelCliked:")]
		void cancelCliked (Foundation.NSObject sender)
		{
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (this.Window);
			this.Window.OrderOut (sender);
		}
		
		[Action ("okClicked:")]
		void okClicked (Foundation.NSObject sender)
		{
			if (!Manager.IsChecked(Taxpayer.Type, "18410"))
			{
				cancelCliked(sender);
				return;
			}

			try
			{
                Manager.SuspendProcessing(true);		
                 
				Manager.SetData(Taxpayer.Type, "18663", 0, AdditionInfo.ConvertToDouble(line6802.StringValue));
				Manager.SetData(Taxpayer.Type, "18665", 0, AdditionInfo.ConvertToDouble(textT4RIF.StringValue));
				Manager.SetData(Taxpayer.Type, "18661", 0, AdditionInfo.ConvertToDouble(textT4RSP.StringValue));
				Manager.SetData(Taxpayer.Type, "18630", 0, AdditionInfo.ConvertToDouble(textT4A.StringValue));
				Manager.SetData(Taxpayer.Type, "18637", 0, AdditionInfo.ConvertToDouble(textT4A28.StringValue));
				Manager.SetData(Taxpayer.Type, "18593", 0, AdditionInfo.ConvertToDouble(textT5.StringValue));
				Manager.SetData(Taxpayer.Type, "18755", 0, AdditionInfo.ConvertToDouble(textOther.StringValue));
				Manager.ResumeProcessing();
                Manager.RefreshTable(Taxpayer.Type);
			}
			catch (Exception ex)
			{
				Manager.ResumeProcessing();
				Utilities.ShowMessage(this.Window, ex.Message, "T1 " + ZenleRex.TaxEngine.TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (this.Window);
			this.Window.OrderOut (sender);
		}
		
		void ReleaseDesignerOutlets ()
		{
			if (line6802 != null) {
				line6802.Dispose ();
				line6802 = null;
			}
			
			if (textT4RIF != null) {
				textT4RIF.Dispose ();
				textT4RIF = null;
			}
			
			if (textT4RSP != null) {
				textT4RSP.Dispose ();
				textT4RSP = null;
			}
			
			if (textT4A != null) {
				textT4A.Dispose ();
				textT4A = null;
			}
			
			if (textT4A28 != null) {
				textT4A28.Dispose ();
				textT4A28 = null;
			}
			
			if (textT5 != null) {
				textT5.Dispose ();
				textT5 = null;
			}
			
			if (textOther != null) {
				textOther.Dispose ();
				textOther = null;
			}
		}
	}
}
