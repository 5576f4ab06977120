/*
 * Wraps GZip compression of byte arrays with a small self-describing header so the decompressor
 * knows how many bytes to allocate. GZip writes a four-byte length, then the header text encoded
 * as UTF-16, then the compressed payload into one memory stream. UnGZip reads the length and
 * header back first, which leaves the stream at the payload, and then decompresses into a buffer
 * of the recorded size. Header text is built and parsed through a Converter that picks a
 * per-version converter by version number, and version 1 is the only one handled.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Diagnostics.CodeAnalysis;

namespace Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions
{
    public static class CompressionExtensions
    {
        /// <summary>
        /// Only an int and a byte array pass through the binary writer and reader, so this encoding
        /// does not shape the stream; the header text is encoded separately by
        /// CompressionHeader.Encoder.
        /// </summary>
        private static readonly Encoding encoding = Encoding.Unicode;

        public static byte[] GZip(this byte[] data)
        {
            if (data == null) return null;
            
            using(MemoryStream stream = new MemoryStream())
            {
                // For 2048 input bytes the header text is 27 characters, which is 54 UTF-16 bytes,
                // so the stream starts with the length 54 followed by those bytes.
                CompressionHeader header = new CompressionHeaderV1(data.Length);
                writeHeader(stream, header);
  
                using(Stream compressor = new GZipStream((stream), CompressionMode.Compress))
                {
                    compressor.Write(data, 0, data.Length);
                }
                // Disposing the GZipStream above flushes its final block and also closes the
                // memory stream, but ToArray still returns the contents of a closed MemoryStream.
                return stream.ToArray();
            }
        }

        private static void writeHeader(Stream memoryStream, CompressionHeader header)
        {
            // The writer is not disposed because disposing a BinaryWriter closes the stream it
            // wraps, which the compressor still has to write into.
            BinaryWriter writer = new BinaryWriter(memoryStream, encoding);
            byte[] headerBytes = CompressionHeader.Converter.Instance.ToBytes(header);
            writer.Write(headerBytes.Length);
            writer.Write(headerBytes);
        }

        public static byte[] UnGZip (this byte[] compressedData)
        {
            if (compressedData == null) return null;

            using(MemoryStream stream = new MemoryStream (compressedData))
            {
                // This must run before the decompressor is created: it consumes the length prefix
                // and the header so the GZipStream starts reading at the compressed payload.
                CompressionHeader header = readHeader(stream);
                // The buffer size comes only from the header, so empty original data yields an
                // empty array.
                byte[] uncompressedData = new byte[header.UncompressedSize];
                using(Stream decompressor = new GZipStream((stream), CompressionMode.Decompress))
                {
                    decompressor.Read(uncompressedData, 0, header.UncompressedSize);
                }
                return uncompressedData;
            }
        }

        private static CompressionHeader readHeader(Stream memoryStream)
        {
            var reader = new BinaryReader(memoryStream, encoding);

            int headerBytesLength = reader.ReadInt32();
            byte[] headerBytes = new byte[headerBytesLength];
            reader.Read(headerBytes, 0, headerBytesLength);    
            return CompressionHeader.Converter.Instance.FromBytes(headerBytes);
        }

        /// <summary>
        /// Header text has the form "_LORLENO_COMPRESSION;1;size", for example
        /// "_LORLENO_COMPRESSION;1;2048" for 2048 original bytes.
        /// </summary>
        private abstract class CompressionHeader
        {

            public const string LORLENO_COMPRESSION_TAG = "_LORLENO_COMPRESSION";
            public const char SPLITTER = ';';

            private readonly int uncompressedSize;

            public abstract int Version { get; }

            public int UncompressedSize
            {
                get { return uncompressedSize; }
            }

            protected CompressionHeader(int uncompressedSize)
            {
                this.uncompressedSize = uncompressedSize;
            }

            public static readonly UnicodeEncoding Encoder = new UnicodeEncoding();


            public class Converter : ICompressionHeaderConverter
            {
                private static Converter instance;

                public static Converter Instance
                {
                    get
                    {
                        if (instance == null)
                        {
                            instance = new Converter();
                        }
                        return instance;
                    }
                }

                public byte[] ToBytes(CompressionHeader header)
                {
                    return getConverter(header.Version).ToBytes(header);
                }

                public CompressionHeader FromBytes(byte[] bytes)
                {
                    // Checks the tag and reads the version here, then hands the same bytes to that
                    // version's converter; text with no splitter makes indexing part 1 throw, and
                    // a non-numeric version makes int.Parse throw.
                    string[] headerParts = Encoder.GetString(bytes).Split(SPLITTER);
                    if (headerParts[0] != CompressionHeader.LORLENO_COMPRESSION_TAG)
                    {
                        throw new ArgumentException("The data stream does not have a CompressionHeader.");
                    }
                    return getConverter(int.Parse(headerParts[1])).FromBytes(bytes);

                }
                /// <summary>
                /// Version 1 is the only recognised version; any other value throws
                /// ArgumentException.
                /// </summary>
                private static ICompressionHeaderConverter getConverter(int version)
                {
                    switch (version)
                    {
                        case 1:
                            return CompressionHeaderV1.Converter.Instance;
                        default:
                            throw new ArgumentException("Unrecognised header version", "version");
                    }
                }
            }
        }

        private class CompressionHeaderV1 : CompressionHeader
        {

            public override int Version { get { return VERSION; } }

            private const int VERSION = 1;
            public CompressionHeaderV1(int uncompressedSize) : base(uncompressedSize) { }

            public class Converter : ICompressionHeaderConverter
            {
                private static Converter instance;

                public static Converter Instance
                {
                    get
                    {
                        if (instance == null)
                        {
                            instance = new Converter();
                        }
                        return instance;
                    }
                }

                public byte[] ToBytes(CompressionHeader header)
                {
                    string headerString = LORLENO_COMPRESSION_TAG + SPLITTER + VERSION + SPLITTER + header.UncompressedSize;
                    return Encoder.GetBytes(headerString);
                }
                public CompressionHeader FromBytes(byte[] bytes)
                {
                    string[] headerParts = Encoder.GetString(bytes).Split(SPLITTER);
                    // The third field, after the tag and the version, is the original byte count.
                    return new CompressionHeaderV1(int.Parse(headerParts[2]));
                }
            }
        }

        private interface ICompressionHeaderConverter
        {
            byte[] ToBytes(CompressionHeader header);
            CompressionHeader FromBytes(byte[] bytes);
        }
    }
}
