/*
 * Stand-in for the admin-tool library, a library of the maker's that can't be had here: the
 * operation types, an operation of the update's operations file and the reading of that file, a
 * List<Operations> written by XmlSerializer. Operations and AdminTools stand in the global
 * namespace, where OperationsRun finds them without a using.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AdminToolsEnum
{
    public enum OperationsType
    {
        CopyFile,
        DeleteFile,
        FileNotBackup,
        DeleteMaskFiles
    }

    public enum PathConfig
    {
        AppPath,
        LocalSettings,
        RoamingSettings
    }

    public enum StartApp
    {
        Client
    }
}

/// <summary>
/// Операция обновления
/// </summary>
public class Operations
{
    public AdminToolsEnum.OperationsType OperationsType { get; set; }
    public AdminToolsEnum.PathConfig PathConfig { get; set; }
    public string FileName { get; set; }
    public bool Overwrite { get; set; }
    public string BeginVersion { get; set; }
    public string EndVersion { get; set; }
}

public static class AdminTools
{
    /// <summary>
    /// Чтение файла операций
    /// </summary>
    public static List<Operations> DeserializeOperations(string filepath)
    {
        using (var stream = File.OpenRead(filepath))
            return (List<Operations>)new XmlSerializer(typeof(List<Operations>)).Deserialize(stream);
    }
}
