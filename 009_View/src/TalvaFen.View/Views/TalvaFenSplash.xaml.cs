/*
 * Code-behind for the splash user control; its constructor only loads XAML content, without error
 * handling or logging.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;

using Action = System.Action;

namespace TalvaFen.View.Views
{
	/// <summary>
	/// Interaction logic for TalvaFenSplash.xaml
	/// </summary>
	public sealed partial class TalvaFenSplash : UserControl
	{
		public TalvaFenSplash()
		{
			this.InitializeComponent();
		}
	}
}
