// Stand-in for the video library's agent video storage dialog (the storage lives on the agent).
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brarovo.UI.VideoUtils
{
    public class VideoStorageEdit : Form
    {
        public VideoStorageEdit(string agentUrl, List<CameraWrapper> cameras, object storage, bool readOnly)
        {
            AgentUrl = agentUrl;
            Cameras = cameras;
            Text = agentUrl;
            var list = new ListBox { Dock = DockStyle.Fill };
            foreach (var camera in cameras)
                list.Items.Add(camera);
            Controls.Add(list);
        }

        public string AgentUrl { get; private set; }

        public List<CameraWrapper> Cameras { get; private set; }
    }
}
