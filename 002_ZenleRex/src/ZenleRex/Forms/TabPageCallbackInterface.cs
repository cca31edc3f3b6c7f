/*
 * Declares a callback contract of three methods, each receiving only the sending object.
 */
namespace ZenleRex.Forms
{
    public interface TabPageCallbackInterface
    {
        void OnEnter(object sender);
        void OnGotFocus(object sender);
        void OnRepaint(object sender);
    }
}
