using System.Collections;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    /// <summary>
    /// The elements of one form page.
    /// </summary>
    public interface IFormContainer : IEnumerable
    {
        void Load(string file, TaxEngineManager engine, int row);
        bool Portrait { get; }
        int PageWidth { get; }
        int PageHeight { get; }
        int Width { get; set; }
        int Height { get; set; }
        void Add(object element);
        void Remove(object element);
    }
}
