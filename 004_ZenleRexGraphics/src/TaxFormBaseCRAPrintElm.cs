using System.Collections;

namespace ZenleRex.Graphics
{
    /// <summary>
    /// A group of components printed in fixed-width places for the CRA: the table and column of its
    /// value, its options and its components, which it moves, sizes and bounds as one.
    /// </summary>
    public abstract class TaxFormBaseCRAPrintElm : TaxFormComponent
    {
        protected string _tableName;
        protected string _colName;
        protected int _options;
        protected ArrayList _elements;

        public ArrayList CompList
        {
            get { return _elements; }
        }

        public override void PlusWidth()
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.PlusWidth();
        }

        public override void MinusWidth()
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.MinusWidth();
        }

        public override void PlusHeight()
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.PlusHeight();
        }

        public override void MinusHeight()
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.MinusHeight();
        }

        public override void PlusX(float dlt)
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.PlusX(dlt);
        }

        public override void MinusX(float dlt)
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.MinusX(dlt);
        }

        public override void PlusY(float dlt)
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.PlusY(dlt);
        }

        public override void MinusY(float dlt)
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.MinusY(dlt);
        }

        /// <summary>
        /// True when every component lies within the rectangle.
        /// </summary>
        public override bool Within(STPoint pt1, STPoint pt2)
        {
            foreach (TaxFormComponent cmp in _elements)
                if (!cmp.Within(pt1, pt2))
                    return false;
            return _elements.Count > 0;
        }

        public override TaxFormComponent Clone(STPointF pt1)
        {
            TaxFormBaseCRAPrintElm clone = (TaxFormBaseCRAPrintElm)MemberwiseClone();
            clone._elements = new ArrayList();
            foreach (TaxFormComponent cmp in _elements)
            {
                TaxFormComponent tmp = cmp.Clone(pt1);
                tmp.HasParent = true;
                clone._elements.Add(tmp);
            }
            return clone;
        }

        /// <summary>
        /// The box around all the components.
        /// </summary>
        public override void Bbox(ref STPoint pt1, ref STPoint pt2)
        {
            bool first = true;
            foreach (TaxFormComponent cmp in _elements)
            {
                STPoint p1 = new STPoint(), p2 = new STPoint();
                cmp.Bbox(ref p1, ref p2);
                if (first)
                {
                    pt1 = p1;
                    pt2 = p2;
                    first = false;
                }
                else
                    ExpandBbox(p1, p2, ref pt1, ref pt2);
            }
        }

        public override void PrintToPdf(TaxFormDrawContext drwCtx, int x_off, int y_off)
        {
            foreach (TaxFormComponent cmp in _elements)
                cmp.PrintToPdf(drwCtx, x_off, y_off);
        }
    }
}
