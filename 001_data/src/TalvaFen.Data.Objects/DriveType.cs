/*
 * Allocates a MemoryStream array of length a, with every slot initially null.
 */
using System.IO;

namespace TalvaFen.Data.Objects
{
    internal sealed class DriveType
    {
        internal static MemoryStream[] AddView(int a)
        {
            return new MemoryStream[a];
        }
    }
}
