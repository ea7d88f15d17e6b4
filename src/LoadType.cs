/// <summary>
/// Kind of loaded resource: a game object, a 2D texture or something else.
/// </summary>
public enum LoadType
{
	GAMEOBJECT,
	TEXTURE_2D,
	OTHER_RES
}
