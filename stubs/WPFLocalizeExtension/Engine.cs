// Stand-in for WPFLocalizeExtension's engine (namespace WPFLocalizeExtension.Engine), which no registry serves.
// Only the types that TalvaFen.Resources' proxies (005) name; they call no member of them.
using System;

namespace WPFLocalizeExtension.Engine
{
    public interface IDictionaryEventListener { }

    public class LocalizeDictionary { }

    public class LocProxy { }

    public class LocBinding { }

    public class MissingKeyEventArgs : EventArgs { }
}
