/// <summary>
/// Where a resource loads from: memory at 0 or WWW at 1.
/// </summary>
public enum LoadFromWhere
{
	LoadFromMemory,
	LoadFromWWW
}
