// Stand-in for CefSharp's Chromium browser control (a renderer, not rebuilt): a plain control that keeps
// the address it is given, raises FrameLoadEnd once its handle exists (and after each Load) from its message
// loop, as Chromium's page ends loading after the call, and records the scripts it is asked to run; it shows
// its address as text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp
{
    public static class CefSharpSettings
    {
        public static bool LegacyJavascriptBindingEnabled { get; set; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        public ChromiumWebBrowser(string address)
        {
            Address = address;
            Dock = DockStyle.Fill;
        }

        public string Address { get; private set; }

        public List<string> ExecutedScripts { get; } = new List<string>();

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public void Load(string address)
        {
            Address = address;
            Invalidate();
            if (IsHandleCreated)
            {
                Loaded();
            }
        }

        public void ExecuteScriptAsync(string script)
        {
            ExecutedScripts.Add(script);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Loaded();
        }

        private void Loaded()
        {
            BeginInvoke(new Action(() => FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs())));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Address, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
