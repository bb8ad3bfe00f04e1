/*
 * Holds a budget document's header data and its editable list of budget records. UpdateData merges
 * a new batch of records into that list, replacing the existing records by
 * DateDepartmentConception id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Data;
using System.Xml.Serialization;
using Brarovo.Common.BudgetFlow;
using Brarovo.Framework.Common;

namespace Brarovo.Finances.BudgetFlow {
    public class BudgetModel {
        public Guid Id { get; set; }
        public string Comment { get; set; }
        public DateTime Date { get; set; }
        public DocumentStatus DocumentStatus { get; set; }
        public IEnumerable<DepartmentEntity> WorkingDepartments { get; set; }
        protected BindingList<BudgetRecord> records = new BindingList<BudgetRecord>();
        public virtual BindingList<BudgetRecord> Records {
            get { return records; }
            set { records = value; }
        }
        public BudgetType Type { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateModified { get; set; }
        public User UserCreated { get; set; }
        public User UserModified { get; set; }

        public bool Copy { get; set; }

        /// <summary>
        /// Drops every existing record whose DateDepartmentConception id occurs in recordList,
        /// keeps the rest in order, then appends recordList. For example, existing A1, B1 plus
        /// incoming B2 gives A1, B2. An empty recordList leaves records unchanged.
        /// </summary>
        public void UpdateData(BindingList<BudgetRecord> recordList) {
            var ddcRecordList = recordList.Select(r => r.DateDepartmentConception.Id).Distinct().ToList();
            // ToList is needed here because the query reads records, so a deferred query would
            // only see an empty list after Clear.
            var current = records.Where(r => !ddcRecordList.Contains(r.DateDepartmentConception.Id)).ToList();
            records.Clear();

            records.AddRange(current);
            records.AddRange(recordList);
        }
    }
}
