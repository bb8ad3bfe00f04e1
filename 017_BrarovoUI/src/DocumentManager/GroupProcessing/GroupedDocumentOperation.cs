namespace Brarovo.UI.DocumentManager.GroupProcessing
{
	/// <summary>
	/// Представляет тип операцию для группового изменения документов.
	/// </summary>
	public enum GroupedDocumentOperation
	{
		/// <summary>
		/// Проводит документы.
		/// </summary>
		Process,
		/// <summary>
		/// Отменяет проводку документов.
		/// </summary>
		UndoProcess,
		/// <summary>
		/// Удаляет документы.
		/// </summary>
		Delete,
		/// <summary>
		/// Восстанавливает документы.
		/// </summary>
		Restore,
		/// <summary>
		/// Продаёт расходные накладные по себестоимости.
		/// </summary>
		SellOutgoingInvoicesByCostPrices,
		/// <summary>
		/// Редактирует документы.
		/// </summary>
		Edit
	}
}
