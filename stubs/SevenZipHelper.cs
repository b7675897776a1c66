// Stand-in for SevenZipHelper of 7zip.dll, which no package registry serves: only the two members
// that ContractProcessor calls, handing the LZMA work to the SharpCompress package.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public static class SevenZipHelper
    {
        /// <summary>
        /// Writes the 5 LZMA property bytes, the uncompressed length in 8 bytes, then the LZMA
        /// stream.
        /// </summary>
        public static byte[] Compress(byte[] inputBytes)
        {
            MemoryStream compressed = new MemoryStream();
            LzmaStream encoder = new LzmaStream(new LzmaEncoderProperties(), false, compressed);
            encoder.Write(inputBytes, 0, inputBytes.Length);
            encoder.Close();

            MemoryStream output = new MemoryStream();
            output.Write(encoder.Properties, 0, 5);
            output.Write(BitConverter.GetBytes((long)inputBytes.Length), 0, 8);
            byte[] body = compressed.ToArray();
            output.Write(body, 0, body.Length);
            return output.ToArray();
        }

        /// <summary>
        /// Reads back the form that Compress writes.
        /// </summary>
        public static byte[] Decompress(byte[] inputBytes)
        {
            byte[] properties = new byte[5];
            Array.Copy(inputBytes, properties, 5);
            long length = BitConverter.ToInt64(inputBytes, 5);
            MemoryStream input = new MemoryStream(inputBytes, 13, inputBytes.Length - 13);

            byte[] output = new byte[length];
            using (LzmaStream decoder = new LzmaStream(properties, input, inputBytes.Length - 13, length))
            {
                int read = 0;
                while (read < output.Length)
                {
                    int n = decoder.Read(output, read, output.Length - read);
                    if (n == 0)
                        throw new EndOfStreamException();
                    read += n;
                }
            }
            return output;
        }
    }
}
