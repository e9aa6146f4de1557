using System.Collections.Generic;
using UnityEngine;
using System.IO;
using Newtonsoft.Json;
using System.Text;
using System.Threading;

public class SaveLoad
{
    public static char Separator
    {
        get { return Path.DirectorySeparatorChar; }
    }

    private static List<Thread> currentThreads = new List<Thread>();

    public static void SaveObject(object objectToSave, string fileName, bool shouldZipFile = true)
    {
        var fullFileName = Application.persistentDataPath + Separator + fileName;
        SaveObjectFullPath(objectToSave, fullFileName, shouldZipFile);
    }

    private static void SaveObjectFullPathNoThreading(object objectToSave, string fullFileName, bool shouldZipFile = true)
    {
        SaveFileJob saveFileJob = new SaveFileJob();
        saveFileJob.objectToSave = objectToSave;
        saveFileJob.fullFileName = fullFileName;
        saveFileJob.shouldZipFile = shouldZipFile;

        saveFileJob.saveObjectProc();
    }

    private static void SaveObjectFullPath(object objectToSave, string fullFileName, bool shouldZipFile = true)
    {
        SaveFileJob saveFileJob = new SaveFileJob();
        saveFileJob.objectToSave = objectToSave;
        saveFileJob.fullFileName = fullFileName;
        saveFileJob.shouldZipFile = shouldZipFile;

        // Remove all threads that are done
        while (currentThreads.Count > 0)
        {
            var threadsToRemove = new List<Thread>();

            foreach (var item in currentThreads)
            {
                if (item.IsAlive == false)
                {
                    threadsToRemove.Add(item);
                }
            }
            foreach (var item in threadsToRemove)
            {
                currentThreads.Remove(item);
            }
        }

        Thread thread = new Thread(saveFileJob.saveObjectProc);
        thread.Start();
        currentThreads.Add(thread);
    }

    public static T LoadObject<T>(string fileName, bool shouldTryToUnzipFile = true, bool shouldLog = true)
    {
        var fullFileName = Application.persistentDataPath + Separator + fileName;
        return LoadObjectFullPath<T>(fullFileName, shouldTryToUnzipFile);
    }

    private static T LoadObjectFullPath<T>(string fileName, bool shouldTryToUnzipFile = true, bool shouldLog = true)
    {
        T Result = default;
        byte[] bytes = new byte[0];
        if (File.Exists(fileName))
        {
            bytes = File.ReadAllBytes(fileName);
        }

        if (bytes.Length > 0)
        {
            if (shouldTryToUnzipFile == true)
            {
                Result = deserializeObjectZip_v2<T>(bytes, fileName);
            }
            else
            {
                Result = deserializeFileFromString<T>(Encoding.UTF8.GetString(bytes));
            }
        }


        return Result;
    }

    public static bool fileExists(string pathToFile)
    {
        return File.Exists(pathToFile);
    }

    public static T deserializeObjectZip_v2<T>(byte[] bytes, string fileName)
    {
        T Result = default;

        try
        {
            bytes = ZipUtil.Unzip(bytes);
            Result = deserializeFileFromString<T>(Encoding.UTF8.GetString(bytes));
        }
        catch (IOException)
        {
        }

        return Result;
    }

    private static T deserializeFileFromString<T>(string value)
    {
        JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Objects,
        };

        return JsonConvert.DeserializeObject<T>(value, settings);
    }

    public static void DeleteFileFullPath(string path)
    {
        if (fileExists(path))
        {
            File.Delete(path);
        }
    }
}
