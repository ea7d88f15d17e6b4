namespace AnimationOrTween 
{
    /// <summary>
    /// Most animations (tweens, flip books, etc) support specific playback directions.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// The sign gives the direction: -1 reverse, 1 forward, and 0 toggles.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}
