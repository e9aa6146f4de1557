/*
 * Deletes the file at the given path using System.IO.File.Delete.
 */
using UnityEngine;
using System.IO;

namespace ZenbeNia.Utils
{
  public class FileUtil
  {
    public static void deleteFile(string fullFileName)
    {
      File.Delete(fullFileName);
    }
  }
}
