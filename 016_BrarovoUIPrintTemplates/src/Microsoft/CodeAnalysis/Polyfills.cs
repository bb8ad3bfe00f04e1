using System;

namespace Microsoft.CodeAnalysis
{
	/// <summary>
	/// This class is used only to correctly build the assembly with the nullable types.
    /// But it is missing in the .Net Framework 4.7.2
    /// </summary>
	sealed class EmbeddedAttribute : Attribute
	{
	}
}

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Defined here so the compiler can emit this attribute on a framework that lacks it. Version
	/// is the version number the compiler passes in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	sealed class RefSafetyRulesAttribute : Attribute
	{
		public readonly int Version;

		public RefSafetyRulesAttribute(int version)
		{
			Version = version;
		}
	}
}
