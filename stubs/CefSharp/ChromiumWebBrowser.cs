// Stand-in for CefSharp's WinForms browser control: a read-only text box that lists the address
// loaded and each script executed, one a line.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : TextBox, IBrowser, IFrame
    {
        private readonly List<string> scripts = new List<string>();

        public ChromiumWebBrowser(string address)
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            Dock = DockStyle.Fill;
            LoadUrl(address);
        }

        public string Address { get; private set; }

        /// <summary>The scripts executed so far, oldest first.</summary>
        public IList<string> ExecutedScripts
        {
            get { lock (scripts) return scripts.ToArray(); }
        }

        public bool IsBrowserInitialized
        {
            get { return IsHandleCreated; }
        }

        public IFrame MainFrame
        {
            get { return this; }
        }

        public IBrowser GetBrowser()
        {
            return this;
        }

        /// <summary>
        /// Runs nothing: the code is only recorded and shown, and scriptUrl and startLine are
        /// ignored. CefSharp runs the script in the page.
        /// </summary>
        public void ExecuteJavaScriptAsync(string code, string scriptUrl = "about:blank", int startLine = 1)
        {
            lock (scripts) scripts.Add(code);
            Show("script: " + code);
        }

        public void LoadUrl(string url)
        {
            Address = url;
            Show("page: " + url);
        }

        public void Reload()
        {
            Show("reload: " + Address);
        }

        private void Show(string line)
        {
            if (InvokeRequired)
                BeginInvoke(new Action<string>(Show), line);
            else
                AppendText(line + Environment.NewLine);
        }
    }
}
