/*
 * Base for grid rules that may cancel opening a cell editor in a given list of columns. The
 * untyped entry point checks the record's type and forwards to the typed overload, so subclasses
 * handle only records of their own type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Brarovo.UI.Common.Controls.SelectorControl;

namespace Brarovo.UI.Invoices.Selectors.NomenclatureFilters
{
    public abstract class BaseShownEditorRuleProcessor : IShownEditorRule
    {
        private List<GridColumn> processedColumns;

        public List<GridColumn> ProcessedColumns
        {
            get { return processedColumns; }
        }

        protected BaseShownEditorRuleProcessor(List<GridColumn> processedColumns)
        {
            this.processedColumns = processedColumns;
        }

        public abstract void ProcessShownEditor(object record, CancelEventArgs e);
    }

    public abstract class BaseShownEditorRuleProcessor<T> : BaseShownEditorRuleProcessor, IShownEditorRule<T>
    {
        protected BaseShownEditorRuleProcessor(List<GridColumn> processedColumns) : base(processedColumns)
        {
        }

        public override void ProcessShownEditor(object record, CancelEventArgs e)
        {
            // A record of another type throws, while a null record is forwarded to the typed
            // overload as null.
            if (record != null && !(record is T))
            {
                throw new Exception("incorret type. Expected " + typeof(T).Name);
            }
            ProcessShownEditor((T) record, e);
        }

        public abstract void ProcessShownEditor(T record, CancelEventArgs e);
    }   
}
