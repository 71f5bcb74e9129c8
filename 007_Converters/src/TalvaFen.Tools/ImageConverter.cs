/*
 * Three helpers: one converts an object to IDisposable with "as", and the others allocate string
 * and Type arrays of a given length. Array elements start null; a negative length throws
 * OverflowException.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace TalvaFen.Tools
{
    internal sealed class ImageLoaderSymbolLayout
    {
        internal static IDisposable AddView(object value)
        {
            return value as IDisposable;
        }
    }
}
namespace TalvaFen.Tools
{
    internal sealed class ImageSettingsSymbolLayout
    {
        internal static string[] AddView(int length)
        {
            return new string[length];
        }
    }
    internal sealed class ImageSiteSymbolLayout
    {
        internal static Type[] AddView(int length)
        {
            return new Type[length];
        }
    }
}
