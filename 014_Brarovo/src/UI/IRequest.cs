using System;
using System.Net;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Brarovo.UI
{
    /// <summary>
    /// Результат обработки запроса
    /// </summary>
    /// <param name="result">Результат запроса (JSON)</param>
    public delegate void ResultHandler(String result);

    /// <summary>
    /// Обработка ошибки выполнения запроса
    /// </summary>
    public delegate void ErrorHandler();

    /// <summary>
    /// Обработка заголовков ответа на запрос
    /// </summary>
    /// <param name="result">Заголовки ответа</param>
    public delegate void HeaderHandler(WebHeaderCollection result);

    /// <summary>
    /// Метод запроса
    /// </summary>
    public enum RequestMethod
    {
        /// <summary>
        /// GET
        /// </summary>
        GET,
        /// <summary>
        /// POST
        /// </summary>
        POST
    }
}
