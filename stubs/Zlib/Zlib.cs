// Stand-in for the zlib helper of the ComponentAce zlib library
// (ComponentAce.Compression.Libs.zlib): zlib streams, handed on to System.IO.Compression.
using System.IO;
using System.IO.Compression;

namespace ComponentAce.Compression.Libs.zlib
{
    public static class Zlib
    {
        /// <summary>Compresses the rest of the stream into a new zlib stream, at position 0.</summary>
        public static Stream compressStream(Stream input)
        {
            MemoryStream output = new MemoryStream();
            using (ZLibStream z = new ZLibStream(output, CompressionLevel.Optimal, true))
            {
                input.CopyTo(z);
            }
            output.Position = 0;
            return output;
        }

        /// <summary>Inflates zlib data; throws when the stream does not hold zlib data.</summary>
        public static Stream deCompressStream(Stream input)
        {
            MemoryStream output = new MemoryStream();
            using (ZLibStream z = new ZLibStream(input, CompressionMode.Decompress, true))
            {
                z.CopyTo(output);
            }
            output.Position = 0;
            return output;
        }

        public static byte[] deCompressBytes(byte[] data)
        {
            return ((MemoryStream)deCompressStream(new MemoryStream(data))).ToArray();
        }
    }
}
