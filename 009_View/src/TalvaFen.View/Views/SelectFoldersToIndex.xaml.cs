/*
 * Code-behind for the folder-selection user control. Its constructor loads the XAML and hands any
 * initialization failure to the context's error handler instead of throwing. In every case it then
 * logs the host state with a format message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Action = System.Action;

namespace TalvaFen.View.Views
{
	using TalvaFen.Logging;
	using TalvaFen.Plugins;
	using TalvaFen.Data.Objects;
	/// <summary>
	/// Interaction logic for SelectFoldersToIndex.xaml
	/// </summary>
	public sealed partial class SelectFoldersToIndex: UserControl
	{
		public SelectFoldersToIndex()
		{
			int logHandle = ProcessContext.CurrentProcessId;

			try
			{
				this.InitializeComponent();
			}
			catch (Exception exception)
			{
				ContextInfo.CurrentContext.HandleError("Failed to initialize SelectFoldersToIndex", exception);
			}
			finally
			{
				// Runs on success and failure alike.
				ContextInfo.CurrentContext.LogHostStateContext(
					"Initialized host control for '{0}' ({1})",
						logHandle, ProcessContext.CurrentProcessId);
			}
		}

	}
}
