/*
 * Lets WPF pick among three data templates based on a SocialViewType value. Null, unmatched or
 * non-enum items all fall back to the default template.
 */
using System.Windows;
using System.Windows.Controls;

namespace SocialView
{
	public class SocialViewSelector : DataTemplateSelector
	{
		public DataTemplate DefaultDataTemplate { get; internal set; }

		public DataTemplate SocialDataTemplate { get; internal set; }

		public DataTemplate AuthorizationDataTemplate { get; internal set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			if (item != null)
			{
				try
				{
					// An item that cannot be unboxed to SocialViewType throws here; the empty
					// catch swallows the exception and the default template is returned.
					var type = (SocialViewType)item;

					switch (type)
					{
						case SocialViewType.None:
							return DefaultDataTemplate;
						case SocialViewType.Social:
							return SocialDataTemplate;
						case SocialViewType.AuthorizationNeeded:
							return AuthorizationDataTemplate;
					}
				}
				catch
				{
				}
			}

			return DefaultDataTemplate;
		}
	}
}
