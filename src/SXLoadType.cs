/// <summary>
/// Load options in two pairs, country or not and path or not, numbered 0 to 3.
/// </summary>
public 	enum SXLoadType {
	Country = 0,
	NoCountry = 1,
	Path = 2, 
	UnPath = 3,
}
