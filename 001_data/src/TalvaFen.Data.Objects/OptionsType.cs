/*
 * Direct cast to MemoryStream; other stream types throw InvalidCastException.
 */
using System.IO;

namespace TalvaFen.Data.Objects
{
    internal sealed class OptionsType
    {
        internal static MemoryStream AddView(object a)
        {
            return (MemoryStream)a;
        }
    }
}
