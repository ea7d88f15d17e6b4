using UnityEngine;

/// <summary>
/// The battle scene's enemy positions.
/// </summary>
public class BanEnemyPos : MonoBehaviour
{
    public static BanEnemyPos Instance;

    public int[] enemyPos = new int[0];

    void Awake()
    {
        Instance = this;
    }

    public int[] Save()
    {
        return (int[])enemyPos.Clone();
    }
}
