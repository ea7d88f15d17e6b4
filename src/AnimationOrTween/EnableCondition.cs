namespace AnimationOrTween 
{
    /// <summary>
    /// What to do when the animation is enabled?
    /// </summary>

    public enum EnableCondition
    {
        /// <summary>
        /// 0 does nothing and 1 enables, then plays.
        /// </summary>
        DoNothing = 0,
        EnableThenPlay = 1,
    }
}
