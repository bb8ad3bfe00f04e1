namespace Brarovo.UI.Common
{
    /// <summary>
    /// Делегат события очистки поля ввода строки поиска
    /// </summary>
    public delegate void ClearSearchDelegate();
}
