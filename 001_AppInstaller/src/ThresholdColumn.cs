/*
 * A form page with three fixed files: the first is always printed, and the other two only when any
 * of five indexed values of one field is not near zero.
 */
using ZenleRex.TaxEngine;
using System.Collections.Specialized;

namespace ZenleRex.Forms
{

    public class ZenleRexS5Form : ZenleRexForm
    {
        public ZenleRexS5Form(int index, string key, int page, string title, string caption)
            : base(index, key, page, title, caption, true)
        {
            // Copies the static paths into a new array, so later writes to formFiles leave
            // pdfFiles unchanged.
            string[] files = new string[3];
            files[0] = pdfFiles[0];
            files[1] = pdfFiles[1];
            files[2] = pdfFiles[2];
            formFiles = files;
        }

        private static string[] pdfFiles = new string[] { 
		ZenleRexForms.fedFrmPath + StringLookup.N(12370), ZenleRexForms.fedFrmPath + StringLookup.N(12399), ZenleRexForms.fedFrmPath + StringLookup.N(42310)
	 };

        private bool IsNonZero(double value)
        {
            return !(value > -0.0099) || !(value < 0.0099);
        }

        /// <summary>
        /// Adds the files of this page set to the list and returns the page index of each added file.
        /// </summary>
        public override int[] AddPrintForms(StringCollection files)
        {
            TaxEngineManager source = global::ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager;
            files.Add(pdfFiles[0]);
            int count = 1;
            // Values inside -0.0099 to 0.0099 count as zero, and the checks stop at the first hit;
            // for example, if only index 3 holds 0.5, three files are added.
            if (this.IsNonZero(source.GetValue(StringLookup.N(42282), StringLookup.N(42297))) || (this.IsNonZero(source.GetValue(StringLookup.N(42282), StringLookup.N(42297), 1)) || (this.IsNonZero(source.GetValue(StringLookup.N(42282), StringLookup.N(42297), 2)) || (this.IsNonZero(source.GetValue(StringLookup.N(42282), StringLookup.N(42297), 3)) || this.IsNonZero(source.GetValue(StringLookup.N(42282), StringLookup.N(42297), 4))))))
            {
                count += 2;
                files.Add(pdfFiles[1]);
                files.Add(pdfFiles[2]);
            }
            // One entry for each added file, each set to this.dataRow, so the length is 1 or 3.
            int[] indexes = new int[count];
            for (int j = 0; j < count; j++)
            {
                indexes[j] = this.dataRow;
            }
            return indexes;
        }
    }
}
