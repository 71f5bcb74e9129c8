/*
 * Converts an object to Exception with "as"; other types yield null.
 */
using System;

namespace TalvaFen.Tools
{
    internal sealed class FormDesignerSymbolLayout
    {
        internal static Exception AddView(object value)
        {
            return value as Exception;
        }
	}
}
