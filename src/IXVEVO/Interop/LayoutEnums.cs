namespace IXVEVO.Interop
{
    /// <summary>
    ///  Rotation of a link on its surface.
    /// </summary>
    public enum RotationMN
    {
        Rot0,
        Rot90,
        Rot180,
        Rot270
    }

    /// <summary>
    ///  Horizontal alignment of a link.
    /// </summary>
    public enum HorizontalAlignmentMN
    {
        AlignHCenter,
        AlignLeft,
        AlignRight,
        NoHAlignment
    }

    /// <summary>
    ///  Vertical alignment of a link.
    /// </summary>
    public enum VerticalAlignmentMN
    {
        AlignVCenter,
        AlignTop,
        AlignBottom,
        NoVAlignment
    }
}
