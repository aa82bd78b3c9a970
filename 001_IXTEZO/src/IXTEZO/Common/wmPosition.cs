/*
 * Names nine placement positions across corners, edge centres and the middle; the last six members
 * are aliases that reuse earlier values.
 */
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
        RightMiddle,
        /// <summary>
        /// Each alias equals an earlier member, so for example Middle == MiddleCenter and Left ==
        /// LeftMiddle compare equal.
        /// </summary>
        Middle=MiddleCenter,
        TopLeft=LeftTop,
        BottomLeft=LeftBottom,
        Top=CenterTop,
        Bottom=CenterBottom,
        Left=LeftMiddle
    }
}
