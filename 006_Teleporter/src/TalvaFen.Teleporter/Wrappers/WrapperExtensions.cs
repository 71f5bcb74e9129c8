/*
 * Extension methods on the Win32 RECT struct that give its position, its size and field-by-field
 * equality.
 */
using System.Runtime.ExceptionServices;

namespace TalvaFen.Teleporter.Wrappers
{
    public static class WrapperExtensions
    {
        public static int X(this TalvaFen.Utilities.Win32Api.RECT rect)
        {
            return rect.Left;
        }

        public static int Y(this TalvaFen.Utilities.Win32Api.RECT rect)
        {
            return rect.Top;
        }

        /// <summary>
        /// Width and height are plain differences of the edges, so a rect whose right edge lies
        /// left of its left edge gives a negative width, with no clamping.
        /// </summary>
        public static int GetWidth(this TalvaFen.Utilities.Win32Api.RECT rect)
        {
            return rect.Right - rect.Left;
        }

        public static int GetHeight(this TalvaFen.Utilities.Win32Api.RECT rect)
        {
            return rect.Bottom - rect.Top;
        }

        /// <summary>
        /// Two rects are equal only when all four edges match, so a moved rect with the same width
        /// and height compares unequal.
        /// </summary>
        public static bool IsEqual(this TalvaFen.Utilities.Win32Api.RECT rect1, TalvaFen.Utilities.Win32Api.RECT rect2)
        {
            if (rect1.Left == rect2.Left &&
                rect1.Top == rect2.Top &&
                rect1.Right == rect2.Right &&
                rect1.Bottom == rect2.Bottom)
                return true;
            return false;
        }
    }
}
