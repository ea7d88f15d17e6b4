using UnityEngine;

/// <summary>
/// The battle scene's board: the pearls by colour, the weights of the colours that fall in, the
/// pets, and the round timer, which may be halted.
/// </summary>
public class Manager : MonoBehaviour
{
    public static Manager St_Self;

    public Property_Type[] pearls = new Property_Type[0];
    public int[] CubeWeight = new int[0];
    public PetManager myPetManager = new PetManager();
    public bool inHalt;
    public float lastTime;
    public float maxTime;

    void Awake()
    {
        St_Self = this;
    }

    public Property_Type[] GetData()
    {
        return (Property_Type[])pearls.Clone();
    }

    /// <summary>
    /// The halted timer's time left and length, or null when it runs.
    /// </summary>
    public float[] GetHaltTimeData()
    {
        return inHalt ? new[] { lastTime, maxTime } : null;
    }
}
