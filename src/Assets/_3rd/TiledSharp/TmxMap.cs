namespace Assets._3rd.TiledSharp
{
    public enum StaggerIndexType
    {
        Odd,
        Even,
    }

    public enum StaggerAxisType
    {
        X,
        Y,
    }

    public enum RenderOrderType
    {
        RightDown,
        RightUp,
        LeftDown,
        LeftUp,
    }

    /// <summary>
    /// Unknown is 0, so an unset orientation reads as Unknown, not Orthogonal.
    /// </summary>
    public enum OrientationType
    {
        Unknown,
        Orthogonal,
        Isometric,
        Staggered,
        Hexagonal,
    }

    /// <summary>
    /// UnknownOrder is -1, so an unset field reads as TopDown.
    /// </summary>
    public enum DrawOrderType
    {
        UnknownOrder = -1,
        TopDown = 0,
        IndexOrder = 1,
    }

    public enum TmxObjectType
    {
        Basic,
        Tile,
        Ellipse,
        Polygon,
        Polyline,
    }
}
