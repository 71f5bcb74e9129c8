// The attached behaviours that TalvaFen.Resources' proxies (005) name by type; no caller uses a member of them.
namespace TalvaFen.Resources.Mechanisms.Behaviors
{
    public static class DragDropBehavior { }

    public static class PasswordBoxMonitor { }

    public static class TextTrimmingAttachedBehaviour { }
}
