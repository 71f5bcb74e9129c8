/*
 * Returns the runtime type handle of TextFileManagerSymbolLayout, which forces that type to be
 * resolved.
 */
using System;
using System.Windows;

namespace TalvaFen.Tools
{
    internal sealed class ViewListSymbolLayout
    {
        internal static System.RuntimeTypeHandle AddView()
        {
            return typeof(TextFileManagerSymbolLayout).TypeHandle;
        }
    }
}
