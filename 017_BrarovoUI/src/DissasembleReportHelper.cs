/*
 * Prepares data for printing a disassembly document. One call builds the header from the source
 * and destination stores plus a number, a date and an op string. Two extension methods turn each
 * incoming document record into a printable line. Both line mappings copy the same six values
 * (local name, number, main unit text, amount, unit cost and total cost) and differ only in the
 * template item type they produce, so the caller marks a record as source or result by choosing
 * the method.
 */
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.Documents;
using Brarovo.UI.PrintTemplates.Documents.DisassembleDocument;
using Brarovo.UI.PrintTemplates.Utils;
using System;
using Brarovo.Framework;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.UI
{
    public static class DissasembleReportHelper
    {
        #region Print OP-21

        [Pure]
        public static DisassembleTemplateProperties GetOP21TemplateProperties(Store store,
                                                                     Store storeTo,
                                                                     string docNumber,
                                                                     DateTime docDate,
                                                                     string op)
        {
            // Each store is turned into its own header settings, so store and storeTo become the
            // two header blocks; op is passed through unchanged.
            return new DisassembleTemplateProperties(PrintTemplateHeaderSettingsHelper.Create(store),
                                                     PrintTemplateHeaderSettingsHelper.Create(storeTo),
                                                     docNumber,
                                                     docDate,
                                                     op);

        }


        public static DisassembleSourceTemplateItem ToDisassembleSourceTemplateItem(this IncomingDocumentRecord rec)
        {
            // The unit is printed via MainUnit.ToString(), while the other report helpers use the
            // unit's NameLocal.
            return new DisassembleSourceTemplateItem(rec.Product.NameLocal,
                                                     rec.Product.Num,
                                                     rec.Product.MainUnit.ToString(),
                                                     rec.Amount,
                                                     rec.CostForOne,
                                                     rec.CostWhole);
        }

        public static DisassembleResultTemplateItem ToDisassembleResultTemplateItem(this IncomingDocumentRecord rec)
        {
            return new DisassembleResultTemplateItem(rec.Product.NameLocal,
                                                           rec.Product.Num,
                                                           rec.Product.MainUnit.ToString(),
                                                           rec.Amount,
                                                           rec.CostForOne,
                                                           rec.CostWhole);
        }

        #endregion


    }
}
