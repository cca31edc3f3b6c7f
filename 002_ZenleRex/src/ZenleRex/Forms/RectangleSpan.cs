namespace ZenleRex.Forms
{
    /// <summary>
    /// An area of a form page between two corners.
    /// </summary>
    public struct RectangleSpan
    {
        public Coordinate TopLeft, BottomRight;

        public RectangleSpan(Coordinate topLeft, Coordinate bottomRight)
        {
            TopLeft = topLeft;
            BottomRight = bottomRight;
        }
    }
}
