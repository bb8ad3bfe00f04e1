using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "export" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ExportService : IExportService
	{
		private readonly RemoteMethodCaller exportMenuCaller;

		private readonly RemoteMethodCaller getAllDocumentHeadersCaller;

		private readonly RemoteMethodCaller getPaymentGroupLoacalIdsCaller;

		private readonly RemoteMethodCaller exportReferenceDataCaller;

		internal ExportService()
		{
			exportMenuCaller = new RemoteMethodCaller("export", "exportMenu");
			exportMenuCaller.AddArg("arg0", typeof(object));
			getAllDocumentHeadersCaller = new RemoteMethodCaller("export", "getAllDocumentHeaders");
			getAllDocumentHeadersCaller.AddArg("types", typeof(HashSet<ExternalDocumentType>));
			getAllDocumentHeadersCaller.AddArg("flag", typeof(bool));
			getPaymentGroupLoacalIdsCaller = new RemoteMethodCaller("export", "getPaymentGroupLoacalIds");
			exportReferenceDataCaller = new RemoteMethodCaller("export", "exportReferenceData");
			exportReferenceDataCaller.AddArg("date", typeof(DateTime));
		}

		public IServiceMethodCall<object> ExportMenu(object arg0)
		{
			return exportMenuCaller.CreateCall<object>(new object[] { arg0 });
		}

		public IServiceMethodCall<List<object>> GetAllDocumentHeaders(HashSet<ExternalDocumentType> types, bool flag)
		{
			return getAllDocumentHeadersCaller.CreateCall<List<object>>(new object[] { types, flag });
		}

		public IServiceMethodCall<Dictionary<PaymentGroup, int>> GetPaymentGroupLoacalIds()
		{
			return getPaymentGroupLoacalIdsCaller.CreateCall<Dictionary<PaymentGroup, int>>(new object[0]);
		}

		public IServiceMethodCall<object> ExportReferenceData(DateTime date)
		{
			return exportReferenceDataCaller.CreateCall<object>(new object[] { date });
		}
	}
}
