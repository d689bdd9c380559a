using System.Diagnostics;

namespace RenraNix.Utilities.WebUtils
{
    public class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the address with the handler the system has for it, such as the default browser.
        /// </summary>
        public static void OpenLink(string uri)
        {
            Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
        }
    }
}
