using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Data;

namespace Brarovo.Common
{
    /// <summary>
    /// What the client knows about the company it works for: the kind of server it is connected
    /// to (a single restaurant, RMS, or the chain's office), the corporation, and the department,
    /// legal person and signatories that printed documents show.
    /// </summary>
    /// <remarks>
    /// The kind of back office follows the edition; the replication and Lite flags are set once
    /// after login from the server's answer. <see cref="Department"/>
    /// and <see cref="Store"/> are shared: a print form sets them before it reads the names.
    /// </remarks>
    public class CompanySetup
    {
        private static readonly CompanySetup instance = new CompanySetup();

        private DepartmentEntity department;

        public static CompanySetup INSTANCE
        {
            get { return instance; }
        }

        /// <summary>
        /// Working as a restaurant's back office (RMS): the edition chosen at start-up.
        /// </summary>
        public static bool IsRMS
        {
            get { return Edition.CurrentEdition == BackVisualizationMode.BACK_OFFICE; }
        }

        /// <summary>
        /// Working as the chain's head office: the edition chosen at start-up.
        /// </summary>
        public static bool IsChain
        {
            get { return Edition.CurrentEdition == BackVisualizationMode.SuperNettop; }
        }

        /// <summary>
        /// The restaurant's server is a member of a chain: its settings come from the chain.
        /// </summary>
        public static bool IsReplicationConfigured { get; set; }

        /// <summary>
        /// The Lite edition, in which some screens and settings are hidden or locked.
        /// </summary>
        public static bool IsBraratroLite { get; set; }

        /// <summary>
        /// The full mode of the product (not Lite): corporation objects may be added and deleted.
        /// </summary>
        public static bool IsEvotorOrFull
        {
            get { return !IsBraratroLite; }
        }

        /// <summary>
        /// A restaurant's server that belongs to no chain.
        /// </summary>
        public static bool IsStandaloneRms
        {
            get { return IsRMS && !IsReplicationConfigured; }
        }

        public static bool IsChainOrStandaloneRms
        {
            get { return IsChain || IsStandaloneRms; }
        }

        /// <summary>
        /// Replication with the chain's server can be set up from here: a restaurant's server.
        /// </summary>
        public static bool IsReplicationEnabled
        {
            get { return IsRMS; }
        }

        /// <summary>
        /// The corporation (the root of the company's departments); null while the entities are
        /// not loaded.
        /// </summary>
        public static Corporation NullableCorporation
        {
            get { return EntityManager.INSTANCE.GetAll<Corporation>().FirstOrDefault(); }
        }

        public static Corporation Corporation
        {
            get { return EntityManager.INSTANCE.GetSingleton<Corporation>(); }
        }

        /// <summary>
        /// The name shown in the main window: the corporation's in the office, the restaurant's
        /// otherwise.
        /// </summary>
        public static string CaptionForMainControl
        {
            get
            {
                var name = IsChain ? (NullableCorporation != null ? NullableCorporation.NameLocal : null) : INSTANCE.CompanyName;
                return name ?? string.Empty;
            }
        }

        /// <summary>
        /// The department the documents are made for. On a restaurant's server it is its single
        /// department until a form sets another one.
        /// </summary>
        public DepartmentEntity Department
        {
            get
            {
                if (department == null)
                {
                    UpdateCompanySetup();
                }

                // The kept department as the entity cache holds it now, so that a saved change is seen.
                var kept = department;
                return kept == null ? null : EntityManager.INSTANCE.GetAll<DepartmentEntity>(d => d.Id == kept.Id).FirstOrDefault() ?? kept;
            }
            set { department = value; }
        }

        public System.Guid DepartmentId
        {
            get { return Department == null ? System.Guid.Empty : Department.Id; }
        }

        /// <summary>
        /// The store that printed documents name; set by the print form.
        /// </summary>
        public Store Store { get; set; }

        public JurPerson JurPerson
        {
            get { return Department == null ? null : Department.GetJurPerson(); }
        }

        /// <summary>
        /// The department's (restaurant's) name.
        /// </summary>
        public string CompanyName
        {
            get { return Department == null ? string.Empty : Department.NameLocal; }
        }

        /// <summary>
        /// The legal person's name; the restaurant's name when it has none.
        /// </summary>

        public string LegalName
        {
            get { return JurPerson == null ? CompanyName : JurPerson.NameLocal; }
        }

        public string LegalAddress
        {
            get { return JurPerson == null ? string.Empty : JurPerson.Address; }
        }

        /// <summary>
        /// The organisation's unit as printed on the forms: the department's name.
        /// </summary>
        public string OrgDevelopment
        {
            get { return CompanyName; }
        }

        public string AccountantName
        {
            get { return JurPerson == null ? string.Empty : JurPerson.AccountantName; }
        }

        public string LeaderName
        {
            get { return JurPerson == null ? string.Empty : JurPerson.LeaderName; }
        }

        public string WorksManagerName
        {
            get { return JurPerson == null ? string.Empty : JurPerson.WorksManagerName; }
        }

        public string TechnologistName
        {
            get { return JurPerson == null ? string.Empty : JurPerson.TechnologistName; }
        }

        /// <summary>
        /// Takes the department again from the loaded entities (after login, or after the
        /// departments changed): the first department that is not deleted.
        /// </summary>
        public void UpdateCompanySetup()
        {
            department = EntityManager.INSTANCE.GetAllNotDeleted<Department>().FirstOrDefault();
        }

        /// <summary>
        /// Called after the corporation may have changed on the server: drops the kept department
        /// so that it is taken again.
        /// </summary>
        public static void UpdateCorporatiotionIfNeeded()
        {
            INSTANCE.department = null;
        }

        /// <summary>
        /// Where the times of the business day are kept: the current department.
        /// </summary>
        public static IWithBusinessDaySettings DaySettingsHolder
        {
            get { return INSTANCE.Department; }
        }

        /// <summary>
        /// The account VAT is kept apart on: the current department's VAT accumulator (null when
        /// VAT is not kept apart).
        /// </summary>
        public Account NdsAccount
        {
            get { return Department == null ? null : Department.VatAccumulator; }
        }
    }
}
