/*
 * Offers a single-choice list in a sheet and stores the chosen entry into one engine table and
 * column. The type given to the constructor decides the list: for TPS a relation list in the form
 * language, for NAICS lines built from a NAICS data table. InitializeForm fills the array
 * controller with one dictionary per non-empty entry and selects the first. OKPressed reads the
 * selection back according to the same type, writes it with SetData and closes the sheet.
 */
using System;
using System.Collections.Generic;

using Foundation;
using AppKit;
using System.Data;

using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

using A;
namespace ElbeNor
{
    [Register("ListSelection")]
    public class ListSelection : NSWindowController
    {
        string _TableName;
        string _Column;
        // 'index == -1 -> cbb
        int _Index;
        ListSelectionType _type;
        
        #region Constructors
        // Called when created from unmanaged code
        public ListSelection(IntPtr handle) : base(handle)
        {
        }
        // Call to load from the XIB/NIB file
        public ListSelection(ListSelectionType type, string tableName, string colName, int index) : base(AW.C(334873))
        {
            // These fields are read when AwakeFromNib runs InitializeForm after the nib loads; an
            // instance made through the handle constructor keeps their default values.
            _TableName = tableName;
            _Column = colName;
            _Index = index;
            _type = type;
        }
        #endregion

        #region Outlets
        [Outlet]
        NSScrollView _itemList { get; set; }

        [Outlet]
        NSArrayController _listArrayControler { get; set; }
        #endregion

        #region Properties
        private TaxEngineManager TaxBox
        {
            get { return (TaxApplication.CurrentEngineManager); }
        }
        #endregion

        #region Overrides
        public override void AwakeFromNib()
        {
            base.AwakeFromNib();

            InitializeForm();
        }
        #endregion

        #region Methods
        public void ShowModal(NSWindow NewParent)
        {
            NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
            nint Result = NSApplication.SharedApplication.RunModalForWindow(this.Window);
        }

        void AddItem(string text)
        {
            // Empty strings are skipped, which also drops any blank slots NAICSTable returns. Each
            // entry becomes a one-key dictionary under AW.C(126945), the same key OKPressed reads
            // for TPS.
            if (text.Length > 0)
            {
                List<NSString> names = new List<NSString>();
                names.Add(new NSString(text));
                
                List<NSString> keys = new List<NSString>();
                keys.Add(new NSString(AW.C(126945)));
    
                NSMutableDictionary Item = NSMutableDictionary.FromObjectsAndKeys(names.ToArray(), keys.ToArray());
                _listArrayControler.AddObject(Item);
            }
        }
    
        void InitializeForm()
        {
            ((NSMutableArray)this._listArrayControler.Content).RemoveAllObjects();

            string[] items = null;
            // A type other than TPS or NAICS leaves items null, so the list stays empty and
            // OKPressed finds no selection.
            switch (_type)
            {
                case ListSelectionType.TPS:
                    if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                    {
                        items = ChildInfo.Relation_en;
                    }
                    else
                    {
                        items = ChildInfo.Relation_fr;
                    }
                    break;
                case ListSelectionType.NAICS:
                    items = NAICSTable;
                    break;
            }
            
            if (items != null && items.Length > 0)
            {
                foreach (string text in items)
                {
                    AddItem(text);
                }
                // Selecting the first row means OK always has a selection whenever the list has
                // entries.
                _listArrayControler.SelectionIndex = 0;
            }
        }
        
        /// <summary>
        /// Each row becomes AW.C(334852), the AW.C(334855) column, AW.C(334864) and the language
        /// column joined together; the language column is AW.C(334818) for French and AW.C(334803)
        /// otherwise. The array is sized to the row count, and any slot the loop does not reach is
        /// set to an empty string.
        /// </summary>
        private string[] NAICSTable
        {
            get
            {
                string Language = AW.C(334803);
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                {
                    Language = AW.C(334818);
                }
                DataTable NAICS = TaxFormProcessor.GetNAICStable(AW.C(334833));
                int count = NAICS.Rows.Count;
                string[] items = new string[count];
                int nbrRows = 0;
                foreach (DataRow row in NAICS.Rows)
                {
                    if (nbrRows >= count)
                    {
                        break;
                    }
                    items[nbrRows] = AW.C(334852) + row[AW.C(334855)].ToString() + AW.C(334864) + row[Language].ToString();
                    ++nbrRows;
                }
                for (int index = nbrRows; index < count; index++)
                {
                    items[index] = "";
                }
                
                return (items);
            }
        }

        void ReleaseDesignerOutlets()
        {
            if (_listArrayControler != null)
            {
                _listArrayControler.Dispose();
                _listArrayControler = null;
            }
            if (_itemList != null)
            {
                _itemList.Dispose();
                _itemList = null;
            }
        }
        #endregion

        [Action("CancelPressed:")]
        void CancelPressed(NSObject sender)
        {
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(this.Window);
            this.Window.OrderOut(sender);
        }

        [Action("OKPressed:")]
        void OKPressed(NSObject sender)
        {
            // With no selection nothing is written, but the sheet still closes.
            if (_listArrayControler.SelectionIndexes.Count > 0)
            {
                string text = "";
                
                switch (_type)
                {
                    case ListSelectionType.TPS:
                        text = ((NSDictionary)_listArrayControler.SelectedObjects[0])[AW.C(126945)].ToString();
                        // An entry equal to AW.C(292156) is stored as an empty string. An _Index
                        // of -1 uses the SetData overload without a row argument; any other value
                        // writes to row _Index.
                        if (text.Equals(AW.C(292156)))
                        {
                            text = "";
                        }
                        if (_Index == -1)
                        {
                            TaxBox.SetData(this._TableName, _Column, text);
                        }
                        else
                        {
                            TaxBox.SetData(this._TableName, _Column, _Index, text);
                        }
                        break;
                    
                    case ListSelectionType.NAICS:
                        // For NAICS the whole selected object is turned into text, and only when
                        // it contains AW.C(185082) is a value stored: the piece after its first
                        // apostrophe, up to the next apostrophe if there is one. The row form of
                        // SetData is used here even when _Index is -1.
                        text = _listArrayControler.SelectedObjects[0].ToString();
                        if (text.Contains(AW.C(185082)))
                        {
                            string[] splittext = text.Trim().Split('\'');
                            string item = splittext[1];
                            TaxBox.SetData(this._TableName, _Column, _Index, item);
                        }
                        break;
                }
            }
		    NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(this.Window);
            this.Window.OrderOut(sender);
        }
    }
}
