/*
 * Reads a Tiled TMX map from XML and defines enums for its settings. TmxMap reads the root map
 * element's size, orientation, render order and properties first. It then reads each tileset child
 * and after that each layer child. Both constructors end in the same Load and differ only in the
 * directory they pass on to the tilesets.
 */
using System.IO;
using System.Xml.Linq;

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
    /// Unknown is 0, so an unset OrientationType reads as Unknown.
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
    /// UnknownOrder is -1, so default(DrawOrderType) is TopDown rather than the unknown value.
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

namespace Assets._3rd.TiledSharp
{
    /// <summary>
    /// A Tiled map read from a .tmx file or stream: its size, properties, tilesets and tile layers.
    /// </summary>
    public class TmxMap
    {
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int TileWidth { get; private set; }
        public int TileHeight { get; private set; }
        public OrientationType Orientation { get; private set; }
        public RenderOrderType RenderOrder { get; private set; }
        public PropertyDict Properties { get; private set; }
        public TmxList<TmxTileset> Tilesets { get; private set; }
        public TmxList<TmxLayer> Layers { get; private set; }

        /// <summary>Reads the map file; external tilesets are read from beside it.</summary>
        public TmxMap(string filename)
        {
            using (var stream = File.OpenRead(filename))
            {
                // GetFullPath runs first so a relative name still yields an absolute folder:
                // "maps/a.tmx" read from /game gives /game/maps. The using block closes the file
                // once the document has been loaded.
                Load(XDocument.Load(stream), Path.GetDirectoryName(Path.GetFullPath(filename)));
            }
        }

        /// <summary>Reads the map from a stream; an external tileset has no file to come from, so it stays empty.</summary>
        public TmxMap(Stream stream)
        {
            // Null is passed as the directory, and the caller keeps ownership of the stream
            // because it is not disposed here.
            Load(XDocument.Load(stream), null);
        }

        private void Load(XDocument doc, string directory)
        {
            XElement map = doc.Element("map");
            // A document whose root is not named map stops here with InvalidDataException, before
            // any property is set.
            if (map == null) throw new InvalidDataException("not a TMX map");
            Width = TmxXml.Int(map, "width");
            Height = TmxXml.Int(map, "height");
            TileWidth = TmxXml.Int(map, "tilewidth");
            TileHeight = TmxXml.Int(map, "tileheight");
            // Unknown and RightDown are the values passed to TmxXml.Enum alongside each attribute
            // name.
            Orientation = TmxXml.Enum(map, "orientation", OrientationType.Unknown);
            RenderOrder = TmxXml.Enum(map, "renderorder", RenderOrderType.RightDown);
            Properties = new PropertyDict(map.Element("properties"));

            Tilesets = new TmxList<TmxTileset>();
            foreach (XElement e in map.Elements("tileset"))
            {
                Tilesets.Add(new TmxTileset(e, directory));
            }

            Layers = new TmxList<TmxLayer>();
            foreach (XElement e in map.Elements("layer"))
            {
                // Each layer takes the map's Width and Height, so those must be set before this
                // loop, and only direct children named layer are read.
                Layers.Add(new TmxLayer(e, Width, Height));
            }
        }
    }
}
