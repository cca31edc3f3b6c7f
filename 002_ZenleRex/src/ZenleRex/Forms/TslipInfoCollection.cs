using System.Collections.Generic;

namespace ZenleRex.Forms
{
    public class TslipInfoCollection : List<TslipInfo>
    {
    }
}
