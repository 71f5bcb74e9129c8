/*
 * Converts an object to ComboBox with "as", returning null for any other control or type instead
 * of throwing, so callers must check the result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using TalvaFen.Tools;
using System.Security.Cryptography;
using TalvaFen.Logging;
using Newtonsoft.Json.Linq;

namespace TalvaFen.Tools
{
    internal sealed class XmlFileSetSymbolLayout
    {
        internal static ComboBox AddView(object value)
        {
            return value as ComboBox;
        }
    }
}
