/*
 * Zip GZip-compresses a byte array in memory and Unzip reverses it; both work through
 * MemoryStreams and return new arrays, leaving the input array unchanged.
 */
using System.IO;
using System.IO.Compression;

/// <summary>
/// Compression of save files: plain bytes to GZip data and back.
/// </summary>
public static class ZipUtil
{
    public static byte[] Zip(byte[] data)
    {
        using (MemoryStream output = new MemoryStream())
        {
            using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
            {
                gzip.Write(data, 0, data.Length);
            }
            // The output is read only after the inner using ends, because disposing the GZipStream
            // writes the final block and footer into it.
            return output.ToArray();
        }
    }

    public static byte[] Unzip(byte[] data)
    {
        using (MemoryStream input = new MemoryStream(data))
        using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
        using (MemoryStream output = new MemoryStream())
        {
            gzip.CopyTo(output);
            return output.ToArray();
        }
    }
}
