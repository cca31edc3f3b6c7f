/*
 * Reads an embedded resource once into a shared byte array and returns strings from it by byte
 * offset. Each string is stored as a length prefix followed by UTF-16 bytes. ResourceDecoder
 * strips a four-byte header from the resource stream and, depending on a flag in that header,
 * inverts every remaining byte. TaggedTabViewItem lets a native tab item carry an object.
 * FormTabPage uses that to point its item back at itself, wraps one or several form pages in a
 * scrollable canvas, and forwards focus and enter events to a registered callback.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using ZenleRex.Graphics;
using ZenleRex.Forms;

namespace ZenleRex.Mac
{
    /// <summary>
    /// Simple decrypter tool, not 100% secured but secure enough to protect our resources files
    /// </summary>
    class ResourceStrings
    {
        /// <summary>
        /// Decoded resource bytes shared by every Get call; the static constructor fills them once,
        /// before the first Get.
        /// </summary>
        static byte[] data = null;

     
        static ResourceStrings()
        { 
 
          if (data == null) {
                // The manifest resource name is stored Base64-encoded and turned back into a UTF-8
                // string before the lookup.
                string resourceName = "U3R1ZGlvVGF4Rm9yTWFjJA==";
                byte[] bytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                
                Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                data = ResourceDecoder.Decode(97, s);
            }

        
        }
        

        /// <summary>
        /// Reads a big-endian length prefix at byte offset idx. Top bit clear means a one-byte
        /// length (0 to 127). Top bits 10 mean 14 bits over two bytes, and 11 mean 30 bits over
        /// four bytes. For example, bytes 0x81 0x04 give (0x01 &lt;&lt; 8) | 0x04 = 260. That many
        /// bytes after the prefix are then decoded as UTF-16 little-endian, so 260 bytes make 130
        /// characters.
        /// </summary>
        internal static string Get(int idx)
        {
            
            int msgLen = 0;

            if ((data[idx] & 128) == 0) {
                msgLen = data[idx];
                idx += 1;
            } else if ((data[idx] & 64) == 0) {
                msgLen = (data[idx] & ~(128));
                msgLen <<= 8;
                msgLen |= data[idx+1];
                idx += 2;
            } else {
                msgLen = (data[idx] & ~(64+128));
                msgLen <<= 24;
                msgLen |= data[idx + 1] << 16;
                msgLen |= data[idx + 2] << 8;
                msgLen |= data[idx + 3];
                idx += 4;
            }

            // A zero length returns an empty string without reading past the prefix.
            if (msgLen <= 0)
                return String.Empty;

            var k = System.Text.Encoding.Unicode.GetString(data, idx, msgLen);


            return k;
        }

    }

    /// <summary>
    /// A native tab item with an extra object slot; FormTabPage stores itself here so the page can
    /// be found from the item.
    /// </summary>
    class TaggedTabViewItem : AppKit.NSTabViewItem
    {
        object tag;


        public TaggedTabViewItem()
            :base ()
        {
               
        }
      

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

    }


    class ResourceDecoder
    {
        /// <summary>
        /// Skips three header bytes, then reads a fourth and inverts it as a ushort. If bit 32 of
        /// the inverted flag is set, every remaining byte is inverted. For example, 0xDF becomes
        /// 0xFF20, and 0xFF20 &amp; 32 is 32. The rest of the stream is returned, so the stream
        /// must report Length.
        /// </summary>
        internal static byte[] Decode(long key, Object source)
        {
            Stream s = source as Stream;

            for (int k = 1; k < 4; k++) {
                int b = s.ReadByte();
            }

            ushort j = (ushort)s.ReadByte();
            j = (ushort)~j;

            byte[] data = new byte[s.Length - s.Position];
            s.Read(data, 0, data.Length);

            if ((j & 32) != 0) {
                for (int k = 0; k < data.Length; k++) {
                    data[k] = (byte)~data[k];
                }
            }

            return data;
        }
    }

    //////////////////////////////////////////////////////////////////////////////////

    class FormTabPage : TabPageInterface
    {

      /// <summary>
      /// The native tab item this page wraps; the constructors point its Tag back at this page.
      /// </summary>
      TaggedTabViewItem _control;
        /// <summary>
        /// Set by InitCallBack; while it is null the focus and enter handlers do nothing.
        /// </summary>
        TabPageCallbackInterface callBack = null;
        object tag;
        string name;
        float scale;

        /// <summary>
        /// Builds the tab item with the label and a scrollable canvas over a single form page; the
        /// overload below takes several pages.
        /// </summary>
        public FormTabPage(String label, TaxFormPage form)
        {
            _control = new TaggedTabViewItem() { Label = label, View = new TaxFormScrollableCanves (form)} ;
            _control.Tag = this;
        }

        public FormTabPage(String label, TaxFormPage[] form)
        {
            _control = new TaggedTabViewItem() { Label = label, View = new TaxFormScrollableCanves(form) };
            _control.Tag = this;
        }


        private void HandleGotFocus(Object sender, EventArgs e)
        {
            if (null != callBack)
                callBack.OnGotFocus(this);
        }

        private void HandleEnter(Object sender, EventArgs e)
        {
            if (null != callBack)
                callBack.OnEnter(this);
        }

        #region TabPageInterface Members

        public void InitCallBack(TabPageCallbackInterface callBack)
        {
            this.callBack = callBack;
        }

        public void PreReset()     {        }

        public void Reset()        {        }

        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        public string Name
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
        /// Read from the native item's label, so it returns what the constructor set.
        /// </summary>
        public string Title
        {
            get
            {
                return _control.Label;
            }
        }

        public object Control
        {
            get
            {
                return _control;
            }
        }

        public bool Selected
        {
            set
            {
               
            }
        }

        #endregion
    }
}
