using System;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// Shows a web page in the embedded browser: a link of a message, or the map of a location.
    /// </summary>
    public partial class FrmBrowser : FrmBase
    {
        /// <summary>
        /// The map page of a place, by its address.
        /// </summary>
        private const string MapSearchUrl = "https://www.openstreetmap.org/search?query=";

        public FrmBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the map of a location message (its address in objectId), or the link that is the
        /// content of any other; dialog shows the window modally.
        /// </summary>
        public void BrowserShow(MessageObject message, bool dialog)
        {
            string url = message.type == kWCMessageType.Location ? MapSearchUrl + Uri.EscapeDataString(message.objectId ?? "") : message.content.Trim();
            if (!url.Contains("://"))
            {
                url = "http://" + url;
            }
            Text = message.type == kWCMessageType.Location ? message.objectId : url;
            browser.Load(url);
            if (dialog)
            {
                ShowDialog();
            }
            else
            {
                Show();
            }
        }
    }
}
