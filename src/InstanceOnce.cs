using UnityEngine;

/// <summary>
/// The start: the scene object that lives for the whole run. It loads the two stage tables from
/// Resources, sets the game going through onApplicationLaunched, and hands the app's pause,
/// resume and quit on to it.
/// </summary>
public class InstanceOnce : MonoBehaviour
{
    public static InstanceOnce St_Self;

    public byte[] config_Dungones_Bytes;
    public byte[] config_SubDungones_Bytes;

    void Awake()
    {
        St_Self = this;
        config_Dungones_Bytes = ((TextAsset)Resources.Load("Config/Dungeons")).bytes;
        config_SubDungones_Bytes = ((TextAsset)Resources.Load("Config/SubDungeons")).bytes;
    }

    void Start()
    {
        onApplicationLaunched.InitializeQuick();
        onApplicationLaunched.InitializeFull();
        onApplicationLaunched.InitializeFinally();
    }

    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            onApplicationLaunched.OnPause(pause);
        }
        else
        {
            onApplicationLaunched.OnResume();
        }
    }

    void OnApplicationQuit()
    {
        onApplicationLaunched.Dispose();
    }
}
