namespace ZenleRex.Graphics
{
    /// <summary>
    /// An offset on a form, in fractions of form units.
    /// </summary>
    public struct STPointF
    {
        public STPointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
