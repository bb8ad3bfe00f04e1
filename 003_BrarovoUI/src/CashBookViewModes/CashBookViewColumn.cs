/*
 * Holds the settings for one column of a cash book grid view: caption, unbound value type, input
 * mask, completion data model, editability, and optionally a fixed width and a field name. All
 * four constructors chain down to the five-argument one, and the overloads only add a field name,
 * a width, or both. Type and Editable are set once at construction, while the other settings can
 * be changed later through setters. The class only stores these values and does not check or use
 * them itself.
 */
using DevExpress.Data;
using DevExpress.Utils;
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Brarovo.UI.Common.Controls.Completion;
using DevExpress.XtraGrid;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.IdEditors;
using Brarovo.UI.Common.Controls.Completion.Dialog;
using Brarovo.UI.Common.Controls.Completion.Models;
using DevExpress.XtraEditors.Repository;
using Brarovo.UI.Common.Controls.Completion.Repository;

namespace Brarovo.UI.CashBookViewModes {
    public class CashBookViewColumn {
        // ReSharper disable once InconsistentNaming
        private string nullText = String.Empty;
        // ReSharper disable once InconsistentNaming
        private bool visible = true;
        // ReSharper disable once InconsistentNaming
        private UnboundColumnType type;
        // ReSharper disable once InconsistentNaming
        private bool editable;
        // ReSharper disable once InconsistentNaming
        private MaskProperties mask;
        // ReSharper disable once InconsistentNaming
        private ICompletionDataModel dataModel;
        // ReSharper disable once InconsistentNaming
        private string caption;
        // ReSharper disable once InconsistentNaming
        private int width;

        /// <summary>
        /// Base constructor that the other overloads chain to; FieldName is left null here.
        /// </summary>
        public CashBookViewColumn(string caption, UnboundColumnType type, MaskProperties mask, ICompletionDataModel dataModel, bool editable) {
            this.caption = caption;
            this.type = type;
            this.mask = mask;
            this.dataModel = dataModel;
            this.editable = editable;
        }

        public CashBookViewColumn(string caption, UnboundColumnType type, MaskProperties mask, ICompletionDataModel dataModel, bool editable, string fieldName)
            : this(caption, type, mask, dataModel, editable) {
            FieldName = fieldName;
        }

        /// <summary>
        /// The fixed width goes into the same field that the Width setter later overwrites, so it
        /// is only an initial value.
        /// </summary>
        public CashBookViewColumn(string caption, UnboundColumnType type, MaskProperties mask, ICompletionDataModel dataModel, bool editable, int fixedWidth)
            : this(caption, type, mask, dataModel, editable) {
            this.width = fixedWidth;
        }

        /// <summary>
        /// Chains through the width overload, so a column built this way has both its width and its
        /// field name set.
        /// </summary>
        public CashBookViewColumn(string caption, UnboundColumnType type, MaskProperties mask, ICompletionDataModel dataModel, bool editable, int width, string fieldName)
            : this(caption, type, mask, dataModel, editable, width) {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }

        public bool Editable {
            get { return editable; }
        }

        public bool Visible {
            get { return visible; }
            set { visible = value; }
        }

        public string NullText {
            get { return nullText; }
            set { nullText = value; }
        }

        public MaskProperties Mask {
            get {
                return mask;
            }
            set { 
                mask = value;
            }
        }

        public UnboundColumnType Type {
            get {
                return type;
            }
        }

        public ICompletionDataModel DataModel {
            get {
                return dataModel;
            }
            set {
                dataModel = value;
            }
        }

        public string Caption {
            get {
                return caption;
            }
            set {
                caption = value;
            }
        }

        public int Width {
            get {
                return width;
            }
            set {
                width = value;
            }
        }

        public string FieldNameOverridingEditability { get; set; }

        /// <summary>
        /// Unless assigned, this holds the default value of the ColumnFilterMode enum.
        /// </summary>
        public ColumnFilterMode FilterMode { get; set; }
    }
}
