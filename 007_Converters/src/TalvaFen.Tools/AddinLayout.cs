/*
 * Flags enum of five single-bit values; pathCache, 167, sets all five bits (1+2+4+32+128).
 */
namespace TalvaFen.Tools
{
    [System.Flags]
    internal enum AddinLayoutSymbolLayout : int
    {
        reasonDisposed = 1,
        logInstance = 2,
        previousKeywords = 4,
        reasonEnabled = 32,
        parentLine = 128,
        pathCache = 167,
    }
}
