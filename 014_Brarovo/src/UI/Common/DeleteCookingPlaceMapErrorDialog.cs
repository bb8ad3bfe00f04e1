using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Диалог показывает пользователю что при попытке удалить тип приготовления возникли ошибки - т.е. есть блюда с этим типом
	/// </summary>
	public partial class DeleteCookingPlaceMapErrorDialog : XtraForm
	{
		private readonly CookingPlaceType cookingPlaceType;
		private readonly List<Product> products;

		/// <summary>
		/// Только для дизайнера
		/// </summary>
		protected DeleteCookingPlaceMapErrorDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		///  Диалог показывает пользователю что при попытке удалить тип приготовления возникли ошибки - т.е. есть блюда с этим типом
		/// </summary>
		public DeleteCookingPlaceMapErrorDialog(CookingPlaceType cookingPlaceType, List<Product> products)
			: this()
		{
			// SetData reads these fields, so they must be set before it runs.
			this.cookingPlaceType = cookingPlaceType;
			this.products = products;
			SetData();
		}

		/// <summary>
		/// Заполняет окно: тип приготовления и прокручиваемый список блюд с этим типом
		/// </summary>
		private void SetData()
		{
			// A null type shows a resource placeholder; a comma is then always appended so the
			// text runs into the next label.
			labelControlMessage2.Text = cookingPlaceType != null
											? cookingPlaceType.ToString()
											: Resources.DeleteCookingPlaceMapErrorDialogEmptyCookingPlaceType;
			labelControlMessage2.Text += ",";
			listBoxControl.Items.Clear();
			// A null list leaves the box empty.
			if (products != null) products.ForEach(product => listBoxControl.Items.Add(product.NameLocal));
		}
	}
}
