// Stand-in for the Microsoft.Web.WebView2.Core part of the WebView2 browser control (a renderer).
// No browser engine: CoreWebView2 hands what it is asked to show to its WebView2 control, which shows
// the address or the page's plain text. Only the members the program calls.
using System;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions
    {
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null, string language = null,
            string targetCompatibleBrowserVersion = null, bool allowSingleSignOnUsingOSPrimaryAccount = false)
        {
        }
    }

    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null,
            string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public enum CoreWebView2HostResourceAccessKind
    {
        Allow
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2
    {
        readonly WinForms.WebView2 kontrolka;

        internal CoreWebView2(WinForms.WebView2 kontrolka)
        {
            this.kontrolka = kontrolka;
        }

        public void Navigate(string uri)
        {
            kontrolka.Pokaz(uri, uri);
        }

        public void NavigateToString(string htmlContent)
        {
            kontrolka.Pokaz("about:blank", WinForms.WebView2.TekstStrony(htmlContent));
        }

        // Nothing is loaded from a virtual host, so the mapping is not kept.
        public void SetVirtualHostNameToFolderMapping(string hostName, string folderPath, CoreWebView2HostResourceAccessKind accessKind)
        {
        }

        // No page is rendered, so there is nothing to print.
        public void ShowPrintUI()
        {
        }
    }
}
