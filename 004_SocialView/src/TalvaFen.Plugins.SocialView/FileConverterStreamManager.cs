using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace TalvaFen.Plugins.SocialView
{
    [GeneratedCode ("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal sealed class FileConverterStreamManager
    {
        private static ResourceManager rootValues;

        private static CultureInfo p;

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (rootValues == null)
                {
                    rootValues = new ResourceManager (ConnectionOptionsAddinManager.AddView(562), typeof (FileConverterStreamManager).Assembly);
                }
                return rootValues;
            }
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return p;
            }
            set
            {
                p = value;
            }
        }

        internal FileConverterStreamManager ()
        {
        }
    }
}
