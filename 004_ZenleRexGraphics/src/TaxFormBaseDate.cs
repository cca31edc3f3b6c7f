namespace ZenleRex.Graphics
{
    /// <summary>
    /// A date field of a form: its name, place and size (the size of a new date field is the last
    /// one set on any date field) and the value it shows.
    /// </summary>
    public abstract class TaxFormBaseDate : TaxFormComponent
    {
        public static float DateWidth, DateHeight, Xoffset;

        protected string name;
        protected string value = "";
        protected STPoint origin;
        protected STSize size;
        protected float width, height, x_off, xScale, yScale;

        public abstract string ComponentName { get; set; }

        protected virtual void InitFields()
        {
        }

        protected void SetValue(string val)
        {
            value = val;
        }

        public override bool Within(STPoint pt1, STPoint pt2)
        {
            return origin.X >= pt1.X && origin.Y >= pt1.Y && origin.X + width <= pt2.X && origin.Y + height <= pt2.Y;
        }

        public override TaxFormComponent Clone(STPointF pt1)
        {
            TaxFormBaseDate clone = (TaxFormBaseDate)MemberwiseClone();
            clone.origin = new STPoint(origin.X + (int)pt1.X, origin.Y + (int)pt1.Y);
            return clone;
        }

        public override void Bbox(ref STPoint pt1, ref STPoint pt2)
        {
            pt1 = origin;
            pt2 = new STPoint(origin.X + (int)width, origin.Y + (int)height);
        }
    }
}
