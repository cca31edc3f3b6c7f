// Stand-in for the Magic Library docking and tab controls, written for this project.
// The callers only ask for the IDE look; this stand-in has a single look, so the value is
// accepted and not used further.

namespace Crownwood.Magic.Common
{
    public enum VisualStyle
    {
        IDE
    }
}
