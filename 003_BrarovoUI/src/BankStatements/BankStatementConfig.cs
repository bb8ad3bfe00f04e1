/*
 * Holds the bank-statement export settings as an XML-serializable object with one shared instance
 * that is created on first use. The first read of Instance calls Load, which asks the base class
 * to fill a config from the file in the home path's config folder. If the base class returns no
 * object, a new one with the defaults below is written to that file and used. Changes made through
 * Instance are kept on disk only after Save is called.
 */
using System.Xml.Serialization;
using Brarovo.Common;
using System.IO;
using Brarovo.Framework.Common;
using Brarovo.UI.Properties;
namespace Brarovo.UI.BankStatements
{
	[XmlRoot("BankStatementConfig")]
	public class BankStatementConfig : BaseConfig
	{
		protected static string ConfigFileName = Path.Combine(Brarovo.Common.Properties.Settings.Default.HomePath, "config", "BankStatement.config.xml");
		private static BankStatementConfig instance;
		public static BankStatementConfig Instance
		{
			get
			{
				if (instance != null)
					return instance;
				else
				{
					instance = Load();
					return instance;
				}
			}
		}
		/// <summary>
		/// The base class reports failure through a null out value, not an exception. In that case
		/// defaults are written and returned, and the result of that write is ignored.
		/// </summary>
		private static BankStatementConfig Load()
		{
			BankStatementConfig config;
			InstanceLoad(ConfigFileName, out config);
			if (config != null)
				return config;
			else
			{
				var defaultConfig = new BankStatementConfig();
				defaultConfig.InstanceSave(ConfigFileName);
				return defaultConfig;
			}
		}
		public bool Save()
		{
			// Returns the base class's success flag, so a caller can react when the write fails.
			return InstanceSave(ConfigFileName);
		}

		public int LastBankStatementNumber { get; set; }

		public bool PurposeAddDocumentDate { get; set; }
		public bool PurposeAutoAddComment { get; set; } = true;
		public bool AutoMergePayments { get; set; } = true;

		public int DefaultOrderOfPayment { get; set; } = 3;

		public bool PurposeGenerateVatLine { get; set; } = true;
		public bool PurposeGenerateSumLine { get; set; } = true;
		/// <summary>
		/// The single-document builder cuts the comment line so that all purpose lines, joined by
		/// spaces, fit within this many characters.
		/// </summary>
		public int PurposeMaxLength { get; set; } = 210;
		public int PurposeMaxLinesCount { get; set; } = 6;

		
		public string ExportPurposeOfPaymentDecimalSeparator { get; set; } = "-";
		public string ExportPurposeOfPaymentDocumentsLineStart { get; set; } = Resources.BankStatementConfig_ExportPurposeOfPaymentDocumentsLineStart;
		/// <summary>
		/// {0} receives the document number; with the default, '123' becomes '№123'.
		/// </summary>
		public string ExprotPurposeOfPaymentDocumentNumberFormat { get; set; } = "№{0}";
		public string ExportPurposeOfPaymentDocumentNumberDateFormat { get; set; } = Resources.BankStatementConfig_ExportPurposeOfPaymentDocumentNumberDateFormat;
		public string ExportNoVatText { get; set; } = Resources.BankStatementConfig_ExportNoVatText;
		public string ExportVatLineStart { get; set; } = Resources.BankStatementConfig_ExportVatLineStart;
		public string ExportVatFormat { get; set; } = Resources.BankStatementConfig_ExportVatFormat;
		public string ExportSumFormat { get; set; } = Resources.BankStatementConfig_ExportSumFormat;
		public string ExportOrganizationFormat { get; set; } = Resources.BankStatementConfig_ExportOrganizationFormat;
	}
}
