using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
    /// <summary>
    /// What the components of a form are drawn with: the scale and the language drawn.
    /// </summary>
    public class TaxFormDrawContext
    {
        public float xScale = 1.0f;
        public float yScale = 1.0f;
        public TaxFormLanguage drawLg = TaxFormLanguage.English;
    }
}
