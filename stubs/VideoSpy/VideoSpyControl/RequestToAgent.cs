// Stand-in for the video library's synchronous request to an agent (HTTP GET, XML answer).
using System.Net;
using Brarovo.VideoUtils.Protocol;

namespace VideoSpyControl
{
    public class RequestToAgent
    {
        public T ReadSync<T>(string url, object state) where T : class
        {
            var request = WebRequest.Create(url);
            request.Headers.Add("Cache-Control", "no-cache");
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
                return ProtocolHelper.Deserialize<T>(stream);
        }
    }
}
