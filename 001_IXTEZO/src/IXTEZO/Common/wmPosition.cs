namespace IXTEZO.Common
{
    public enum wmPosition
    {
        MiddleCenter,
        LeftTop,
        LeftBottom,
        CenterTop,
        CenterBottom,
        RightTop,
        RightBottom,
        LeftMiddle,
        RightMiddle
    }
}
