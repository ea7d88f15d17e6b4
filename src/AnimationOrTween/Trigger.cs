namespace AnimationOrTween 
{
    /// <summary>
    /// Animations triggered or controlled via events.
    /// </summary>

    public enum Trigger
    {
        /// <summary>
        /// Positional values; inserting a member changes every later one, including any serialized
        /// as a number.
        /// </summary>
        OnClick,
        OnHover,    OnPress,
        OnHoverTrue, OnHoverFalse,
        OnPressTrue, OnPressFalse,
        OnActivate,  OnActivateTrue, OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue, OnSelectFalse
    }
}
