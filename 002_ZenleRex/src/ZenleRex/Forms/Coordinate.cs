namespace ZenleRex.Forms
{
    /// <summary>
    /// A point of a form page, in page units (a page is 1275 by 1650).
    /// </summary>
    public struct Coordinate
    {
        public int X, Y;

        public Coordinate(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
