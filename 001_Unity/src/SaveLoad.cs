/*
 * Saves objects under the persistent data path and loads them back. Saving hands the object to a
 * SaveFileJob on a new thread, after waiting for earlier save threads to end. Loading reads the
 * whole file, optionally unzips it and deserializes the JSON with Json.NET, using embedded type
 * names. SaveTypeBinder limits which types those names may resolve to: types from this assembly,
 * primitives, enums, strings, System.Collections.Generic types and value types in System or
 * UnityEngine. A missing or empty file loads as default(T).
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Text;
using System.Threading;

public class SaveLoad
{
    public static char Separator
    {
        get { return Path.DirectorySeparatorChar; }
    }

    private static List<Thread> currentThreads = new List<Thread>();

    /// <summary>
    /// Resolves names with the default binder, then throws for any type IsAllowed rejects, which
    /// aborts deserialization.
    /// </summary>
    private class SaveTypeBinder : ISerializationBinder
    {
        private readonly DefaultSerializationBinder inner = new DefaultSerializationBinder();

        public System.Type BindToType(string assemblyName, string typeName)
        {
            System.Type type = inner.BindToType(assemblyName, typeName);
            if (!IsAllowed(type))
            {
                throw new JsonSerializationException("Type not allowed in save data: " + typeName);
            }
            return type;
        }

        public void BindToName(System.Type serializedType, out string assemblyName, out string typeName)
        {
            // Writing type names is not restricted; only reading is checked.
            inner.BindToName(serializedType, out assemblyName, out typeName);
        }

        /// <summary>
        /// Arrays are judged by their element type, and generics by every argument plus the open
        /// definition. E.g. List&lt;int&gt; passes via int and the namespace of List&lt;&gt;, while
        /// List&lt;System.IO.FileInfo&gt; fails on its argument.
        /// </summary>
        private static bool IsAllowed(System.Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                foreach (var arg in type.GetGenericArguments())
                {
                    if (!IsAllowed(arg)) return false;
                }
                type = type.GetGenericTypeDefinition();
            }
            // Any type from the assembly holding SaveLoad passes, classes included.
            if (type.Assembly == typeof(SaveLoad).Assembly) return true;
            if (type.IsPrimitive || type.IsEnum || type == typeof(string)) return true;
            if (type.Namespace == "System.Collections.Generic") return true;
            // Otherwise only structs in System or UnityEngine pass, e.g. Guid or Vector3; classes
            // there, such as System.Uri, are rejected.
            return type.IsValueType && (type.Namespace == "System" || type.Namespace == "UnityEngine");
        }
    }

    /// <summary>
    /// E.g. "slot1.sav" becomes persistentDataPath, the separator, then slot1.sav; this path always
    /// saves on a new thread.
    /// </summary>
    public static void SaveObject(object objectToSave, string fileName, bool shouldZipFile = true)
    {
        var fullFileName = Application.persistentDataPath + Separator + fileName;
        SaveObjectFullPath(objectToSave, fullFileName, shouldZipFile);
    }

    /// <summary>
    /// Runs the same job synchronously on the caller's thread.
    /// </summary>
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
            // The loop exits only when the list is empty, so the caller blocks until every earlier
            // save thread started here has ended; these saves therefore never run at the same
            // time.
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
        // Added after starting, so the next call waits for this thread.
        currentThreads.Add(thread);
    }

    /// <summary>
    /// Builds the full path the same way SaveObject does.
    /// </summary>
    public static T LoadObject<T>(string fileName, bool shouldTryToUnzipFile = true, bool shouldLog = true)
    {
        var fullFileName = Application.persistentDataPath + Separator + fileName;
        return LoadObjectFullPath<T>(fullFileName, shouldTryToUnzipFile);
    }

    private static T LoadObjectFullPath<T>(string fileName, bool shouldTryToUnzipFile = true, bool shouldLog = true)
    {
        // Stays default when the file is missing or empty, e.g. null for a class or 0 for int.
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

    /// <summary>
    /// Takes a full path, unlike LoadObject, which takes a name under the persistent data path.
    /// </summary>
    public static bool fileExists(string pathToFile)
    {
        return File.Exists(pathToFile);
    }

    /// <summary>
    /// An IOException during unzipping or parsing yields default(T). Other exceptions, such as the
    /// binder's JsonSerializationException, reach the caller.
    /// </summary>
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

    /// <summary>
    /// The binder is consulted only for $type names inside the JSON; the requested T itself is not
    /// checked.
    /// </summary>
    private static T deserializeFileFromString<T>(string value)
    {
        JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Objects,
            SerializationBinder = new SaveTypeBinder(),
        };

        return JsonConvert.DeserializeObject<T>(value, settings);
    }

    /// <summary>
    /// Takes a full path and does nothing when the file is missing.
    /// </summary>
    public static void DeleteFileFullPath(string path)
    {
        if (fileExists(path))
        {
            File.Delete(path);
        }
    }
}
