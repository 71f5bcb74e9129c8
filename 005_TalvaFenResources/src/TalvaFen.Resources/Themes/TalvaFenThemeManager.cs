// TalvaFen's theme manager, which TalvaFen.Resources' proxies (005) name by type; no caller uses a member of it.
namespace TalvaFen.Resources.Themes
{
    public static class TalvaFenThemeManager { }
}
