using System.Collections.Generic;

namespace ZenleRex.Graphics
{
    /// <summary>
    /// A set of components, such as the ones selected on a form.
    /// </summary>
    public class TaxComponentCollection : List<TaxFormComponent>
    {
    }
}
