/*
 * Serializes an object to JSON with embedded type names, optionally compresses the UTF-8 bytes
 * through ZipUtil, and writes them to fullFileName after deleting any previous file and creating
 * its folder.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using Newtonsoft.Json;
using System.Text;

public class SaveFileJob
{
    public object objectToSave;
    public string fullFileName;
    public bool shouldZipFile = true;
    public List<string> allPlanetCheckpoints = new List<string>();
    public string pathToPlanetCheckpointFolder;

    private void mainSaveProc()
    {
        SaveLoad.DeleteFileFullPath(fullFileName);

        Debug.Log("Saving file: " + fullFileName);
        // Creating the folder first keeps File.WriteAllBytes from failing when the target
        // directory does not yet exist.
        Directory.CreateDirectory(Path.GetDirectoryName(fullFileName));
        using (MemoryStream m = new MemoryStream())
        {
            // TypeNameHandling.Objects adds a $type entry to each serialized object, so the
            // concrete types can be restored on load.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Objects,
            };

            string json = JsonConvert.SerializeObject(objectToSave, settings);

            byte[] jsonBytes = Encoding.UTF8.GetBytes(json);
            // With shouldZipFile left at its default of true, the file holds compressed bytes
            // rather than readable JSON.
            if (shouldZipFile)
            {
                jsonBytes = ZipUtil.Zip(jsonBytes);
            }
            File.WriteAllBytes(fullFileName, jsonBytes);
        }
    }

    public void saveObjectProc()
    {
        mainSaveProc();
    }
}
