/*
 * Snapshot of a POS server's ping result, with nullable flags where null means the value is not
 * known.
 */
using System;
using Quarimex.Pos.Contracts.Data;

namespace Brarovo.UI.MidaRex
{
    public class PosStateModel
    {
        public PosStateModel(PingResult ping, string mainAddress)
        {
            if (ping != null)
            {
                Available = true;
                IsOnline = !ping.IsOffline;
                LastExchangeDate = ping.LastExchangeDate;
                RabbitMqAvailable = ping.IsRabbitMqAvailable;
                IsLastVersion = ping.IsLatestVersion;
                LastSyncError = ping.LastSyncError;
            }
            else
            {
                // With no ping only Available is set, and every other value stays null.
                Available = false;
            }

            // Resolved against mainAddress by standard relative-URI rules: a base path ending in a
            // slash keeps its last segment, and one without the slash has that segment replaced.
            // mainAddress must be absolute, or the Uri constructor throws.
            LastVersionDownloadLink = new Uri(new Uri(mainAddress), "About/LastPosVersionDownloadLink").AbsoluteUri;
        }

        public PosStateModel()
        {
        }

        public bool? Available { get; private set; }
        public bool? IsOnline { get; private set; }
        public DateTime? LastExchangeDate { get; private set; }
        public bool? RabbitMqAvailable { get; private set; }
        public bool? IsLastVersion { get; private set; }
        public string LastVersionDownloadLink { get; private set; }
        public string LastSyncError { get; private set; }
    }
}
