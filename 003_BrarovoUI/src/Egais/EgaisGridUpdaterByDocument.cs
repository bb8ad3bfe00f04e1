/*
 * Process-wide broadcaster with a single eagerly created instance. Any caller passes a changed
 * document to RiseUpdateDocument, and every subscribed handler, such as the document grids,
 * receives it wrapped in EventArgs with the caller as sender.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using System;

namespace Brarovo.UI.EGAIS
{
    public class EgaisGridUpdaterByDocument
    {
        public event EventHandler<EventArgs<EgaisAbstractDocument>> DocumentChanged;

        private static readonly EgaisGridUpdaterByDocument instance = new EgaisGridUpdaterByDocument();

        private EgaisGridUpdaterByDocument()
        {
        }

        public static EgaisGridUpdaterByDocument Instance
        {
            get { return instance; }
        }

        public void RiseUpdateDocument(object sender, EgaisAbstractDocument document)
        {
            if (DocumentChanged != null)
                DocumentChanged(sender, new EventArgs<EgaisAbstractDocument>(document));
        }
    }
}
