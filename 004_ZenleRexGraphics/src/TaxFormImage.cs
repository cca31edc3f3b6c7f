using System.IO;
using System.Timers;
using System.Reflection;
using System.Collections.Generic;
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
    public class TaxFormImage : TaxFormBaseImage
    {
        public TaxFormImage() 
        { }

        public TaxFormImage(STPoint p1, STPoint p2, string name, string fileName)
        { }

        /*Image Functions*/

        //The name space of the assembly where the forms are stored the manifest ... used when get EmbeddedResource.
        private static string NamespaceOfEmbeddedForms = Assembly.GetExecutingAssembly ().GetName ().Name;

        static Dictionary<string, object> entries;
        NSImageView controlRef;

        /// <summary>
        /// Returns a image loaded from the stream.
        /// </summary>
        /// <returns>The image in the stream.</returns>
        private NSImage StreamToImage(Stream stream)
        {
            NSImage img = NSImage.FromStream(stream);
            img.Size = size;
            return img;
        }
        protected override void Initialize()
        {
            if (entries == null)
                entries = new Dictionary<string, object>();

            CGRect rect;
            if (!entries.ContainsKey(fileName))
            {
                //Get the image from the embedded resources of this assembly.
                Stream imgStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(NamespaceOfEmbeddedForms + ".Resources/bitmaps/" + fileName);
                entries[fileName] = StreamToImage(imgStream);
                imgStream.Close();
                imgStream.Dispose();
            }
            rect = new CGRect(origin, size);

            controlRef                             = new NSImageView(rect);
            controlRef.Image                       = entries[fileName] as NSImage;
            if (controlRef.Image != null)
                controlRef.Image.Size = size;
        }

        public CGSize ImgSize
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public override string ComponentName
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Returns the working form for monomac. i.e. the component translated to NSImageView.
        /// Not used in monotouch.
        /// </summary>
        /// <value>The win form.</value>
        public override object WinForm
        {
            get
            {
                return controlRef;
            }
        }
        public override void PlusWidth()
        {
        }

        public override void MinusWidth()
        {
        }

        public override void PlusHeight()
        {
        }

        public override void MinusHeight()
        {
        }

        public override void PlusX(float dlt)
        {
        }

        public override void MinusX(float dlt)
        {
        }

        public override void PlusY(float dlt)
        {
        }

        public override void MinusY(float dlt)
        {
        }

        private void CheckImageInSkin()
        {
            if (entries == null)
                entries = new Dictionary<string, object>();

            string fn = TaxFormBaseImage.BWImage(this.fileName);

            if (fn.Length == 0)
                return;

            if (!entries.ContainsKey(fn))
            {

                Stream imgStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(NamespaceOfEmbeddedForms + ".Resources/bitmaps/" + fn);
                entries[fn] = StreamToImage(imgStream);
                imgStream.Close();
                imgStream.Dispose();
            }
            controlRef.Image = (NSImage)entries[fn];
            if (controlRef.Image != null)
            {
                var original = controlRef.Image.Size;
                float change = 1;


                change = (float)(float)((float)original.Height / (float)original.Width);

                //setting the width based on the height to maintain proportions
                controlRef.Image.Size = new CGSize(size.Width, size.Width * change);
            }
        }

        public override void Draw(TaxFormDrawContext ctx)
        {

            if ((FormLanguage != TaxFormLanguage.Both) && (FormLanguage != ctx.drawLg))
            {
                controlRef.Hidden = true;
                return;
            }
            else
            {
                controlRef.Hidden = false;
            }
            TaxFormMacDrawContext mctx = (TaxFormMacDrawContext)ctx;

            if (mctx.IsPrinting)
            {
                CheckImageInSkin();
            }
            //darwin requires an origin point in the top left corner. So we take the whole world height, which is the bottom right corner.
            //subtract the reporting origoin which has the lowest y. - the size of the object so the top of the graphic is visible.
            //And also scale.
            var opnt = new CGPoint(origin.X * ctx.xScale, (mctx.WorldHeight - origin.Y - size.Height) * ctx.yScale);
            controlRef.SetFrameOrigin(opnt);
                controlRef.SetFrameSize(
                    new CGSize(size.Width * ctx.xScale, size.Height * ctx.yScale));
        }

       
        public override void Print(TaxFormDrawContext ctx, int xoff, int yoff)
        {
            if ((FormLanguage != TaxFormLanguage.Both) && (FormLanguage != ctx.drawLg))
                return;
            TaxFormMacDrawContext mctx = (TaxFormMacDrawContext)ctx;
            var opnt = new CGPoint(origin.X * ctx.xScale, (mctx.WorldHeight - origin.Y - size.Height) * ctx.yScale);

            //The image is located bottom left corner because that is how it is drawing if the image rect has no origin.
            CGSize imgSize               = new CGSize(size.Width * ctx.xScale, size.Height * ctx.yScale);
            CGRect r                     = new CGRect(opnt, imgSize);

            mctx.context.DrawImage(r, this.controlRef.Image.CGImage);
        }

        public override void PrePrint(TaxFormDrawContext drwCtx)
        {
            this.Draw(drwCtx);
        }
        
        
        public override void PrintToPdf(TaxFormDrawContext ctx, int x_off, int y_off)
        {
        }

       
    }
}
