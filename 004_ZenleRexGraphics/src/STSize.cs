namespace ZenleRex.Graphics
{
    public struct STSize
    {
        public STSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; set; }
        public float Height { get; set; }
    }
}
