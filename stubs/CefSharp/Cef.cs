// Stand-in for CefSharp, the embedded Chromium browser, which can't run here. It renders no page:
// the browser control keeps the address it was told to load and every script it was told to run,
// and shows them as plain text, so a user and a test see what the map was told.
using System.Collections.Generic;

namespace CefSharp
{
    public class CefSettings
    {
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
        public string Locale { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings)
        {
            IsInitialized = true;
            return true;
        }
    }

    public interface IBrowser
    {
        IFrame MainFrame { get; }
    }

    public interface IFrame
    {
        void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1);
        void LoadUrl(string url);
    }
}
