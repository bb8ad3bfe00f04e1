/*
 * Wraps one delivery region as an editable, validated row inside a DeliveryRegionsModel list. A
 * row starts with only an Id and gets its name and deleted flag from Update when it is backed by a
 * stored Region. Its name is checked for presence and for uniqueness against the other rows in the
 * same list, and ToEntity converts it back.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class DeliveryRegionModel : EditRecord
    {
        private readonly DeliveryRegionsModel deliveryRegionsModel;
        /// <summary>
        /// Set only by Update; null marks a row added in the editor and not yet stored.
        /// </summary>
        private Region SourceRegion { get; set; }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; Changed("Name"); }
        }

        public Guid Id { get; private set; }

        private bool deleted;

        /// <summary>
        /// Empty means either blank or null
        /// </summary>
        public bool IsEmpty => Name.TrimSafe().IsNullOrEmpty();

        public bool IsNew => SourceRegion == null;

        public bool Deleted
        {
            get { return deleted; }
            set
            {
                deleted = value;
                Changed("Deleted");
            }
        }

        /// <summary>
        /// No null check here; the owning list is used later by the uniqueness check.
        /// </summary>
        public DeliveryRegionModel(DeliveryRegionsModel deliveryRegionsModel, Guid id)
        {
            this.deliveryRegionsModel = deliveryRegionsModel;
            Id = id;
        }

        public void Update(Region region)
        {
            if (region == null) throw new ArgumentNullException(nameof(region));
            // The region must carry this row's Id, so a row is never repointed to a different
            // region.
            if (region.Id != Id) throw new ArgumentException("region.Id");
            SourceRegion = region;
            Name = SourceRegion.NameLocal;
            Deleted = SourceRegion.Deleted;
            // Called after Name and Deleted have gone through their reporting setters.
            CancelChanging();
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("Name" == propertyName)
            {
                // A blank name is an error except on a row that is both new and deleted, such as a
                // row added and then removed before anything was typed. The early return skips the
                // duplicate check.
                if (IsEmpty)
                {
                    if (!IsNew || !Deleted)
                    {
                        info.ErrorType = ErrorType.Critical;
                        info.ErrorText = Resources.InputDeliveryRegionName;
                        return;
                    }
                }
                // Compares TrimSafe'd names with every other non-deleted row in the list, so
                // "North" and "North " collide; a deleted row never collides.
                if (!Deleted &&
                    deliveryRegionsModel.Any(
                            r => r != this && !r.Deleted && r.Name.TrimSafe() == Name.TrimSafe()))
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.DeliveryRegionNameShouldBeUnique;
                }
            }
        }

        public Region ToEntity()
        {
            // The name is trimmed before it is stored.
            var entity = new Region(Id, new LocalizableValue(Name.Trim()))
            {
                Deleted = Deleted
            };
            return entity;
        }
    }
}
