/// <summary>
/// Nine pivots in row order, top row first, with values 0 to 8.
/// </summary>
public enum XYPivot
{
    TopLeft,
    TopCenter,
    TopRight,
    
    LeftCenter,
    Center,
    RightCenter,
    
    BottomLeft,
    BottomCenter,
    BottomRight
}
