/*
 * Code-behind for the main user control. The constructor loads the XAML, hooks Loaded and always
 * logs the host state. Later, Loaded refreshes the app bounds and a Remove click opens the reason
 * popup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace TalvaFen.View.Views
{
	using TalvaFen.Logging;
	using TalvaFen.Plugins;
	using TalvaFen.Resources.Components;
	using TalvaFen.Data.Objects;
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public sealed partial class MainWindow : UserControl
	{
		public MainWindow()
		{
			int logHandle = ProcessContext.CurrentProcessId;
			try
			{
				this.InitializeComponent();
				this.Loaded += new RoutedEventHandler(this.OnLoaded);
			}
			catch (Exception exception)
			{
				// Initialization failures go to the context's error handler and are not rethrown,
				// so the control may exist only partly built.
				ContextInfo.CurrentContext.HandleError("Failed to initialize MainWindow", exception);
			}
			finally
			{
				ContextInfo.CurrentContext.LogHostStateContext(
					logHandle, ProcessContext.CurrentProcessId,
						"Initialized host control");
			}
		}
		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			DialogDictionary.Current.UpdateAppBounds();
		}

		/// <summary>An address's Remove: the removal popup asks why, and its Remove removes that address (RemoveMyEmailCommand).</summary>
		private void OnRemoveEmailClick(object sender, RoutedEventArgs e)
		{
			// The popup's Tag is set before the popup opens, so its Remove acts on this clicked
			// item.
			remove_Reason_Flyout.Tag = ((FrameworkElement)sender).DataContext;
			remove_Reason_Flyout.IsOpen = true;
		}
	}
}
