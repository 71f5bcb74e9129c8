// Stand-in for XAMLMarkupExtensions' binding proxy (namespace XAMLMarkupExtensions.Binding), which no registry
// serves. Only the type that TalvaFen.Resources' proxies (005) name; they call no member of it.
namespace XAMLMarkupExtensions.Binding
{
    public class BindingProxy { }
}
