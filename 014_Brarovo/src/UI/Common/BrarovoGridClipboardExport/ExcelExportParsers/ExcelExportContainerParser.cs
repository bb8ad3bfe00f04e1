/*
 * Turns a row's container-name cell into a Container that belongs to the product named in the same
 * row. CheckFormatDescriptor runs the base checks and then requires that the container-name column
 * can be read. ParseExportStringInternal passes product lookup to the injected product parser. It
 * then calls FindContainer to match the name among that product's containers. If a product failure
 * occurs, its message and error type are handed back unchanged.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Парсер тары
	internal class ExcelExportContainerParser: ExcelExportAbstractParser<Container>
	{
		/// <summary>
		/// Protected so the supplier-aware subclass can reuse the same product parser for its first
		/// lookup attempt.
		/// </summary>
		protected readonly ExcelExportProductParser productParser;

		public ExcelExportContainerParser(ExcelExportProductParser productParser)
		{
			this.productParser = productParser;
		}

		protected override ExcelExportParserResult<Container> CheckFormatDescriptor(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var checkResult = base.CheckFormatDescriptor(row, formatDescriptor);
			if (!checkResult.Success)
				return checkResult;

			if (!row.CanGetValue(ExcelExportColumn.CONTAINER_NAME))
				return new ExcelExportParserResult<Container>(Resources.ExcelExportContainerParserContainerNameError, ExcelExportParseErrorType.FormatError);

			return ExcelExportParserResult<Container>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
		}

		protected override ExcelExportParserResult<Container> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var baseResult = base.ParseExportStringInternal(row, formatDescriptor);
			if (baseResult != null && !baseResult.Success)
				return baseResult;
			var containerName = row.GetColumnValue(ExcelExportColumn.CONTAINER_NAME);
			var columnOptions = formatDescriptor.GetColumnOptions(ExcelExportColumn.CONTAINER_NAME);
			// UseDefaultOnMiss is a per-column option. When it is set, a missing or unmatched name
			// resolves to the product's main-unit container instead of failing.
			var useDefault = columnOptions.UseDefaultOnMiss;
			var productResult = productParser.ParseExportString(row, formatDescriptor);
			if (productResult.Success && productResult.Value is Product)
			{
				var product = (Product)productResult.Value;
				var container = FindContainer(product, containerName, useDefault);
				if (container != null)
					return new ExcelExportParserResult<Container>(container);
				return new ExcelExportParserResult<Container>(String.Format(Resources.ExcelExportContainerParserContainerNotFoundErrorMask, containerName), ExcelExportParseErrorType.ParseError);
			}
			// Forwards the product parser's message and error type with a null value. The
			// supplier-aware subclass relies on a ParseError here to continue to its supplier
			// lookup.
			return new ExcelExportParserResult<Container>(false, productResult.Message, null, productResult.ErrorType);
		}

		protected static Container FindContainer(Product product, string containerName, bool createDefaultOnMiss)
		{
			// Null or empty names skip the search. Otherwise the product's containers plus its
			// main-unit container are searched case-insensitively under the current culture, so
			// "box" matches "Box". Union drops the main-unit container if the product list already
			// holds an equal one.
			var container = string.IsNullOrEmpty(containerName) ? null :
				product.Containers.Union(Container.GetMeasureUnitContainer(product.MainUnit).AsSequence()).FirstOrDefault(cont => String.Equals(cont.Name, containerName, StringComparison.CurrentCultureIgnoreCase));
			if (container == null)
			{
				// Without the default option a miss yields null, which callers report as container
				// not found.
				if (!createDefaultOnMiss)
					return null;
				container = Container.GetMeasureUnitContainer(product.MainUnit);
			}
			return container;
		}
	}
}
