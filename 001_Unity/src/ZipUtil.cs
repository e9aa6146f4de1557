using System.IO;
using System.IO.Compression;

/// <summary>
/// Compression of save files: GZip data in, plain bytes out.
/// </summary>
public static class ZipUtil
{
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
