using System;
using Brarovo.Framework.Data;
using Brarovo.Licensing.Core;

namespace Brarovo.Licensing.Client
{
	/// <summary>
	/// The server's answer about its licence.
	/// </summary>
	[DataClass("LicenseInfoResult")]
	public class LicenseInfoResult
	{
		private License license;

		public License License
		{
			get { return license; }
			set { license = value; }
		}
	}
}
