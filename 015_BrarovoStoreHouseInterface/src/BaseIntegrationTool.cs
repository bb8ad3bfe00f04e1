using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// What the exchanges with outside programs share: the headers of the documents already
    /// stored in the back office.
    /// </summary>
    public abstract class BaseIntegrationTool
    {
        /// <summary>
        /// The headers of the stored documents of the given types, keyed by document number; for a
        /// number that comes twice the first header is kept.
        /// </summary>
        public static Dictionary<string, ExternalDocument> GetRmsHeaders(HashSet<ExternalDocumentType> types)
        {
            var result = new Dictionary<string, ExternalDocument>();
            var headers = TransferServiceClientFactory.ExportService.GetAllDocumentHeaders(types, false).CallSync();
            foreach (var header in headers.OfType<ExternalDocument>())
            {
                var number = header.Number ?? string.Empty;
                if (!result.ContainsKey(number))
                {
                    result.Add(number, header);
                }
            }
            return result;
        }
    }
}
