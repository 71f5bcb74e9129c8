using System;

namespace TalvaFen.Teleporter
{
internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
