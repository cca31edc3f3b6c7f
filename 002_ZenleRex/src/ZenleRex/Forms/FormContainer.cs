using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// The elements of one form page, read from a form file:
    /// &lt;form portrait="true" pageWidth="1275" pageHeight="1650"&gt; holding
    /// &lt;text x y size lang&gt;text&lt;/text&gt;, &lt;box x y w h/&gt;,
    /// &lt;field x y w h form field row format/&gt; and &lt;group form field&gt;elements&lt;/group&gt;
    /// (lang EN, FR or BI; a field without row takes the row the page is loaded for).
    /// A group's elements are on the page too.
    /// </summary>
    public class FormContainer : IFormContainer
    {
        private readonly List<FormElement> elements = new List<FormElement>();

        public FormContainer()
            : this(true, 1275, 1650)
        {
        }

        public FormContainer(bool portrait, int pageWidth, int pageHeight)
        {
            Portrait = portrait;
            PageWidth = pageWidth;
            PageHeight = pageHeight;
            Width = pageWidth;
            Height = pageHeight;
        }

        public bool Portrait { get; private set; }
        public int PageWidth { get; private set; }
        public int PageHeight { get; private set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public void Load(string file, TaxEngineManager engine, int row)
        {
            XElement form = XDocument.Load(file).Root;
            Portrait = (string)form.Attribute("portrait") != "false";
            PageWidth = Width = Number(form, "pageWidth", 1275);
            PageHeight = Height = Number(form, "pageHeight", 1650);
            foreach (XElement e in form.Elements())
                Read(e, row, null);
        }

        private void Read(XElement e, int row, FormGroup group)
        {
            FormElement element;
            if (e.Name == "group")
            {
                FormGroup g = new FormGroup { Form = (string)e.Attribute("form"), Field = (string)e.Attribute("field") };
                foreach (XElement child in e.Elements())
                    Read(child, row, g);
                element = g;
            }
            else
            {
                FormBox box = e.Name == "text" ? new FormText { Text = e.Value, Size = Number(e, "size", 10) }
                    : e.Name == "field" ? new FormValueField { Form = (string)e.Attribute("form"), Field = (string)e.Attribute("field"), Row = Number(e, "row", row), Format = (string)e.Attribute("format") }
                    : new FormBox();
                box.X = Number(e, "x", 0);
                box.Top = Number(e, "y", 0);
                box.W = Number(e, "w", 0);
                box.H = Number(e, "h", 0);
                element = box;
            }
            string lang = (string)e.Attribute("lang");
            element.FormLanguage = lang == "EN" ? TaxFormLanguage.English : lang == "FR" ? TaxFormLanguage.French : TaxFormLanguage.Both;
            if (group != null)
                group.Elements.Add(element);
            elements.Add(element);
        }

        private static int Number(XElement e, string name, int otherwise)
        {
            string value = (string)e.Attribute(name);
            return value == null ? otherwise : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public void Add(object element)
        {
            elements.Add((FormElement)element);
        }

        public void Remove(object element)
        {
            elements.Remove((FormElement)element);
        }

        public IEnumerator GetEnumerator()
        {
            return elements.ToArray().GetEnumerator();
        }

        /// <summary>
        /// Draws the page at the scale (device pixels per page unit).
        /// </summary>
        public void Draw(System.Drawing.Graphics g, TaxEngineManager engine, float scale)
        {
            foreach (FormElement e in elements)
                e.Draw(g, engine, scale);
        }
    }
}
