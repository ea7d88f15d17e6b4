using UnityEngine;

/// <summary>
/// The battle scene's count of pearls cleared by colour, kept on the device.
/// </summary>
public class BanPearlCount : MonoBehaviour
{
    public static BanPearlCount Instance;

    public int[] pearlCount = new int[0];

    void Awake()
    {
        Instance = this;
    }

    public void WriteData()
    {
        LocalStorage.Save("pearlcount.json", pearlCount);
    }
}
