namespace Brarovo.UI.Egais
{
	/// <summary>
	/// Действия с накладной.
	/// </summary>
	public enum EgaisAction
	{
		/// <summary>
		/// Подтвердить накладную.
		/// </summary>
		Confirm,
		
		/// <summary>
		/// Отклонить накладную.
		/// </summary>
		Reject
	}
	
	/// <summary>
	/// Статус марок, требующих подтверждения.
	/// </summary>
	public enum EgaisMarkConfirmState
	{
		/// <summary>
		/// Статус не определен.
		/// </summary>
		Undefined,

		/// <summary>
		/// Статус марок - "не задействовано".
		/// </summary>
		NotUsed,
		
		/// <summary>
		/// Статус марок - "не найдено".
		/// </summary>
		NotFound,

		/// <summary>
		/// Статус марок - "проведено"
		/// </summary>
		Completed,

		/// <summary>
		/// Статус марок - "в обработке".
		/// </summary>
		Updating,

		/// <summary>
		/// Статус марок - "ожидание"
		/// </summary>
		Pending,
	}
}
