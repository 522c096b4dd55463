// Stand-in for the Microsoft.Web.WebView2.WinForms.WebView2 browser control (a renderer).
// A plain control: after EnsureCoreWebView2Async it raises CoreWebView2InitializationCompleted, after
// each navigation NavigationCompleted, and it shows the address it was sent to, or the text of the HTML
// it was given (tags dropped, entities decoded), in a read-only text box. Text holds what is shown.
// Only the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        readonly TextBox tresc = new TextBox();
        TaskCompletionSource<bool> inicjalizacja;

        public WebView2()
        {
            tresc.Multiline = true;
            tresc.ReadOnly = true;
            tresc.ScrollBars = ScrollBars.Vertical;
            tresc.BorderStyle = BorderStyle.None;
            tresc.Dock = DockStyle.Fill;
            tresc.BackColor = Color.White;
            Controls.Add(tresc);
        }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        // Null until EnsureCoreWebView2Async has finished.
        [Browsable(false)]
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Uri Source { get; private set; }

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public double ZoomFactor { get; set; } = 1D;

        public Color DefaultBackgroundColor
        {
            get { return tresc.BackColor; }
            set { tresc.BackColor = value; }
        }

        public override string Text
        {
            get { return tresc.Text; }
            set { tresc.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Completes once the control has a window; the event is raised from the message loop, as a
        // browser does after its start.
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (inicjalizacja != null)
                return inicjalizacja.Task;
            inicjalizacja = new TaskCompletionSource<bool>();
            if (IsHandleCreated)
                BeginInvoke(new Action(ZakonczInicjalizacje));
            else
                HandleCreated += PoUtworzeniu;
            return inicjalizacja.Task;
        }

        void PoUtworzeniu(object sender, EventArgs e)
        {
            HandleCreated -= PoUtworzeniu;
            BeginInvoke(new Action(ZakonczInicjalizacje));
        }

        void ZakonczInicjalizacje()
        {
            if (IsDisposed)
                return;
            CoreWebView2 = new CoreWebView2(this);
            CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
            inicjalizacja.TrySetResult(true);
        }

        internal void Pokaz(string adres, string tekst)
        {
            Uri uri;
            Source = Uri.TryCreate(adres, UriKind.Absolute, out uri) ? uri : null;
            Text = tekst;
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new Action(() => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs())));
            else
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }

        // The page's readable text: scripts and styles dropped, block ends as new lines, other tags
        // removed, entities decoded, runs of blank lines joined.
        internal static string TekstStrony(string html)
        {
            if (string.IsNullOrEmpty(html))
                return "";
            string t = Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            t = Regex.Replace(t, @"<!--.*?-->", "", RegexOptions.Singleline);
            t = Regex.Replace(t, @"<br\s*/?>|</(p|div|tr|li|h[1-6]|table)\s*>", "\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"<[^>]*>", "");
            t = WebUtility.HtmlDecode(t);
            t = Regex.Replace(t, @"[ \t]*\r?\n\s*\n\s*", "\n\n");
            return t.Trim().Replace("\n", Environment.NewLine);
        }
    }
}
