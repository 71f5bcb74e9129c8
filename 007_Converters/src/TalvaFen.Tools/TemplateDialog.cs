/*
 * Casts an object to a Newtonsoft JArray; other token types throw InvalidCastException.
 */
using Newtonsoft.Json.Linq;
using TalvaFen.Tools;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.Tools
{
    internal sealed class RegistryServiceSymbolLayout
    {
        internal static JArray AddView(object value)
        {
            return (JArray)value;
        }
    }
}
