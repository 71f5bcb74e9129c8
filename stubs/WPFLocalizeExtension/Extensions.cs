// Stand-in for WPFLocalizeExtension's markup extensions and type converters, which no registry serves.
// Only the types that TalvaFen.Resources' proxies (005) name; they call no member of them.
namespace WPFLocalizeExtension.Extensions
{
    public class FELoc { }
}

namespace WPFLocalizeExtension.TypeConverters
{
    public class DefaultConverter { }

    public class BitmapSourceTypeConverter { }
}
