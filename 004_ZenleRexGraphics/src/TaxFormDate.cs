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
    public class TaxFormDate : TaxFormBaseDate
    {
        public TaxFormDate() 
        { }

        public TaxFormDate(STPoint p1, STPoint p2, string name)
		{
			this.name = name;
			origin = p1;	
            width = DateWidth;
            height = DateHeight;
            x_off = Xoffset;
			InitFields();
			SetValue("****");
        }

        protected override void InitFields()
		{
			xScale = yScale = 1.0f;
		}
        public override string ComponentName 
		{  
			get { return name; }
			set  { name = value;}
		} 

		public override void PlusWidth()
		{
			size = new STSize(size.Width + 1, size.Height);
            DateWidth = size.Width;
		}
		public override void MinusWidth()
		{
			size = new STSize(size.Width - 1, size.Height);
            DateWidth = size.Width;
        }
		public override void PlusHeight()
		{
			size = new STSize(size.Width, size.Height + 1);
            DateHeight = size.Height;
        }
		public override void MinusHeight()
		{
			size = new STSize(size.Width, size.Height - 1);
            DateHeight = size.Height;
        }

		public override void PlusX(float dlt)
		{
			origin = new STPoint(origin.X + (int)dlt, origin.Y);
		}
		public override void MinusX(float dlt)
		{
			origin = new STPoint(origin.X - (int)dlt, origin.Y);
		}
		public override void PlusY(float dlt)
		{
			origin = new STPoint(origin.X, origin.Y + (int)dlt);
		}
		public override void MinusY(float dlt)
		{
			origin = new STPoint(origin.X, origin.Y - (int)dlt);
		}
        public override void Draw(TaxFormDrawContext ctx)
        {
            if ((FormLanguage != TaxFormLanguage.Both) && FormLanguage != ctx.drawLg)
                return;
            TaxFormMacDrawContext mctx = (TaxFormMacDrawContext)ctx;
        }
        public override void Print(TaxFormDrawContext ctx, int xoff, int yoff)
		{
			if ((FormLanguage != TaxFormLanguage.Both) && (FormLanguage != ctx.drawLg)) return;
            Draw(ctx);
		}

        public override void PrintToPdf(TaxFormDrawContext ctx, int x_off, int y_off)
        {
        }

		private bool BW(char ch)
		{
            return true;
		}

	}
}
