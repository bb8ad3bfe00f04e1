/*
 * Entity edit factory for EGAIS organizations. Creating opens an editor for a new market-type
 * organization query instead of returning an entity; editing shows the organization card dialog on
 * the main form.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.OrganizationReference;

namespace Brarovo.UI
{
    public class EgaisOrganizationEditFactory : IEntityEditFactoryNoGen
    {
        public object MakeNewEntity(string name)
        {
            // The new query gets a fresh id, an empty string field and NO_ACK status before it is
            // opened as a document.
            var egaisQueryOrganization = new EgaisQueryOrganization(
                Guid.NewGuid(),
                null, 
                String.Empty, 
                EgaisInternalDocumentStatus.NO_ACK,
                null, //не важно что за версия ЕГАИСа — ее можно будет выбрать из выпадающего списка
                EgaisQueryOrganizationType.MARKET);

            EgaisDocumentHelper.OpenDocument(egaisQueryOrganization, true);
            // The result is null because the new query is handled through the opened document, not
            // returned to the caller.
            return null;
        }


        public void ShowEntityEditor(object entity)
        {
            // An argument that is not an EgaisOrganizationEntity reaches the dialog as null
            // through the as cast.
            EgaisOrganizationCardView.ShowDialog(MainFormInstance.MainForm, entity as EgaisOrganizationEntity, true);
        }
    }
}
