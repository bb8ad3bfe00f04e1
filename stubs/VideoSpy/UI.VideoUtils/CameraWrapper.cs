// Stand-in for the video library's camera wrapper handed to the agent storage dialog.
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.VideoUtils
{
    public class CameraWrapper
    {
        public CameraWrapper(Camera camera)
        {
            Camera = camera;
        }

        public Camera Camera { get; private set; }

        public override string ToString()
        {
            return Camera.NameLocal;
        }

        public static List<CameraWrapper> GetAllFromEntity()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Camera>().Select(c => new CameraWrapper(c)).ToList();
        }
    }
}
