/*
 * Declares a contract for a collection of tab pages: creating a page from one or several
 * TaxFormPage values, adding, looking up by name or index, removing, counting and switching
 * display language.
 */
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
    public interface TabPageColInterface
    {
        TabPageInterface CreatePage(string name, TaxFormPage tfp);
        TabPageInterface CreatePage(string name, TaxFormPage[] tps);
        TabPageInterface Add(TabPageInterface value);
        TabPageInterface Get(string name);
        TabPageInterface Get(int indx);

        void UpdateLanguage(bool isFrensh);

        void Remove(TabPageInterface value);
        bool Remove(string name);
        int Count { get; }
    }
}
