namespace TalvaFen.Data.Objects.Behaviours
{
    // The view's attached behaviours. 001's proxies name them (typeof) and nothing sets or reads their
    // properties, so they hold no members.

    public static class SizeObserverBinder
    {
    }

    public static class BringIntoViewBehaviour
    {
    }

    public static class ListBoxMultipleSelection
    {
    }

    public static class AttachedObjectProperty
    {
    }

    public static class DropdownClosedBehavior
    {
    }

    public static class KeyPressBehavior
    {
    }
}
