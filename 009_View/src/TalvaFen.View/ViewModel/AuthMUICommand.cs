/*
 * Maps a command parameter, compared as a string with auth sub-view names, to one action: opening
 * the reset or manual-authorization URL, showing the tips sub-view, clearing the live cache, or
 * logging the value.
 */
using System.Diagnostics;
using FirstFloor.ModernUI.Presentation;
using TalvaFen.Data.Objects;

namespace TalvaFen.View.ViewModel
{
    public class AuthMUICommand : CommandBase
    {
        public AuthMUICommand() { }

        /// <summary>
        /// Always returns true, so the command is never disabled.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            return true;
        }

        protected override void OnExecute(object parameter)
        {
            var parameterString = Utils.GetString(parameter);
            // nameof yields the enum member's name, so a parameter of "Reset" matches here; string
            // equality is ordinal and case-sensitive.
            if (parameterString == nameof(TalvaFenAuthSubViewType.Reset))
            {
                //首先打开授权网页
                Process.Start(TalvaFenGraphApi.ResetPasswordUrl);
            }
            else if  (parameterString == nameof(TalvaFenAuthSubViewType.Tips))
            {
                Utils.GetTalvaFenConnectorViewModel().SwitchAuthSubView(TalvaFenAuthSubViewType.Tips);
            }
            else if (parameterString == nameof(TalvaFenAuthSubViewType.ManualAuth))
            {
                //首先打开授权网页
                Process.Start(TalvaFenGraphApi.AuthorizationManualUrl);
            }
            else if (parameterString == nameof(TalvaFenAuthSubViewType.ClearCache))
            {
                // The empty lambda ignores any text the cache service passes back.
                Utils.GetLiveCacheService().ClearCache(Utils.GetTalvaFenConnectorViewModel(), (text)=>{});
            }
            else
            {
                // Unmatched values, including those differing only in case, are only logged.
                Utils.GetLoggingHelper().LogPath(@"Why have not steady page?: {0}", parameterString);
            }
        }
    }
}
