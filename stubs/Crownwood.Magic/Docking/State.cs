// Stand-in for the Magic Library docking and tab controls, written for this project.
// Where DockingManager.AddContentWithState puts a content. The callers only dock at the left.

namespace Crownwood.Magic.Docking
{
    public enum State
    {
        DockLeft
    }
}
