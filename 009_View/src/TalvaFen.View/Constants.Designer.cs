namespace TalvaFen.View
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed partial class Constants
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Constants()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = TalvaFen.View.ServerLayoutFileLayout.LoadAssistant(TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(449), TalvaFen.View.XmlFileTableFileLayout.LoadAssistant(TalvaFen.View.PaneStackFileLayout.LoadAssistant(TalvaFen.View.FileContextFileLayout.LoadAssistant())));
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }
    }
}
