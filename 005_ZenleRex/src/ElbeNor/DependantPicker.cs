/*
 * Lists the current return's dependants in an array controller so the user can pick one from a
 * modal sheet. AwakeFromNib fills the list, NamSltion tracks the selection, and OK or Cancel ends
 * the modal run. After ShowModal returns, the caller reads T778Index.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;

using Foundation;
using AppKit;

using ZenleRex.TaxEngine;
using static ZenleRex.TaxEngine2018.TaxDataRep;

using ElbeNor;

namespace ElbeNor
{
	[Register ("DependantPicker")]
	public class DependantPicker : NSWindowController
	{
		/// <summary>
		/// Index of the selected dependant in the list, or -1 when there are none or the picker
		/// was cancelled.
		/// </summary>
		public int T778Index = -1;
		// Called when created from unmanaged code
		public DependantPicker (IntPtr handle) : base (handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public DependantPicker () : base ("DependantPicker")
		{
		}
		TaxEngineManager Manager
		{
			get { return TaxApplication.CurrentEngineManager; }
		}
		#region Override Methods
		public override void AwakeFromNib ()
		{
			base.AwakeFromNib ();
			
			// Do anything that relies on UI being loaded
			LoadDependants();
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
		/// <summary>
		/// Adds an entry only when both names are non-empty. Neither name may be null, since Length
		/// is read directly. Each entry is a one-key dictionary under "sour", holding the first
		/// name, Language.fname and the last name joined together.
		/// </summary>
		private void AddDependantName(string firstName, string lastName)
		{
			if (firstName.Length > 0)
			{
				if (lastName.Length > 0)
				{
					List<NSString> values = new List<NSString>();
					values.Add (new NSString (firstName + ZenleRex.TaxEngine.Language.fname + lastName));
					List<NSString> keys = new List<NSString>();
					keys.Add (new NSString("sour"));
					NSMutableDictionary entry = NSMutableDictionary.FromObjectsAndKeys (values.ToArray(), keys.ToArray());
					_dependArrayControler.AddObject(entry);
				}
			}
		}
		
		/// <summary>
		/// Clears the list and rebuilds it from the dependant table. Only DependantRow rows whose
		/// child field is non-null and non-empty are added, so T778Index is a position in this
		/// filtered list, not a table row index.
		/// </summary>
		void LoadDependants()
		{
			((NSMutableArray)_dependArrayControler.Content).RemoveAllObjects();
			DataTable td = Manager.FindTable(DependantRow.DependantDTName);
			
			bool noDependants = true;
			foreach(var item in td.Rows)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.DependantRow row	 = item as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
				
				if (row != null)
				{
					if (!row.IschildNull())
					{
						if (row.child.Length != 0)
						{
							AddDependantName(row.fname, row.lname);
							noDependants = false;
						}
					}
				}
			}

			// Preselects the first entry, so pressing OK without clicking the list yields 0.
			if (!noDependants) {T778Index = 0; _dependArrayControler.SelectionIndex = 0;}
		}
		#endregion
		
		[Outlet]
		NSArrayController _dependArrayControler { get; set; }
		
		[Outlet]
		NSScrollView nameList { get; set; }
		
		[Action ("cancelClicked:")]
		void cancelClicked (Foundation.NSObject sender)
		{
			// Cancel reports -1 whatever is currently selected.
			T778Index = -1;
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (this.Window);
			this.Window.OrderOut (sender);
		}
		
		void ReleaseDesignerOutlets ()
		{
			if (_dependArrayControler != null) {
				_dependArrayControler.Dispose ();
				_dependArrayControler = null;
			}
			if (nameList != null) {
				nameList.Dispose ();
				nameList = null;
			}
		}

		[Action ("NamSltion:")]
		void NamSltion (NSObject sender)
		{
			T778Index = (int)_dependArrayControler.SelectionIndex;
		}

		[Action ("okClicked:")]
		void okClicked (NSObject sender)
		{
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (this.Window);
			this.Window.OrderOut (sender);
		}



	}
}
