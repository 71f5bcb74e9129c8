using System;
using System.Reflection;

#pragma warning disable CS1591

namespace TalvaFen.Utilities
{
    internal sealed class FormTypeFileLayout
    {
        internal static nuint LoadAssistant(byte[] items) => (nuint)items.Length;
    }
    internal sealed class NodeSiteFileLayout
    {
        internal static nuint LoadAssistant(object[] items) => (nuint)items.Length;
    }
    internal sealed class PathAttributeFileLayout
    {
        internal static nuint LoadAssistant(System.Reflection.Assembly[] items) => (nuint)items.Length;
    }
    internal sealed class PluginSetFileLayout
    {
        internal static string LoadAssistant(string first, string second, string third, string fourth) => first + second + third + fourth;
    }
    internal sealed class ResourceEditorFileLayout
    {
        internal static nuint LoadAssistant(System.Reflection.ParameterInfo[] items) => (nuint)items.Length;
    }
    internal sealed class ToolbarTypeFileLayout
    {
        internal static nuint LoadAssistant(string[] items) => (nuint)items.Length;
    }
}
