// Stand-in for MahApps.Metro (namespaces MahApps.Metro.Controls and .Dialogs), which no registry serves.
// The Tools program (007) derives its main window from MetroWindow and its performance panel from Flyout,
// and imports the dialogs namespace without naming a type in it: DialogManager only carries that namespace.
using System.Windows;
using System.Windows.Controls;

namespace MahApps.Metro.Controls
{
    public class MetroWindow : Window { }

    public class Flyout : ContentControl { }
}

namespace MahApps.Metro.Controls.Dialogs
{
    public static class DialogManager { }
}
