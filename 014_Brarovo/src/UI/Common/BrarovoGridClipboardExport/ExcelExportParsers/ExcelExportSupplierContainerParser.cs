/*
 * Extends container lookup with a fallback through a supplier price list. The base container parse
 * is run first and is trusted only for its failures. Anything other than a ParseError is returned
 * at once, while a ParseError such as an unknown catalogue product lets the lookup continue. The
 * catalogue product is then resolved again, and if found its container is matched exactly as in
 * the base class. Otherwise the supplier product is parsed, and the non-deleted price list item
 * whose SupplierProduct equals it is located. The container is then searched among that item's
 * NativeProduct containers.
 */
using System;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.BrarovoGridClipboardExport.ExcelExportParsers
{
	// Парсер тары, учитывающий поставщика
	internal class ExcelExportSupplierContainerParser : ExcelExportContainerParser
	{
		private readonly ExcelExportOuterProductParser outerProductParser;
		private readonly SupplierPriceList price;

		public ExcelExportSupplierContainerParser(SupplierPriceList price, ExcelExportProductParser productParser, ExcelExportOuterProductParser outerProductParser) : base(productParser)
		{
			this.price = price;
			this.outerProductParser = outerProductParser;
			this.price = price;
		}

		protected override ExcelExportParserResult<Container> CheckFormatDescriptor(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var checkResult = base.CheckFormatDescriptor(row, formatDescriptor);
			if (!checkResult.Success)
				return checkResult;
			// Besides the base checks, the supplier fallback cannot run without an outer product
			// parser.
			if (outerProductParser == null)
				return new ExcelExportParserResult<Container>(Resources.ExcelExportSupplierContainerParserOuterProductParserError, ExcelExportParseErrorType.FormatError);
			return ExcelExportParserResult<Container>.SUCCES_PARSE_WITH_DEFAULT_VALUE;
		}

		protected override ExcelExportParserResult<Container> ParseExportStringInternal(ExcelExportRow row, ExcelExportFormatDescriptor formatDescriptor)
		{
			var baseResult = base.ParseExportStringInternal(row, formatDescriptor);
			// A successful base result is not returned; the product and container lookups below
			// are repeated.
			if (baseResult != null && !baseResult.Success && baseResult.ErrorType != ExcelExportParseErrorType.ParseError)
				return baseResult;
			var columnOptions = formatDescriptor.GetColumnOptions(ExcelExportColumn.CONTAINER_NAME);
			var useDefault = columnOptions.UseDefaultOnMiss;
			var containerName = row.GetColumnValue(ExcelExportColumn.CONTAINER_NAME);
			// Runs the catalogue product parser a second time, since the base result carries only
			// a container.
			var productResult = productParser.ParseExportString(row, formatDescriptor);

			if (productResult.Success && productResult.Value is Product)
			{
				var product = (Product)productResult.Value;
				var container = FindContainer(product, containerName, useDefault);
				if (container  == null)
					return new ExcelExportParserResult<Container>(String.Format(Resources.ExcelExportSupplierContainerParserParseExportStringErrorMask, containerName), ExcelExportParseErrorType.ParseError);

				return new ExcelExportParserResult<Container>(container);
			}

			var outerProductResult = outerProductParser.ParseExportString(row, formatDescriptor);
			if (outerProductResult.Success && outerProductResult.Value is Product)
			{
				var supplierProduct = outerProductResult.Value as Product;
				// Links the supplier's product to a catalogue product through the price list item
				// that references it.
				var supplierPriceItem = price.AllNotDeletedItems().FirstOrDefault(i => i.SupplierProduct.Equals(supplierProduct));
				if (supplierPriceItem != null)
				{
					// Uses the same option and name rules as the catalogue path, applied to the
					// item's NativeProduct.
					var container = FindContainer(supplierPriceItem.NativeProduct, containerName, useDefault);
					if (container == null)
						return new ExcelExportParserResult<Container>(String.Format(Resources.ExcelExportSupplierContainerParserParseExportStringErrorMask, containerName), ExcelExportParseErrorType.ParseError);

					return new ExcelExportParserResult<Container>(container);
				}
			}
			else
			{
				// Forwards the supplier product parser's flag, message and error type with a null
				// container.
				return new ExcelExportParserResult<Container>(outerProductResult.Success, outerProductResult.Message, null, outerProductResult.ErrorType);
			}
			// Reached when the supplier product was found but no non-deleted price list item
			// refers to it.
			return new ExcelExportParserResult<Container>(Resources.ExcelExportSupplierContainerParserParseExportStringErrorMessage, ExcelExportParseErrorType.ParseError);
		}
	}
}
