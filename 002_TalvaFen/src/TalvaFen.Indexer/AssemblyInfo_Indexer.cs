/*
 * Declares an internal attribute taking one string argument that it never stores.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace TalvaFen.Indexer
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
