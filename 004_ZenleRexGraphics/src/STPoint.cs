namespace ZenleRex.Graphics
{
    /// <summary>
    /// A point of a form in form units.
    /// </summary>
    public struct STPoint
    {
        public STPoint(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }
}
