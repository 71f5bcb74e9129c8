/*
 * Code-behind for a host user control that builds its XAML content, then reports host state to the
 * current context's log, whether or not that build succeeded.
 */
namespace TalvaFen.View.Views
{
	using System.Windows;
	using System.Windows.Controls;

	using TalvaFen.Logging;
	using TalvaFen.Plugins;
	using TalvaFen.Data.Objects;

	/// <summary>
	/// Interaction logic for AssociateWindow.xaml
	/// </summary>
	public sealed partial class AssociateWindow : UserControl
	{
		public AssociateWindow()
		{
			int logHandle = ProcessContext.CurrentProcessId;

			try
			{
				this.InitializeComponent();
			}
			finally
			{
				// With no catch block, a failed build still gets logged, and its exception then
				// propagates.
				ContextInfo.CurrentContext.LogHostStateContext(
					logHandle, ProcessContext.CurrentProcessId,
						"Initialized host control");
			}
		}
	}
}
