/// <summary>
/// Lists eleven screen regions, from Top (0) to RightHalt (10).
/// </summary>
public enum TouchPosition
{
    Top,//0
    Middle,//1
    Bottom,//2
    TopLeft,//3
    TopRight,//4
    MiddleLeft,//5
    MiddleRight,//6
    BottomLeft,//7
    BottomRight,//8
    LeftHalf,//9
    RightHalt//10
}
