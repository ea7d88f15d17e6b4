/// <summary>
/// Target device platform: ANDROID at 0 and IOS at 1.
/// </summary>
public enum Platform_Device
{
    ANDROID,
    IOS
}
