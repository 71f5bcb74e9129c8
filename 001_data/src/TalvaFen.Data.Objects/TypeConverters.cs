using System;
using System.Windows;


namespace TalvaFen.Data.Objects
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
