// Plain stand-in for the Xamarin.Mac framework (CFNetwork), written for this project: the
// namespace is imported but none of its types is used.
namespace CFNetwork
{
    internal static class Placeholder { }
}
