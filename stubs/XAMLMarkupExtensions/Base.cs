// Stand-in for XAMLMarkupExtensions (namespace XAMLMarkupExtensions.Base), which no registry serves.
// Only the types that TalvaFen.Resources' proxies (005) name; they call no member of them.
namespace XAMLMarkupExtensions.Base
{
    public interface INestedMarkupExtension { }

    public abstract class NestedMarkupExtension : INestedMarkupExtension { }

    public class TargetInfo { }

    public class SimpleProvideValueServiceProvider { }

    public class ParentChangedNotifier { }
}
