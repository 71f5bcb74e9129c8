// Stand-in for ControlzEx (namespace ControlzEx.Theming), which no registry serves. The Tools program's main window
// (007) imports the namespace and names no type in it: ThemeManager only carries that namespace.
namespace ControlzEx.Theming
{
    public static class ThemeManager { }
}
