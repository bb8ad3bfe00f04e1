using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>
    /// Turns the server's external documents of one type into the rows of a 1C export.
    /// </summary>
    public interface ICsv1CDataConverter
    {
        /// <summary>The row type; its members are the columns' field names.</summary>
        Type Type { get; }

        /// <summary>The rows made by the last <see cref="Update"/>.</summary>
        Csv1CData Csv1CData { get; }

        /// <summary>Rebuilds <see cref="Csv1CData"/> from the documents.</summary>
        void Update(List<ExternalDocument> documents);
    }
}
