// Stand-in for WPFLocalizeExtension's providers (namespace WPFLocalizeExtension.Providers), which no registry serves.
// Only the types that TalvaFen.Resources' proxies (005) name; they call no member of them.
using System;

namespace WPFLocalizeExtension.Providers
{
    public interface ILocalizationProvider { }

    public delegate void ProviderChangedEventHandler(object sender, EventArgs e);

    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

    public class ValueChangedEventArgs : EventArgs { }

    public class ResxLocalizationProvider : ILocalizationProvider { }

    public class InheritingResxLocalizationProvider : ILocalizationProvider { }

    public class CSVLocalizationProvider : ILocalizationProvider { }

    public class CSVEmbeddedLocalizationProvider : ILocalizationProvider { }
}
