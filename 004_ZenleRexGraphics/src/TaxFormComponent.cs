using System;
using ZenleRex;
using ZenleRex.TaxEngine;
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

	// A TaxFormComponent that acts as a superclass for all other TaxFormComponents.
	//  It provides basic services and default implementations.
	public abstract class TaxFormComponent
	{
        /// <summary>
        /// The color the element appears in.
        /// </summary>
        private string formColor;
        /// <summary>
        /// The language of the element on the form.
        /// </summary>
        private TaxFormLanguage formLanguage;
        /// <summary>
        /// Keeps track if we know the element has a parent.
        /// Set to true only when we call the <c>HasParent</c> setter.
        /// </summary>
        private bool hasParent;

		public abstract void PlusWidth();
		public abstract void MinusWidth();
		public abstract void PlusHeight();
		public abstract void MinusHeight();
		public abstract void PlusX(float dlt);
		public abstract void MinusX(float dlt);
		public abstract void PlusY(float dlt);
		public abstract void MinusY(float dlt);
		public abstract bool Within(STPoint pt1, STPoint pt2);
		public abstract TaxFormComponent Clone(STPointF pt1);
		public abstract void Draw(TaxFormDrawContext drwCtx);
		public abstract void Bbox(ref STPoint pt1, ref STPoint pt2);
		public abstract void PrintToPdf(TaxFormDrawContext drwCtx, int x_off, int y_off);

		public TaxFormComponent()
		{
			formColor = "";
			hasParent = false;
			formLanguage = TaxFormLanguage.Both;
		}

		public static bool IsT1KFS = false;
        public static byte TaxFormNOTUSED = 1;       // TaxFormComponent, UNUSED please do not delete.
		public static byte TaxFormNOTUSED2 = 2;      // TaxFormComponent, UNUSED please do not delete.
		public static byte TaxFormRectangleId = 3;   // TaxFormRectangle
		public static byte TaxFormLabelId = 4;       // TaxFormLabel
		public static byte TaxFormClearAreaId = 5;   // TaxFormClearArea
		public static byte TaxFormCheckBoxId = 6;    // TaxFormCheckBox
		public static byte TaxFormImageId = 7;       // TaxFormImage
		public static byte TaxFormTextId = 8;        // TaxFormText
		public static byte TaxFormInputLineId = 9;   // TaxFormInputLine
		public static byte TaxFormCheckBoxNoPrintId = 10; // TaxFormCheckBoxNoPrint
        public static byte TaxFormDateId = 11;       // TaxFormDate
        public static byte TaxFormSinId = 12;        // TaxFormSin
        public static byte TaxFormRotatedLabelId = 13;      // TaxFormRotatedLabel
        public static byte TaxFormLineId = 14;       // TaxFormLine
		public static byte TaxFormPolygonId = 15;    // TaxFormPolygon
		public static byte TaxFormCellsId = 16;      // TaxFormCells
        public static byte TaxFormButtonId = 17;     // TaxFormTaxButton (Form Version Information button)
        public static byte TaxFormLabelLineId = 18;  // TaxFormLabelLine
        public static byte TaxFormTPFTextId = 19;	 // TaxFormTPFText
		public static byte TaxFormLinkId = 20;       // TaxFormLink
        /// <summary>
        /// This element is used to allow us to print fixed width lines. This is usually used to print numbers separately,
        /// especially in situations where we need to space out the characters. It is replaced when any value is set to the
        /// input line field.
        /// </summary>
        public static byte TaxFormCRAPrintElm = 21;  //TaxFormCRAPrintElm

		public static int ScaleFactor = 100; // Component Scaling Factor used for true scaling of Component.

		public virtual int DistanceTo(STPoint pt)
		{
			return 64000;
		}

		// Dialog to update the values of the object.  This version is a Placeholder.
		public virtual void Properties()
		{
		}
			
		public virtual void Draw(TaxFormDrawContext drwCtx, int x_off, int y_off)
		{
			Draw(drwCtx);
		}

		public virtual void Print(TaxFormDrawContext drwCtx, int x_off, int y_off)
		{
			try
			{
				Draw(drwCtx, x_off, y_off);
			}
			catch
			{
			}
		}

        /// <summary>
        /// Called when the pdf is draw for ALL elements on that form.
        /// Used to perform pre printing actions then Print is called for each element.
        /// </summary>
        /// <param name="drwCtx">Draw context.</param>
		public virtual void PrePrint(TaxFormDrawContext drwCtx)
		{
        }

        // formLanguage
        /// <summary>
        /// The language of the element on the form.
        /// </summary>
        /// <value>The form language.</value>
        public TaxFormLanguage FormLanguage
		{
			get
			{
				return formLanguage;
			}
			set
			{
				formLanguage = value;
			}
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ZenleRex.Graphics.TaxFormComponent"/> has parent.
        /// </summary>
        /// <value><c>true</c> if has parent; otherwise, <c>false</c>.</value>
        public bool HasParent
        {
            get
            {
                return hasParent;
            }

            set
            {
                hasParent = value;
            }
        }
        public virtual void Write(TaxFormWriterReader outFile)
        {
            if (formColor != null)
            {
                outFile.Write("formgraf.StrokeColorInName", formColor);
            }
            else
            {
                outFile.Write("formgraf.StrokeColorInName", "");
            }

            switch (formLanguage)
            {
                case TaxFormLanguage.English:
                    outFile.Write("formgraf.LanguageInt", "EN");
                    break;
                case TaxFormLanguage.French:
                    outFile.Write("formgraf.LanguageInt", "FR");
                    break;
                default:
                    outFile.Write("formgraf.LanguageInt", "BI");
                    break;
            }
        }

        public virtual void Read(TaxFormWriterReader inFile)
        {
            formColor = inFile.ReadString("formgraf.StrokeColorInName");
            switch (inFile.ReadString("formgraf.LanguageInt"))
            {
                case "EN":
                    formLanguage = TaxFormLanguage.English;
                    break;
                case "FR":
                    formLanguage = TaxFormLanguage.French;
                    break;
                default:
                    formLanguage = TaxFormLanguage.Both;
                    break;
            }

        }

        //formColor
        /// <summary>
        /// The color the element appears in.
        /// </summary>
        /// <value>The form color.</value>
        public string FormColor
        {
            get
            {
                return formColor;
            }
            set
            {
                formColor = value;
            }
        }

		public virtual bool AddIt
		{
			get
			{
				return true;
			}
		}

		// this is for TaxFormText to override - it sets all the fonts
		// used by the form
		public virtual void SetFont(string fontFamily, bool isBold, bool isItalic)
		{
		}

		// shallow object copy
		public virtual TaxFormComponent Clone()
		{
			return this;
        }

        //formFont
        /// <summary>
        /// The font to use in the element.
        /// Only returns a value in TaxFormText.
        /// </summary>
        /// <value>The form font.</value>
        public virtual string FormFont
        {
            get
            {
                return null;
            }
        }

		public byte GetId()
		{
            byte id;

			string lt = ToString();

			if (lt == typeof(TaxFormLine).ToString()) 
				id = TaxFormLineId;
			else if (lt == typeof(TaxFormRectangle).ToString())
				id = TaxFormRectangleId;
			else if (lt == typeof(TaxFormLabel).ToString())
				id = TaxFormLabelId;
			else if (lt == typeof(TaxFormClearArea).ToString())
				id = TaxFormClearAreaId;
			else if (lt == typeof(TaxFormCheckBox).ToString())
				id = TaxFormCheckBoxId;
			else if (lt == typeof(TaxFormImage).ToString()) 
				id = TaxFormImageId;
			else if (lt == typeof(TaxFormText).ToString())
				id = TaxFormTextId;
			else if (lt == typeof(TaxFormInputLine).ToString())
				id = TaxFormInputLineId;
			else if (lt == typeof(TaxFormCheckBoxNoPrint).ToString())
				id = TaxFormCheckBoxNoPrintId;
			else if (lt == typeof(TaxFormDate).ToString())
				id = TaxFormDateId;
			else if (lt == typeof(TaxFormSin).ToString())
				id = TaxFormSinId;
			else if (lt == typeof(TaxFormRotatedLabel).ToString())
				id = TaxFormRotatedLabelId;
			else if (lt == typeof(TaxFormPolygon).ToString())
				id = TaxFormPolygonId;
			else if (lt == typeof(TaxFormCells).ToString())
				id = TaxFormCellsId;
			else if (lt == typeof(TaxFormTaxButton).ToString())
				id = TaxFormButtonId;
            else if (lt == typeof(TaxFormLabelLine).ToString())
                id = TaxFormLabelLineId;
			else if (lt == typeof(TaxFormTPFText).ToString())
				id = TaxFormTPFTextId;
			else if (lt == typeof(TaxFormLink).ToString())
				id = TaxFormLinkId;
            else if (lt == typeof(TaxFormCRAPrintElm).ToString())
                id = TaxFormCRAPrintElm;
			else
				throw new Exception("Invalid TaxFormComponentId");

			return id;
		}

		void MaintainWindow(ref int minx, ref int miny, ref int maxx, ref int maxy, STPoint pp)
		{
			if (minx > pp.X)
				minx = pp.X;
			if (maxx < pp.X)
				maxx = pp.X;
			if (miny > pp.Y)
				miny = pp.Y;
			if (maxy < pp.Y)
				maxy = pp.Y;
		}

		public void ExpandBbox(STPoint p1, STPoint p2, ref STPoint pt1, ref STPoint pt2)
		{
			int minX, minY, maxX, maxY;
			
			minX = maxX = pt1.X;
			minY = maxY = pt1.Y;

			MaintainWindow(ref minX, ref minY, ref maxX, ref maxY, pt2);
			MaintainWindow(ref minX, ref minY, ref maxX, ref maxY, p1);
			MaintainWindow(ref minX, ref minY, ref maxX, ref maxY, p2);

			pt1 = new STPoint(minX, minY);
			pt2 = new STPoint(maxX, maxY);
		}
	}
}
