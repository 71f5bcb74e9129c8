namespace TalvaFen.View
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class SelectionListOptionsSite
	{
		private static ResourceManager resourceManager;
		private static CultureInfo resourceCulture;

		internal SelectionListOptionsSite()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
				{
					resourceManager = IconSettingsOptionsSite.AddView(DomainListOptionsSite.AddView(449), DriveConverterOptionsSite.AddView(NetworkSettingsOptionsSite.AddView(SymbolHelperOptionsSite.AddView())));
				}
				return resourceManager;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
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
