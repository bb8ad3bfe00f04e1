/*
 * Backs the group editor by wrapping the group's cooking place types as GroupCookingPlaceTypeModel
 * rows and tracking the agents that own cash registers of the group's non-deleted points of sale.
 * CreateCookingPlaceType builds each row from the Group's default, fiscal section and fiscal group
 * override maps, and ApplyChangesToEntity writes those three maps back. UpdateAgents fills the
 * agent list, which RemoveInvalidSelections and the view's agent columns both read, so it must run
 * first. Adding and removing types mark the model as changed through SetChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.src.Restaurant;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.Configuration
{
    public class GroupCookingPlaceMapModel : CookingPlaceMapModel<GroupCookingPlaceTypeModel>
    {
        /// <summary>
        /// Refilled in place by UpdateAgents and exposed read-only through Agents.
        /// </summary>
        private readonly IList<Agent> agents = new List<Agent>();

        public GroupCookingPlaceMapModel(GroupPropertyPageModel propertyPageModel) : base(propertyPageModel)
        {
        }

        private GroupPropertyPageModel GroupModel => (GroupPropertyPageModel) PropertyPageModel;

        public void AddNew()
        {
            PropertyPageModel.CorporationObjects.CookingPlaceTypes.AddNew();
            SetChanged();
        }

        public bool Remove(IWin32Window owner, CookingPlaceType cookingPlaceType)
        {
            bool isRemoved = PropertyPageModel.CorporationObjects.CookingPlaceTypes.Remove(owner, cookingPlaceType);
            if (isRemoved)
            {
                SetChanged();
            }
            return isRemoved;
        }

        /// <summary>
        /// Drops overrides for agents no longer listed, as well as overrides whose point of sale is
        /// no longer offered for that agent, and raises DataSourceChanged only if something was
        /// removed.
        /// </summary>
        public void RemoveInvalidSelections()
        {
            bool changed = false;
            foreach (GroupCookingPlaceTypeModel model in cookingPlaceTypes)
            {
                if (Agents.IsEmpty())
                {
                    if (model.FiscalGroupOverride.Any())
                    {
                        model.FiscalGroupOverride.Clear();//if no agents, all options shoud be deselected;
                        changed = true;
                    }
                }
                else
                {
                    // Holds the ids of the current agents, and any override key not among them is
                    // removed below.
                    Guid[] invalidAgentIds = Agents.Select(ag => ag.Id).ToArray();
                    // The keys are copied first, because removing entries while enumerating the
                    // dictionary would throw.
                    foreach (Guid agentId in model.FiscalGroupOverride.Keys.ToArray())
                    {
                        if (!invalidAgentIds.Contains(agentId))
                        {
                            model.FiscalGroupOverride.Remove(agentId);
                            changed = true;
                        }
                    }
                    foreach (Agent agent in Agents)
                    {
                        PointOfSaleRecord[] availablePointsOfSale = GetPointsOfSaleComboData(agent).ToArray();
                        PointOfSaleRecord fiscalPointOfSale;
                        if (model.FiscalGroupOverride.TryGetValue(agent.Id, out fiscalPointOfSale))
                        {
                            // For example, if the point of sale's cash register now belongs to
                            // another agent, it is missing from this agent's list and the override
                            // is removed.
                            if (!availablePointsOfSale.Contains(fiscalPointOfSale))
                            {
                                model.FiscalGroupOverride.Remove(agent.Id);
                                changed = true;
                            }
                        }
                    }
                }
            }
            if (changed)
            {
                InvokeDataSourceChanged();
            }
        }

        private PointOfSaleRecord GetPointOfSaleRecord(PointOfSale pos)
        {
            // Returns the non-deleted record with the same id, or null.
            return GroupModel.NotDeletedPointsOfSale.FirstOrDefault(posModel => posModel.ID == pos.Id);
        }

        /// <summary>
        /// Получить список точек продаж - для комбобокса для фискальной группы.
        /// </summary>
        /// <param name="agent">Аккаунт устройства.</param>
        public IEnumerable<PointOfSaleRecord> GetPointsOfSaleComboData(Agent agent)
        {
            // Empty comes first so an override can be cleared. For an agent owning points of sale
            // named "B" and "A", the result is [Empty, A, B].
            List<PointOfSaleRecord> entries = new List<PointOfSaleRecord> {PointOfSaleRecord.Empty};
            PointOfSaleRecord[] sorted = GroupModel.NotDeletedPointsOfSale
                .Where(pos => pos.CashRegister != null && (pos.CashRegister.AgentId != null && pos.CashRegister.AgentId.Value == agent.Id))
                .OrderBy(pos => pos.Name).ToArray();
            entries.AddRange(sorted);
            return entries;
        }

        /// <summary>
        /// Обновить список устройств.
        /// </summary>
        public void UpdateAgents()
        {
            var allAgents = EntityManager.INSTANCE.GetAll<Agent>();
            // Agent ids are taken once each, resolved against all agents, dropped if unknown, and
            // sorted by NameLocal and then by newest Created.
            agents.Set(GroupModel.NotDeletedPointsOfSale
                .Where(p => p.CashRegister != null && p.CashRegister.AgentId!=null)
                .Select(p => p.CashRegister.AgentId.Value).Distinct()
                .Select(id => allAgents.FirstOrDefault(a => a.Id == id))
                .Where(a => a != null).OrderBy(a => a.NameLocal).ThenByDescending(a => a.Created));
            AgentNameHelper.Update();
        }

        public IEnumerable<CommittentModel> GetCommittentsComboData() {
            // The leading entry wraps null to mean no committent, followed by non-deleted
            // suppliers.
            List<CommittentModel> entries = new List<CommittentModel> { new CommittentModel(null) };
            var sorted = EntityManager.INSTANCE.GetAllNotDeleted<User>(x => x.Supplier)
                .Select(x => new CommittentModel(x))
                .OrderBy(x => x.Committent.NameLocal)
                .ThenByDescending(t => t.Committent.Created);
            entries.AddRange(sorted);
            return entries;
        }

        public IEnumerable<Agent> Agents => agents;

        public override void ApplyChangesToEntity()
        {
            Group group = GroupModel.Group;
            // Types with an empty section are left out, so no default mapping is stored for them.
            Dictionary<CookingPlaceType, CookingPlaceTypeSettings> defPlaceMap = CookingPlaceTypes
                .Where(model => !model.IsSectionEmpty)
                .ToDictionary(
                    model => model.CookingPlaceType,
                    model => new CookingPlaceTypeSettings(
                        model.Section.Section,
                        model.AdditionalSectionsData.Select(s => s.Section)
                    )
                );
            group.DefaultCookingPlaceMap.Set(defPlaceMap);
            
            // A fiscal section is stored for every type, including those without a section.
            // Duplicate CookingPlaceType keys would make ToDictionary throw.
            var fiscPlaceMap = CookingPlaceTypes
                .ToDictionary(model => model.CookingPlaceType, model => model.FiscalSection);
            group.FiscalSectionMap.Set(fiscPlaceMap);

            // Only types whose GetFiscalGroupOverrideForEntity result is non-null are written.
            var overrideGroup = CookingPlaceTypes
                    .Select(model => new {model, modelFiscalGroupOverride = model.GetFiscalGroupOverrideForEntity()})
                    .Where(a => a.modelFiscalGroupOverride != null)
                    .Select(a => new KeyValuePair<CookingPlaceType, List<PointOfSale>>(a.model.CookingPlaceType, a.modelFiscalGroupOverride));
            group.FiscalGroupOverride.Set(overrideGroup);
        }

        protected override GroupCookingPlaceTypeModel CreateCookingPlaceType(
            CookingPlaceType cookingPlaceType)
        {
            CookingPlaceTypeSettings typeSettings = GroupModel.Group.DefaultCookingPlaceMap.GetOrDefault(cookingPlaceType);
            
            RestaurantSection section = typeSettings?.CookingPlace;
            // A missing, deleted or group-less section falls back to a placeholder showing
            // EmptySectionText.
            RestaurantSectionModel sectionData = section == null || section.Deleted || section.Group == null
                    ? new RestaurantSectionModel(EmptySectionText)
                    : new RestaurantSectionModel(section);

            IEnumerable<RestaurantSectionModel> additionalSectionsData = typeSettings?.AdditionalCookingPlaces.Select(rs => new RestaurantSectionModel(rs)) ?? Enumerable.Empty<RestaurantSectionModel>();

            // Override points of sale that are deleted or not among the group's points of sale are
            // dropped.
            PointOfSaleRecord[] posData = GroupModel.Group.FiscalGroupOverride
                .GetOrDefault(cookingPlaceType, new List<PointOfSale>())
                .Select(pos => GroupModel.NotDeletedPointsOfSale.FirstOrDefault(posModel => posModel.ID == pos.Id))
                .Where(posModel => posModel != null)
                .ToArray();

            // Defaults to 1 when nothing is stored, which is the lowest value DoValidateCpt
            // accepts.
            var fiscalSection = GroupModel.Group.FiscalSectionMap
                .GetOrDefault(cookingPlaceType, 1);

            GroupCookingPlaceTypeModel cookingPlaceTypeModel = new GroupCookingPlaceTypeModel(
                GroupModel.Group, cookingPlaceType, sectionData, additionalSectionsData, posData, fiscalSection);

            return cookingPlaceTypeModel;
        }
        
        protected override string EmptySectionText
        {
            get { return Resources.CookingPlaceMapNotSpecified; }
        }

        protected override bool DoValidateCpt(GroupCookingPlaceTypeModel cptModel)
        {
            if (cptModel.IsSectionEmpty)
            {
                return false;
            }
            if (cptModel.PlaceName.IsNullOrWhiteSpace())
            {
                return false;
            }
            // The fiscal section must lie between 1 and 16, so 0 or 17 makes the row invalid.
            if (cptModel.FiscalSection < 1 || cptModel.FiscalSection > 16)
            {
                return false;
            }
            return true;
        }
	}
}
