namespace ZenleRex.Forms
{
    public interface IFormField
    {
        bool ReadOnly { get; set; }
    }
}
