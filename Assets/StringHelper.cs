/// <summary>
/// Static holder of tag strings. Other code must assign the public tags, while the private fields
/// are readonly and, lacking initialisers here, could be set only by a static constructor of this
/// class.
/// </summary>
public static class StringHelper
{	
	/// <summary>
	/// The explicit null equals the default the other fields get anyway.
	/// </summary>
	public static string coinsTag = null;
	
	public static string steelTag;
	public static string allianceTag;
	public static string medalsTag;
	
	/// <summary>
	/// Grey counterparts of the four tags above.
	/// </summary>
	public static string coinsTagGrey;
	public static string steelTagGrey;
	public static string allianceTagGrey;
	public static string medalsTagGrey;
	
	private static readonly string baseUiName;
	
	private static readonly string battleUiName;
	
	private static readonly string editorUiName;
	
	private static readonly string iPadCopyName;
	
	private static readonly string iPhoneCopyName;
	
	private static readonly string iPadOldCopyName;
	
	private static readonly string thinSpace;
}
