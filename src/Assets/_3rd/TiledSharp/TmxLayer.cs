// Stands for TiledSharp's TmxLayer and TmxLayerTile (TMX map reader parts this folder lacked).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;

namespace Assets._3rd.TiledSharp
{
    /// <summary>
    /// A tile layer: its name, properties and one tile per cell, row by row (index x + y * width).
    /// </summary>
    public class TmxLayer : ITmxElement
    {
        public string Name { get; private set; }
        public double Opacity { get; private set; }
        public bool Visible { get; private set; }
        public PropertyDict Properties { get; private set; }
        public List<TmxLayerTile> Tiles { get; private set; }

        public TmxLayer(XElement layer, int mapWidth, int mapHeight)
        {
            Name = (string)layer.Attribute("name");
            string opacity = (string)layer.Attribute("opacity");
            // Opacity defaults to 1.0 when the attribute is absent. It is parsed with the
            // invariant culture, so "0.5" reads the same on any locale.
            Opacity = opacity == null ? 1.0 : double.Parse(opacity, CultureInfo.InvariantCulture);
            // Only the exact text "0" hides the layer; a missing attribute means visible.
            Visible = (string)layer.Attribute("visible") != "0";
            Properties = new PropertyDict(layer.Element("properties"));

            // The row length used to split indices below comes from TmxXml.Int over the width
            // attribute, with mapWidth passed in as well.
            int width = TmxXml.Int(layer, "width", mapWidth);
            Tiles = new List<TmxLayerTile>();
            XElement data = layer.Element("data");
            // A layer without a data element keeps an empty Tiles list.
            if (data == null) return;

            uint[] gids = ReadGids(data);
            for (int i = 0; i < gids.Length; i++)
            {
                // Gids run row by row, so with a width of 10 the gid at i = 23 lands at x 3, y 2.
                Tiles.Add(new TmxLayerTile(gids[i], i % width, i / width));
            }
        }

        private static uint[] ReadGids(XElement data)
        {
            string encoding = (string)data.Attribute("encoding");
            if (encoding == "csv")
            {
                var gids = new List<uint>();
                // Commas and whitespace both split, and empty pieces are dropped. So "1,2,\n3" and
                // a trailing comma both give 1, 2, 3. A piece that is not a number throws in
                // uint.Parse.
                foreach (string s in data.Value.Split(new[] { ',', '\n', '\r', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    gids.Add(uint.Parse(s, CultureInfo.InvariantCulture));
                }
                return gids.ToArray();
            }
            if (encoding == "base64")
            {
                byte[] bytes = Convert.FromBase64String(data.Value.Trim());
                string compression = (string)data.Attribute("compression");
                // Without a compression attribute, the decoded bytes are the gids themselves. Any
                // compression value other than gzip or zlib throws.
                if (compression == "gzip")
                {
                    bytes = Inflate(new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress));
                }
                else if (compression == "zlib")
                {
                    bytes = Inflate(new ZLibStream(new MemoryStream(bytes), CompressionMode.Decompress));
                }
                else if (compression != null)
                {
                    throw new InvalidDataException("unsupported TMX compression " + compression);
                }
                // Each gid takes four bytes, and the count rounds down: 10 bytes give two gids,
                // and the last two bytes go unread.
                var gids = new uint[bytes.Length / 4];
                for (int i = 0; i < gids.Length; i++)
                {
                    gids[i] = BitConverter.ToUInt32(bytes, i * 4);
                    if (!BitConverter.IsLittleEndian)
                    {
                        // TMX stores each gid little-endian. On a big-endian machine the four
                        // bytes are reversed, so the bytes 01 00 00 00 still give 1.
                        gids[i] = (gids[i] >> 24) | ((gids[i] >> 8) & 0xFF00) | ((gids[i] << 8) & 0xFF0000) | (gids[i] << 24);
                    }
                }
                return gids;
            }
            // No encoding: one <tile gid="…"/> element per cell.
            var list = new List<uint>();
            foreach (XElement t in data.Elements("tile"))
            {
                string gid = (string)t.Attribute("gid");
                // A tile element without a gid attribute is an empty cell and gets 0.
                list.Add(gid == null ? 0u : uint.Parse(gid, CultureInfo.InvariantCulture));
            }
            return list.ToArray();
        }

        private static byte[] Inflate(Stream stream)
        {
            // Inflate owns the stream: it reads it to the end and then disposes of it.
            using (stream)
            using (var output = new MemoryStream())
            {
                stream.CopyTo(output);
                return output.ToArray();
            }
        }
    }

    /// <summary>
    /// One cell of a tile layer: its gid (0 for an empty cell), flips and position.
    /// </summary>
    public class TmxLayerTile
    {
        /// <summary>
        /// The three top bits of a raw gid are flip flags, not part of the tile id.
        /// </summary>
        private const uint FlippedHorizontally = 0x80000000;
        private const uint FlippedVertically = 0x40000000;
        private const uint FlippedDiagonally = 0x20000000;

        public int Gid { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
        public bool HorizontalFlip { get; private set; }
        public bool VerticalFlip { get; private set; }
        public bool DiagonalFlip { get; private set; }

        public TmxLayerTile(uint rawGid, int x, int y)
        {
            X = x;
            Y = y;
            HorizontalFlip = (rawGid & FlippedHorizontally) != 0;
            VerticalFlip = (rawGid & FlippedVertically) != 0;
            DiagonalFlip = (rawGid & FlippedDiagonally) != 0;
            // Masking off all three flags leaves at most 29 bits, so the cast to int cannot go
            // negative. For example, raw 0x80000005 gives HorizontalFlip true and Gid 5.
            Gid = (int)(rawGid & ~(FlippedHorizontally | FlippedVertically | FlippedDiagonally));
        }
    }
}
