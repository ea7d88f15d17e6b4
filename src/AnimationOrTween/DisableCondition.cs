namespace AnimationOrTween 
{
    /// <summary>
    /// What to do when the animation finishes?
    /// </summary>

    public enum DisableCondition
    {
        /// <summary>
        /// Uses the same signs as Direction: disable after reverse (-1) or after forward (1).
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
}
