/*
 * Popup look-up form view info that exposes the base class's highlighted-item-style check through
 * a public method.
 */
using DevExpress.Accessibility;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.ViewInfo;


namespace Brarovo.UI.Common
{
	public class BrarovoPopupLookUpEditFormViewInfo : PopupLookUpEditFormViewInfo
	{
		public BrarovoPopupLookUpEditFormViewInfo(PopupLookUpEditForm form) : base(form) { }

		public bool IsHightlightedItemStyle()
		{
			return IsHighlightedItemStyleEnabled();
		}
	}
}
