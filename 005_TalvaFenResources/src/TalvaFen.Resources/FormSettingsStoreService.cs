/*
 * Allocates an Attribute array of the given length, with each slot initially null.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class FormSettingsStoreService
    {
        internal static System.Attribute[] LoadAssistant(int length)
        {
            return new System.Attribute[length];
        }
    }
}
