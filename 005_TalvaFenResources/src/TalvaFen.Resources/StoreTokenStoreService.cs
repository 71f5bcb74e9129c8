/*
 * Casts an object to EventHandler<MissingKeyEventArgs>; a plain EventHandler or any other delegate
 * type throws InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System;
    using WPFLocalizeExtension.Engine;

    internal sealed class StoreTokenStoreService
    {
        internal static EventHandler<MissingKeyEventArgs> LoadAssistant(object value)
        {
            return (EventHandler<MissingKeyEventArgs>)value;
        }
    }
}
