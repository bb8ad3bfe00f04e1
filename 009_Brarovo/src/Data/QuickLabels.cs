using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The quick menu (the product buttons of the cash register) of a department or of one of its
    /// sections: each position (day, page, column, row) holds the id of a product or group, each
    /// page has a name.
    /// </summary>
    [RootEntity, DataClass("QuickLabels")]
    public class QuickLabels : PersistedEntity
    {
        private Dictionary<LabelPosition, Guid> labels = new Dictionary<LabelPosition, Guid>();

        private List<string> pageNames = new List<string>();

        // Защищенный конструктор только для ORM.
        protected QuickLabels()
        {
        }

        public QuickLabels(Guid id)
            : base(id)
        {
        }

        public QuickLabels(Guid id, bool isDependsOnWeekDay, Department department, RestaurantSection section, DateTime? modified)
            : base(id)
        {
            IsDependsOnWeekDay = isDependsOnWeekDay;
            Department = department;
            Section = section;
            Modified = modified;
        }

        public Department Department { get; set; }

        /// <summary>The section the menu is for; null for the department's own menu.</summary>
        public RestaurantSection Section { get; set; }

        /// <summary>Whether the menu differs by day of the week (the positions then carry a day).</summary>
        public bool IsDependsOnWeekDay { get; set; }

        public DateTime? Modified { get; set; }

        public Dictionary<LabelPosition, Guid> Labels
        {
            get { return labels; }
            set { labels = value; }
        }

        public List<string> PageNames
        {
            get { return pageNames; }
            set { pageNames = value; }
        }

        /// <summary>A copy under the same id: the positions and page names are new collections.</summary>
        public object CreateCopy()
        {
            return DeepClone(Id);
        }

        /// <summary>A copy under the given id: the positions and page names are new collections.</summary>
        public object DeepClone(Guid id)
        {
            return new QuickLabels(id, IsDependsOnWeekDay, Department, Section, Modified)
            {
                Deleted = Deleted,
                Labels = new Dictionary<LabelPosition, Guid>(labels),
                PageNames = pageNames.ToList()
            };
        }
    }
}
