using System;
using System.Xml.Linq;
using log4net;
using Brarovo.Configuration.Properties;
using Brarovo.Front.PrintTemplates.Cheques.Razor;
using Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels;
using Brarovo.Front.PrintTemplates.Cheques.Xslt;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Print.Tags;
using Brarovo.Framework.Common.Print.VirtualTape;
using Brarovo.Framework.Common.Print.VirtualTape.Fonts;
using Brarovo.Common.Ui.Print.VirtualTape.Encoders;
// using Brarovo.Front.PrintTemplates.CommonModels; -- names no namespace of the client
using Brarovo.Front.PrintTemplates.Exceptions;

namespace Brarovo.Configuration.ChequeTemplates
{
  /// <summary>Отображает вид результирующего документа для заданного
  /// шаблона и тестовых данных.</summary>
  internal class ChequeTemplatesPreview
  {
    /// <summary>
    /// A logger is fetched on every access instead of being cached in a field.
    /// </summary>
    private static ILog Log
    {
      get { return LogFactory.Instance.GetLogger(typeof(ChequeTemplatesPreview)); }
    }

    /// <summary>
    /// Получение предпросмотра для xsl-шаблона.
    /// </summary>
    /// <param name="template">Шаблон.</param>
    /// <param name="data">Тестовые данные.</param>
    /// <returns>Признак успешной обработки шаблона и HTML-представление шаблона.</returns>
    public static (bool Success, string ResultString) GetXsltTemplatePreview(string template, XDocument data)
    {
      if (template == null)
      {
        throw new ArgumentNullException("template");
      }

      if (data == null)
      {
        throw new ArgumentNullException("data");
      }
      // Document creation is deferred into a delegate so every template failure is turned into a
      // message document instead of escaping.
      return PrintMarkup(GetTemplateMarkup(() => XslRunner.GetDocument(template, data)));
    }

    /// <summary>
    /// Получение предпросмотра для razor-шаблона.
    /// </summary>
    /// <param name="template">Шаблон.</param>
    /// <param name="model">Тестовые данные.</param>
    /// <returns>Признак успешной обработки шаблона и HTML-представление шаблона.</returns>
    public static (bool Success, string ResultString) GetRazorTemplatePreview(string template, ITemplateRootModel model, Type modelType, int engineVersion)
    {
      if (template == null)
      {
        throw new ArgumentNullException("template");
      }

      if (model == null)
      {
        throw new ArgumentNullException("model");
      }
      return PrintMarkup(GetTemplateMarkup(() => RazorRunner.GetDocument(template, model, modelType, engineVersion)));
    }

    /// <summary>Возвращает разметку, полученную из шаблона.</summary>
    private static (bool Success, XDocument ResultMarkup) GetTemplateMarkup(Func<XDocument> getDocument)
    {
      try
      {
        // The delegate runs inside the try so compile and execution errors become a displayable
        // "doc" element rather than an exception to the form.
        return (true, getDocument());
      }
      catch (TemplateCompilationException)
      {
        return CreateGetMarkupFailedResult(Resources.TemplateCompilationError);
      }
      catch (TemplateExecutionException)
      {
        return CreateGetMarkupFailedResult(Resources.TemplateExecutionError);
      }
      catch (EmptyResultDocumentException)
      {
        return CreateGetMarkupFailedResult(Resources.EmptyTemplateResultError);
      }
      catch (InvalidTemplateResultException)
      {
        return CreateGetMarkupFailedResult(Resources.InvalidTemplateResultError);
      }
      catch (Exception e)
      {
        // Any other exception shows its raw message, so unexpected failures still produce a
        // preview.
        return CreateGetMarkupFailedResult(e.Message);
      }
    }

    /// <summary>Создает кортеж (false, markup), где первый аргумент говорит об успешности операции,
    /// а markup это разметка в виде тега DOC с сообщением с текстом message.</summary>
    /// <param name="message">Текст для сообщения.</param>
    /// <returns>Кортеж (false, markup), где первый аргумент говорит об успешности операции,
    /// а markup это разметка в виде тега DOC с сообщением с текстом message.</returns>
    private static (bool Success, XDocument ResultMarkup) CreateGetMarkupFailedResult(string message)
    {
      // The message goes through the same printing path as a real result, so the error text is
      // rendered on the preview tape.
      return (false, new XDocument(new XElement("doc", message)));
    }

    /// <summary>Печатает разметку на виртуальную ленту и преобразует
    /// напечатанное в HTML. При ошибке печати в HTML выводится сообщение об ошибке.</summary>
    /// <param name="markup">Кортеж - (операция получения разметки прошла успешно?, XML-разметка).</param>
    /// <returns>Кортеж - (операция печати прошла успешно?, HTML-представление)</returns>
    private static (bool Success, string HtmlRepresentation) PrintMarkup((bool Success, XDocument Markup) markup)
    {
      // The 42 width matches the 42 passed to the font pack below; changing one without the other
      // misaligns the rendered tape.
      var encoder = new HtmlMarkupEncoder(
        htmlPageTemplate: Resources.PreviewTemplateHtml,
        width: 42,
        height: 325);

      XElement printedMarkup;
      try
      {
        var tape = new Tape(FontPack.CreateFullFontPack(42, 30, 21), CharWidthProviderFactory.Monospace, true);
        tape.Print(markup.Markup.Root, TagSets.Full);
        // The returned flag carries the incoming Success, so a failed-markup message document
        // returns false.
        printedMarkup = tape.Format();
      }
      catch (Exception e)
      {
        Log.Error("Failed to print document.", e);
        // Printing failures replace the result with a fixed message; the exception is only logged.
        return (false, encoder.ToHtml(Resources.InvalidTemplateResultError));
      }

      try
      {
        return (markup.Success, encoder.ToHtml(printedMarkup));
      }
      catch (Exception e)
      {
        Log.Error("Failed to print document.", e);
        return (false, encoder.ToHtml(e.Message));
      }
    }
  }
}
