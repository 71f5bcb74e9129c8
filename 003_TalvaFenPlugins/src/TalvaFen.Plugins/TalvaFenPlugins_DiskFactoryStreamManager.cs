/*
 * Plain holder that stores its nine constructor arguments in public fields with no checks: three
 * strings, two ints, two string arrays, a caller-supplied state object and an OAuthCallback.
 */
namespace TalvaFen.Plugins
{
    internal class DiskFactoryStreamManager
    {
        public string rootValues;
        public string versionEnabled;

        public int ax;
        public int ay;

        public string managerEnabled;
        public string[] az;
        public string[] ba;

        public object bb;
        public PluginCore.Transport.Transport.OAuthCallback bc;

        /// <summary>
        /// Arrays and the state object are stored by reference, so later changes the caller makes
        /// to them show through these fields.
        /// </summary>
        public DiskFactoryStreamManager(string firstText, string secondText, int firstNumber, int secondNumber, string thirdText, string[] firstList, string[] secondList, object state, PluginCore.Transport.Transport.OAuthCallback callback)
        {
            rootValues = firstText;
            versionEnabled = secondText;
            ax = firstNumber;
            ay = secondNumber;
            managerEnabled = thirdText;
            az = firstList;
            ba = secondList;
            bc = callback;
            bb = state;
        }
    }
}
