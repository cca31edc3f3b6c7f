using System;
using System.Collections;
using ZenleRex;

#if __UNIFIED__
using Foundation;
using AppKit;
using CoreGraphics;
#else
using MonoMac.Foundation;
using MonoMac.AppKit;
using MonoMac.CoreGraphics;
#endif

namespace ZenleRex.Graphics
{
    /// <summary>
    /// Comp list to hold a bunch of inputlines and/or lines one to support sectioned off inputlines with no lines.
    /// </summary>
    public class TaxFormCRAPrintElm : TaxFormBaseCRAPrintElm
    {
        public TaxFormCRAPrintElm() 
        {
            _tableName = _colName = "";
            _options = 0;
            _elements = new ArrayList();
        }

        /// <summary>
        /// Constructor for a comp list object from a selection set. 
        /// </summary>
        /// <see cref="TaxEngine.TaxFormFile.Group"/>
        /// <see cref="TaxFormView.GroupSelected"/>
        /// <param name="selectionSet">The selection set.</param>
        public TaxFormCRAPrintElm(TaxComponentCollection selectionSet)
        {
            _tableName = _colName = "";
            _options = 0;
            _elements = new ArrayList();
            // add the selected components into the _elements array list.
            foreach (TaxFormComponent cmp in selectionSet)
            {
                if (cmp is TaxFormClearArea)
                {
                    if ((cmp as TaxFormClearArea).FormColor.Equals("red"))
                        continue;
                }
                    
                cmp.HasParent = true;
                int trash = _elements.Add(cmp);
            }
        }

        public override TaxFormComponent Clone()
        {
            TaxFormCRAPrintElm clone = new TaxFormCRAPrintElm();
         
            clone._colName = _colName;
            clone._tableName = _tableName;
            clone._options = _options;

            foreach (TaxFormComponent cmp in CompList)
            {
                TaxFormComponent tmp = cmp.Clone();
                tmp.HasParent = true;
                int trash = clone._elements.Add(tmp);
            }
        
            return clone;
        }

        public bool DollarsOnly
        {
            set
            {
                foreach (TaxFormComponent cmp in CompList)
                {
                    if (cmp is TaxFormInputLine)
                        (cmp as TaxFormInputLine).DollarsOnly = value;
                }
            }
        }

        /// <summary>
        /// The element itself draws nothing.
        /// </summary>
        public override void Draw(TaxFormDrawContext ctx)
        { }
        public override void Draw(TaxFormDrawContext ctx, int x_off, int y_off)
        { }
        public override void Print(TaxFormDrawContext ctx, int xoff, int yoff)
        { }

    }
}
