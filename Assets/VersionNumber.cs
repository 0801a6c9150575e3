/// <summary>
/// Compile-time version string; other assemblies embed the value when built.
/// </summary>
public static class VersionNumber {

	
	public const string versionNumber = "0.9.2.8";
}
