/*
 * Docking side for a panel: none, left or right, numbered 0 to 2.
 */
namespace TalvaFen.Teleporter.Wrappers
{
    public enum DockWhere
    {
        None,
        Left,
        Right
    }
}
