using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Framework
{
    /// <summary>
    /// The help window: the topic asked for and, when the client knows the documentation's
    /// address, a link that opens the topic's page in the browser.
    /// </summary>
    public class HelpForm : XtraForm
    {
        private readonly LinkLabel documentationLink = new LinkLabel { Dock = DockStyle.Bottom, Height = 24 };

        public HelpForm(int? topic, string documentationUrl)
        {
            Topic = topic;
            DocumentationUrl = documentationUrl;
            Text = "Help";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 120);
            var topicLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = topic.HasValue ? "Help topic " + topic.Value : "Help" };
            Controls.Add(topicLabel);
            documentationLink.Visible = !string.IsNullOrEmpty(documentationUrl);
            documentationLink.Text = documentationUrl;
            documentationLink.LinkClicked += (sender, args) => Process.Start(documentationUrl);
            Controls.Add(documentationLink);
        }

        /// <summary>The help topic shown, none for the start of the help.</summary>
        public int? Topic { get; private set; }

        /// <summary>The documentation page of the topic; null when the address is not known.</summary>
        public string DocumentationUrl { get; private set; }
    }
}
