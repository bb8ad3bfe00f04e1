#pragma warning disable
/// <summary>
/// Provides programmatic access to the project's AssemblyVersion.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.7.115.8147")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
	/// <summary>
	/// The full release configuration
	/// </summary>
	internal const string AssemblyConfiguration = "Release";

	/// <summary>
	/// The AssemblyName of the project. Typically the same as the project name.
	/// </summary>
	internal const string AssemblyName = "Brarovo.Front.Api.FitekinImportPlugin";

	/// <summary>
	/// The title of the assembly.
	/// </summary>
	internal const string AssemblyTitle = "Brarovo.Front.Api.FitekinImportPlugin";

	/// <summary>
	/// The full release version that is used for setting `AssemblyInformationalVersion`.
	/// This should *usually* be the same as `AssemblyVersion` but the Version element may be overridden.
	/// </summary>
	internal const string AssemblyInformationalVersion = "0.1.3-alpha+1770ffeabd";

	/// <summary>
	/// The 4-integer version to be applied to as the `AssemblyVersion`.
	/// </summary>
	internal const string AssemblyVersion = "0.1.0.0";

	/// <summary>
	/// The 4-integer version to be applied to as the `AssemblyInformationalVersion`.
	/// </summary>
	internal const string AssemblyFileVersion = "0.1.3.6000";

	/// <summary>
	/// The full GitCommitId hash that produced this build, if available.
	/// </summary>
	internal const string GitCommitId = "1770ffeabd6ddc95695e40f37336e9930e1fb403";

	/// <summary>
	/// The timestamp of the git commit that produced this build, if available.
	/// </summary>
	internal readonly static System.DateTime GitCommitDate = new System.DateTime(638899908520000000, System.DateTimeKind.Utc);

	/// <summary>
	/// The timestamp of the git commit that produced this build, if available.
	/// </summary>
	internal readonly static System.DateTime GitCommitAuthorDate = new System.DateTime(638899908520000000, System.DateTimeKind.Utc);

	/// <summary>
	/// The root namespace of the project.
	/// </summary>
	internal const string RootNamespace = "Brarovo.Front.Api.FitekinImportPlugin";

	/// <summary>
	/// The flag that indicates whether the build version of the project is public release or not.
	/// </summary>
	internal const bool IsPublicRelease = true;

	/// <summary>
	/// The flag that indicates whether the build version of the project is pre-release or not.
	/// </summary>
	internal const bool IsPrerelease = true;
}
#pragma warning restore
