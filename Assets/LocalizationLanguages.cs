/// <summary>
/// Languages numbered from 1, so zero names none; Gibberish is 11.
/// </summary>
public enum LocalizationLanguages : int {
		English = 1,
		Spanish,
		French,
        BRPortuguese,
		Italian,
		German,
        Chinese,
        Russian,
        Korean,
        Japanese,
		Gibberish
}
