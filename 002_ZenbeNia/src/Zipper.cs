/*
 * Compresses an ASCII string with BZip2 and returns Base64 text, and turns such text back into the
 * string. The encoded bytes are a 4-byte int with the string's character count, followed by the
 * BZip2 stream of its ASCII bytes. UnzipString reads that count first and sizes its buffer from
 * it, so it expects input made by ZipString. Encoding.ASCII turns any non-ASCII character into
 * '?', so such text does not come back unchanged.
 */
using System.IO;
using System.Text;
using UnityEngine;

using ICSharpCode.SharpZipLib.BZip2;

   [System.Serializable]
   public struct Zipper
   {
        public static string ZipString(string sBuffer)
            {
                  MemoryStream ms = null;
                  BZip2OutputStream bz = null;
                  string oZipBuffer;

                  try
                     {
                        //load up MemoryStream
                        ms = new MemoryStream();

                        //Write Original Buffer Length First
                        int iBufferLength = sBuffer.Length;
                        using (BinaryWriter bwBuffer = new BinaryWriter(ms, Encoding.ASCII))
                           {
                              // BinaryWriter.Write(int) writes 4 little-endian bytes; this prefix
                              // is not compressed.
                              bwBuffer.Write(iBufferLength);

                              //Write Compressed Buffer
                              bz = new BZip2OutputStream(ms);
                              // ASCII gives one byte per character, so sBuffer.Length is also the
                              // byte count. For "hello", 5 bytes follow the prefix 5.
                              bz.Write(Encoding.ASCII.GetBytes(sBuffer),0,sBuffer.Length);
                              //NOTE: We must close conversion stream before we close the
                              //      binary writer batch stream
                              bz.Close();

                              //Convert Compressed Stream into a String
                              oZipBuffer = System.Convert.ToBase64String(ms.ToArray());
                              ms.Close();

                              //close binary writer
                              bwBuffer.Close();
                           }
                     }
                  finally
                     {
                        // Runs on exceptions too; on the normal path these streams were already
                        // closed above.
                        if (bz != null) { bz.Dispose(); }
                        if (ms != null) { ms.Dispose(); }
                     }

                  return oZipBuffer;
            }

                // Function to Unzip a string
         public static string UnzipString(string compbytes)
            {
                  string oUnzippedData;

                  MemoryStream ms = null;
                  BZip2InputStream bz = null;

                  try
                     {
                        //convert string into MemoryStream
                        ms = new MemoryStream(System.Convert.FromBase64String(compbytes));
                        using (BinaryReader brBuffer = new BinaryReader(ms, Encoding.ASCII))
                           {
                              //Read Uncompressed File Length
                              int originalLength = brBuffer.ReadInt32();

                              bz = new BZip2InputStream(ms);

                              //Read Compressed Original File
                              byte[] bytearrayOriginal = new byte[originalLength];
                              // A single Read call fills the buffer of originalLength bytes.
                              bz.Read(bytearrayOriginal, 0, bytearrayOriginal.Length);
                              //Must close streams before we close the parent stream
                              bz.Close();
                              ms.Close();

                              // Decodes the bytes back with the same ASCII encoding used when
                              // zipping.
                              oUnzippedData = Encoding.ASCII.GetString(bytearrayOriginal);
                              brBuffer.Close();
                           }
                     }
                  finally
                     {
                        if (bz != null) { bz.Dispose(); }
                        if (ms != null) { ms.Dispose(); }
                     }

                  return oUnzippedData;
            }
   }
