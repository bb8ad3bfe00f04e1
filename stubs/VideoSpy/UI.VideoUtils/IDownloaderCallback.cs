// Stand-in for the video library's downloader callback (video archive download from an agent).
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.VideoUtils
{
    public interface IDownloaderCallback
    {
        void OnStartDownload(BaseVideoDownloader d, List<string> fileNames);
        string NextFileName();
        string NextFileName(string extention);
        void OnAbort(BaseVideoDownloader d);
        void OnFilesPrepared(BaseVideoDownloader d, int count);
        void OnDownloadProgress(BaseVideoDownloader d, int progress);
        void OnFilesNotFound(BaseVideoDownloader d);
        void OnDownloadCompleted(BaseVideoDownloader d, Dictionary<string, double> m);
        void OnError(BaseVideoDownloader d, string s);
        void OnInformation(BaseVideoDownloader d);
        void OnLocalFiles(BaseVideoDownloader d, List<VideoFileInfo> files);
    }
}
