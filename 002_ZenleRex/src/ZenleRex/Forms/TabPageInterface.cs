/*
 * Declares a tab page contract: callback registration, a tag, an underlying control, name and
 * title, a write-only selection flag and a two-step reset.
 */
namespace ZenleRex.Forms
{
    public interface TabPageInterface
    {
        void InitCallBack(TabPageCallbackInterface callBack);

        object Tag { get; set; }
        object Control { get; }

        string Name { get; set; }
        string Title { get; }

        bool Selected { set; }

        void PreReset();
        void Reset();
    }
}
