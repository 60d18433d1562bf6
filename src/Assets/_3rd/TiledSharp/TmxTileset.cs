// Stands for TiledSharp's TmxTileset and TmxTilesetTile (TMX map reader parts this folder lacked).
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Assets._3rd.TiledSharp
{
    /// <summary>
    /// A tileset of the map: the first gid it covers, its properties and its tiles by local id.
    /// </summary>
    public class TmxTileset : ITmxElement
    {
        public int FirstGid { get; private set; }
        public string Name { get; private set; }
        public int TileWidth { get; private set; }
        public int TileHeight { get; private set; }
        public int TileCount { get; private set; }
        public PropertyDict Properties { get; private set; }
        public Dictionary<int, TmxTilesetTile> Tiles { get; private set; }

        public TmxTileset(XElement tileset, string directory)
        {
            FirstGid = TmxXml.Int(tileset, "firstgid", 1);
            Tiles = new Dictionary<int, TmxTilesetTile>();
            Properties = new PropertyDict(null);

            // An external tileset (.tsx) holds the rest; it can be read only when the map came from a file.
            string source = (string)tileset.Attribute("source");
            if (source != null)
            {
                if (directory == null) return;
                string path = Path.Combine(directory, source);
                if (!File.Exists(path)) return;
                tileset = XDocument.Load(path).Element("tileset");
                if (tileset == null) return;
            }

            Name = (string)tileset.Attribute("name");
            TileWidth = TmxXml.Int(tileset, "tilewidth");
            TileHeight = TmxXml.Int(tileset, "tileheight");
            TileCount = TmxXml.Int(tileset, "tilecount");
            Properties = new PropertyDict(tileset.Element("properties"));
            foreach (XElement t in tileset.Elements("tile"))
            {
                var tile = new TmxTilesetTile(t);
                Tiles[tile.Id] = tile;
            }
        }
    }

    /// <summary>
    /// One tile of a tileset that carries data, such as properties.
    /// </summary>
    public class TmxTilesetTile
    {
        public int Id { get; private set; }
        public string Type { get; private set; }
        public PropertyDict Properties { get; private set; }

        public TmxTilesetTile(XElement tile)
        {
            Id = TmxXml.Int(tile, "id");
            Type = (string)tile.Attribute("type");
            Properties = new PropertyDict(tile.Element("properties"));
        }
    }
}
