namespace ZenleRex.Forms
{
    public interface IFormText
    {
        string Text { get; set; }
        float Y { get; }
    }
}
