/*
 * Supplies a server clock through one shared instance. It asks the information service for the
 * server's Unix time in milliseconds at most once per minute and returns the cached value between
 * checks. If the call fails, the local clock is cached instead.
 */
using System;
using System.Windows.Forms;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.Common
{
    public class ServerDateTime
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ServerDateTime));

        private static readonly ServerDateTime instance = new ServerDateTime();
        private const int CheckFrequency = 60 * 1000;
        private int prevCheckTickCount = -1;
        private DateTime serverNow;

        public static ServerDateTime Instance
        {
            get { return instance; }
        }

        public DateTime Now(Control parentControl = null)
        {
            // Inside the 60-second window the same stored value is returned, so the time does not
            // advance between checks.
            if (prevCheckTickCount != -1 && Math.Abs(Environment.TickCount - prevCheckTickCount) <= CheckFrequency)
            {
                return serverNow;
            }

            var serverCallHelper = new AsyncCallHelper<long>(parentControl ?? Framework.Common.MainFormInstance.MainForm);
            if (serverCallHelper.Call(ServiceClientFactory.InformationService.GetServerUnixTimeInMillis()))
            {
                var nowInSec = serverCallHelper.Value;

                // The milliseconds are divided by 1000 before conversion, which drops the
                // sub-second part; for example, 90,500 ms becomes 90 s.
                serverNow = DateTimeExtentions.FromUnixTime(nowInSec / 1000);

                var localNow = DateTime.Now;
                // A gap of more than one day only logs a warning; the server value is still used.
                if (Math.Abs((serverNow - localNow).TotalDays) > 1)
                {
                    Log.Warn($"Server time ({serverNow}) differs from PC time ({localNow})");
                }
            }
            else
            {
                // Если сервер не отвечает, берем локальное время машины, на которой запущен GUI.
                serverNow = DateTime.Now;
            }

            // The tick is recorded on success and on failure, so a failed call is not retried
            // until the window has passed.
            prevCheckTickCount = Environment.TickCount;
            return serverNow;
        }
    }
}
