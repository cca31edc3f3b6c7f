using System.Collections.Specialized;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form of a form set: its name, the data row its pages show, its page files and the titles
    /// of its tab; while it is shown, the page controls of its files.
    /// </summary>
    public class ZenleRexForm
    {
        /// <summary>
        /// The ID of the form whose tab was entered last; a change of data redraws that form.
        /// </summary>
        public static int currentFormID;

        public int ID;
        public string name;
        public int dataRow;
        public string[] formFiles;
        public string titleEn, titleFr;

        /// <summary>
        /// Not shown when the set shows its forms (AddForms), only when asked for by name.
        /// </summary>
        public bool optional;
        public bool added;
        public float scale;
        private TaxFormPage[] pages;

        public ZenleRexForm(int id, string name, int dataRow, string[] files, string titleEn, string titleFr, bool optional)
        {
            ID = id;
            this.name = name;
            this.dataRow = dataRow;
            formFiles = files;
            this.titleEn = titleEn;
            this.titleFr = titleFr;
            this.optional = optional;
        }

        public ZenleRexForm(int id, string name, string file, string titleEn, string titleFr, bool optional)
            : this(id, name, -1, new string[] { file }, titleEn, titleFr, optional)
        {
        }

        public ZenleRexForm(int id, string name, string file1, string file2, string titleEn, string titleFr, bool optional)
            : this(id, name, -1, new string[] { file1, file2 }, titleEn, titleFr, optional)
        {
        }

        /// <summary>
        /// A form whose page files the kind of form gives.
        /// </summary>
        public ZenleRexForm(int id, string name, int dataRow, string titleEn, string titleFr, bool optional)
            : this(id, name, dataRow, new string[0], titleEn, titleFr, optional)
        {
        }

        /// <summary>
        /// The title of the tab in the language of the forms.
        /// </summary>
        public string Title
        {
            get { return global::ZenleRex.TaxEngine.TaxApplication.taxFormLanguage == TaxFormLanguage.French ? titleFr : titleEn; }
        }

        public bool SinglePage
        {
            get { return formFiles.Length == 1; }
        }

        /// <summary>
        /// One page control per page file, while the form is shown.
        /// </summary>
        public TaxFormPage[] formPages
        {
            get
            {
                if (pages == null || pages.Length != formFiles.Length)
                    pages = new TaxFormPage[formFiles.Length];
                return pages;
            }
        }

        /// <summary>
        /// Adds the page files to print to col and returns the data row of each.
        /// </summary>
        public virtual int[] AddPrintForms(StringCollection col)
        {
            int[] rows = new int[formFiles.Length];
            for (int i = 0; i < formFiles.Length; i++)
            {
                col.Add(formFiles[i]);
                rows[i] = dataRow;
            }
            return rows;
        }
    }
}
