/*
 * Declares sealed classes grouped by name as menu, menu item and method classes. Each has a single
 * static readonly field typed as the class itself. With no initializer and no static constructor
 * in any class, every field is null, and only a change inside the owning class could give it a
 * value. No class declares instance members, so instances created through the implicit public
 * constructor carry no data.
 */
using System.Windows.Controls;

namespace TalvaFen.Plugins
{
    sealed class MenuConverterStreamManager
    {
        internal static readonly MenuConverterStreamManager rootValues;
    }

    sealed class MenuInfoStreamManager
    {
        internal static readonly MenuInfoStreamManager rootValues;
    }

    sealed class MenuItemEventArgsStreamManager
    {
        internal static readonly MenuItemEventArgsStreamManager rootValues;
    }

    sealed class MenuItemHelperStreamManager
    {
        internal static readonly MenuItemHelperStreamManager rootValues;
    }

    sealed class MenuItemProviderStreamManager
    {
        /// <summary>
        /// protected internal in a sealed class grants only internal access, since no subclass can
        /// exist.
        /// </summary>
        protected internal static readonly MenuItemProviderStreamManager rootValues;
    }

    sealed class MenuItemSettingsStreamManager
    {
        protected internal static readonly MenuItemSettingsStreamManager rootValues;
    }

    sealed class MenuItemTableStreamManager
    {
        protected internal static readonly MenuItemTableStreamManager rootValues;
    }

    sealed class MenuItemTokenStreamManager
    {
        internal static readonly MenuItemTokenStreamManager rootValues;
    }

    sealed class MenuOptionsStreamManager
    {
        internal static readonly MenuOptionsStreamManager rootValues;
    }

    sealed class MenuScopeStreamManager
    {
        protected internal static readonly MenuScopeStreamManager rootValues;
    }

    sealed class MenuSettingsStreamManager
    {
        /// <summary>
        /// A static field shared across the whole application domain. Its value is null, so member
        /// access through it throws NullReferenceException.
        /// </summary>
        internal static readonly MenuSettingsStreamManager rootValues;
    }

    sealed class MenuStackStreamManager
    {
        protected internal static readonly MenuStackStreamManager rootValues;
    }

    sealed class MenuTokenStreamManager
    {
        protected internal static readonly MenuTokenStreamManager rootValues;
    }

    sealed class MenuTreeStreamManager
    {
        internal static readonly MenuTreeStreamManager rootValues;
    }

    sealed class MethodLayoutStreamManager
    {
        internal static readonly MethodLayoutStreamManager rootValues;
    }

    sealed class MethodListStreamManager
    {
        internal static readonly MethodListStreamManager rootValues;
    }

    sealed class MethodOptionsStreamManager
    {
        /// <summary>
        /// readonly together with no initializer means this field is fixed at null once the type is
        /// loaded.
        /// </summary>
        internal static readonly MethodOptionsStreamManager rootValues;
    }

    sealed class MethodScopeStreamManager
    {
        protected internal static readonly MethodScopeStreamManager rootValues;
    }

    sealed class MethodSerializerStreamManager
    {
        internal static readonly MethodSerializerStreamManager rootValues;
    }

    sealed class MethodSettingsStreamManager
    {
        protected internal static readonly MethodSettingsStreamManager rootValues;
    }

    sealed class MethodTableStreamManager
    {
        internal static readonly MethodTableStreamManager rootValues;
    }

    sealed class MethodTokenStreamManager
    {
        protected internal static readonly MethodTokenStreamManager rootValues;
    }

    sealed class MethodTreeStreamManager
    {
        /// <summary>
        /// Same null self-typed field as the other classes in this file. Code outside
        /// MethodTreeStreamManager can read it but not change it.
        /// </summary>
        internal static readonly MethodTreeStreamManager rootValues;
    }
}
