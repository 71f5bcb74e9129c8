/*
 * Sealed class holding one writable static string field, null until assigned.
 */
using System.Windows.Controls;

namespace TalvaFen.Tools
{
    internal sealed class AssistantTokenSymbolLayout
    {
        internal static string reasonDisposed;
    }
}
