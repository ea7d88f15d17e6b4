using System;

/// <summary>
/// The game's random rolls.
/// </summary>
public class PseudoRandom : Singleton<PseudoRandom>
{
    private readonly Random random = new Random();

    /// <summary>
    /// True with that many chances in 1000.
    /// </summary>
    public bool happen(int chances)
    {
        return random.Next(1000) < chances;
    }

    /// <summary>
    /// A number from 0 to n - 1.
    /// </summary>
    public int next(int n)
    {
        return random.Next(n);
    }
}
