/*
 * A contract for Tiled elements that expose a read-only Name string.
 */
namespace Assets._3rd.TiledSharp
{
    public interface ITmxElement
    {
        string Name { get; }
    }
}
