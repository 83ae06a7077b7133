/*
 * Reads a list of update operations from the operations file in the update temp folder and sorts
 * them into two kinds of work. Operations aimed at the application folder are recorded as file
 * names in an UpdateSetXml (restore, delete, don't-back-up lists) and are not performed here.
 * Operations aimed at the local or roaming settings folders are carried out at once: deletions
 * remove the target, and copies pull the file or folder from the newest matching versioned
 * settings folder into the current version's folder. Run must come first, since it sets
 * ReloaderConstants.Namebase and ReloaderConstants.ListOperations, which every later step reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Allabex.WCF.UpdateService.Common.Constants;
using Microsoft.VisualBasic.FileIO;

namespace Allabex.ApplicationUpdate.Reloader
{
    /// <summary>
    /// Turns the queued update operations into either recorded file lists or immediate file-system
    /// changes; see Run for the order of work.
    /// </summary>
    public class OperationsRun
    {
        /// <summary>
        /// Holds the lists filled by the last Run; Run replaces the instance each time, so a value
        /// set beforehand is discarded.
        /// </summary>
        public UpdateSetXml UpdateSetXml
        {
            get
            {
                return m_updateSetXml;
            }
            set
            {
                m_updateSetXml = value;
            }
        }

        public List<Operations> ReadXml(string filepath)
        {
            return AdminTools.DeserializeOperations(filepath);
        }

        /// <summary>
        /// Errors in version parsing or reading the operations abort the whole run, and the outer
        /// catch only logs them; per-operation copy and delete failures are caught further down and
        /// do not stop the loop.
        /// </summary>
        public void Run(string appPath)
        {
            try
            {
                if (ReloaderConstants.ReloaderParams.AppInfo.Version == "")
                {
                    var version = new Version(FileVersionInfo.GetVersionInfo(appPath).FileVersion);
                    ReloaderConstants.Namebase = $"{version.Major}.{version.Minor}";
                }
                else
                {
                    var version = new Version(ReloaderConstants.ReloaderParams.AppInfo.Version);
                    ReloaderConstants.Namebase = $"{version.Major}.{version.Minor}";
                }

                m_updateSetXml = new UpdateSetXml();

                // Returns early, with the lists left empty, when the operations file is missing or
                // unreadable.
                if (!ReadUpdateSettings())
                    return;

                if (ReloaderConstants.ListOperations == null)
                    return;

                foreach (var operation in ReloaderConstants.ListOperations)
                    switch (operation.OperationsType)
                    {
                        case AdminToolsEnum.OperationsType.CopyFile:
                            // Restory gets two entries per operation, the file name followed by
                            // the Overwrite flag as text ("True" or "False"), so readers must
                            // consume it in pairs.
                            if (operation.PathConfig == AdminToolsEnum.PathConfig.AppPath)
                            {
                                m_updateSetXml.Restory.Add(operation.FileName);
                                m_updateSetXml.Restory.Add(operation.Overwrite.ToString());
                            }
                            else
                            {
                                CopyFile(operation);
                            }
                            break;
                        case AdminToolsEnum.OperationsType.DeleteFile:
                            if (operation.PathConfig == AdminToolsEnum.PathConfig.AppPath)
                                m_updateSetXml.Delete.Add(operation.FileName);
                            else
                                OperationsDelete(operation);
                            break;
                        // Only application-folder entries are recorded; a FileNotBackup for a
                        // settings folder has no effect.
                        case AdminToolsEnum.OperationsType.FileNotBackup:
                            if (operation.PathConfig == AdminToolsEnum.PathConfig.AppPath)
                                m_updateSetXml.DontBackup.Add(operation.FileName);
                            break;

                        // FileName is used as a search pattern here, not a literal name. Matches
                        // from the application folder and from the update temp folder are both
                        // added by bare file name, so a file present in both appears twice in
                        // Delete.
                        case AdminToolsEnum.OperationsType.DeleteMaskFiles:
                            if (operation.PathConfig == AdminToolsEnum.PathConfig.AppPath)
                            {
                                try
                                {
                                    foreach (string deleteFile in Directory.GetFiles(appPath, operation.FileName))
                                        m_updateSetXml.Delete.Add(Path.GetFileName(deleteFile));
                                    foreach (string deleteFile in Directory.GetFiles(ReloaderConstants.AppPathUpdateTemp,
                                        operation.FileName))
                                        m_updateSetXml.Delete.Add(Path.GetFileName(deleteFile));
                                }
                                catch (Exception ex)
                                {
                                    // A bad pattern or missing folder only logs and skips this
                                    // operation, leaving the rest of the loop to run.
                                    Copy.Log(ex.Message);
                                }
                            }
                            break;
                    }
            }
            catch (Exception ex)
            {
                Copy.Log("Reload_Error_Operation_Run", ex);
            }
        }

        /// <summary>
        /// Deletes the resolved target; a directory is removed with all its contents. Failures are
        /// logged, not rethrown.
        /// </summary>
        private static void OperationsDelete(Operations operations)
        {
            var path = GetPathForOperations(operations);
            try
            {
                // The attribute check decides between file and directory deletion; a path that is
                // neither is left alone.
                if (Copy.GetFileAttribute(path) == FileAttribute.File)
                {
                    if (File.Exists(path))
                        File.Delete(path);
                    return;
                }
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
            }
            catch (Exception ex)
            {
                Copy.Log("Reload_Error_OperationsDelete (path = " + path + ")", ex);
            }
        }

        /// <summary>
        /// Resolves the absolute target for an operation. Local settings are versioned
        /// (CommonSettingsPath/Namebase/FileName), roaming settings sit beside the app config file
        /// without a version folder, and application-folder targets point into the backup folder.
        /// Any other PathConfig yields "".
        /// </summary>
        private static string GetPathForOperations(Operations operations)
        {
            var result = "";
            try
            {
                switch (operations.PathConfig)
                {
                    case AdminToolsEnum.PathConfig.LocalSettings:
                        result = Path.Combine(
                            Path.Combine(ReloaderConstants.ReloaderParams.AppInfo.CommonSettingsPath,
                                ReloaderConstants.Namebase), operations.FileName);
                        break;
                    case AdminToolsEnum.PathConfig.RoamingSettings:
                        var str =
                            Path.GetDirectoryName(ReloaderConstants.ReloaderParams.AppInfo.AppConfigFilePath);
                        // When the config path has no directory part, the result stays "".
                        if (!string.IsNullOrEmpty(str)) result = Path.Combine(str, operations.FileName);
                        break;
                    case AdminToolsEnum.PathConfig.AppPath:
                        result = Path.Combine(ReloaderConstants.Backup, operations.FileName);
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                Copy.Log("Reload_Error_GetPathForOperations (path = " + result + ")", ex);
                return result;
            }
        }

        /// <summary>
        /// Lists the version-named subfolders of m_ApplicationData that fall within the operation's
        /// BeginVersion..EndVersion range, both ends inclusive, in ascending version order. Depends
        /// on CopyFile having set m_ApplicationData first.
        /// </summary>
        private ArrayList GetJobFolders(Operations operations)
        {
            var result = new ArrayList();
            try
            {
                var versionList = new ArrayList();

                // A missing settings root yields an empty list, so the caller copies nothing.
                if (!Directory.Exists(m_ApplicationData))
                    return new ArrayList();

                Copy.Log("Directory scan file config: " + m_ApplicationData);

                foreach (var str in Directory.GetDirectories(m_ApplicationData))
                    try
                    {
                        // Folder names are read as major.minor by appending ".0.0": "3.7" becomes
                        // 3.7.0.0. Names that do not parse, such as "logs" or "3.7.1", are
                        // skipped.
                        var version =
                            new Version(str.Remove(0, str.LastIndexOf(Path.DirectorySeparatorChar) + 1) + ".0.0");
                        versionList.Add(version);
                    }
                    catch
                    {
                        // ignored
                    }

                // With no version-named subfolders, the root itself is the only place searched.
                if (versionList.Count == 0)
                {
                    result.Add(m_ApplicationData);
                    return result;
                }

                versionList.Sort();

                Version beginVersion;
                Version endVersion;
                // A missing bound defaults to the lowest or highest version found, so an operation
                // with neither bound takes every version folder.
                if (string.IsNullOrEmpty(operations.BeginVersion))
                    beginVersion = (Version)versionList[0];
                else
                    beginVersion = new Version(operations.BeginVersion + ".0.0");

                if (string.IsNullOrEmpty(operations.EndVersion))
                    endVersion = (Version)versionList[versionList.Count - 1];
                else
                    endVersion = new Version(operations.EndVersion + ".0.0");

                for (var i = 0; i < versionList.Count; i++)
                {
                    if (!((Version)versionList[i] >= beginVersion & (Version)versionList[i] <= endVersion))
                        versionList.Remove(versionList[i--]);
                    else
                        result.Add(Path.Combine(m_ApplicationData,
                            versionList[i].ToString().Remove(versionList[i].ToString().Length - 4)));
                }

                return result;
            }
            catch (Exception ex)
            {
                // On failure the folders collected so far are still returned.
                Copy.Log("Reload_Error_GetJobFolders", ex);
                return result;
            }
        }

        /// <summary>
        /// Returns true when the file is gone afterwards, including when it never existed, and
        /// false only if deletion threw.
        /// </summary>
        public bool DeleteFile(string path)
        {
            try
            {
                if (File.Exists(path))
                    File.Delete(path);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies a file or folder into the settings folder for the current version. When the
        /// source sits at the same path in several version folders, the newest one within range is
        /// used.
        /// </summary>
        private void CopyFile(Operations operations)
        {
            try
            {
                string path;
                ArrayList jobFolders;

                // For application-folder operations the backup copy is tried first; if neither a
                // file nor a folder copy succeeds, control falls through to the settings-folder
                // search below.
                if (operations.PathConfig == AdminToolsEnum.PathConfig.AppPath)
                {
                    path = Path.Combine(ReloaderConstants.Backup, operations.FileName);
                    if (File.Exists(path))
                    {
                        try
                        {
                            File.Copy(path, Path.Combine(Path.GetDirectoryName(m_AppPath), operations.FileName),
                                operations.Overwrite);
                            return;
                        }
                        catch (Exception ex)
                        {
                            Copy.Log("Error copying file. " + operations.FileName + " " + ex.Message);
                        }
                    }
                    if (Directory.Exists(path))
                    {
                        try
                        {
                            FileSystem.CopyDirectory(path, operations.FileName, operations.Overwrite);
                            return;
                        }
                        catch (Exception ex)
                        {
                            Copy.Log("Error copying folder. " + operations.FileName + " " + ex.Message);
                        }
                    }
                }
                // Every PathConfig other than LocalSettings, including AppPath on fall-through,
                // searches the folder holding the app config file.
                if (operations.PathConfig == AdminToolsEnum.PathConfig.LocalSettings)
                    m_ApplicationData = ReloaderConstants.ReloaderParams.AppInfo.CommonSettingsPath;
                else
                    m_ApplicationData = Path.GetDirectoryName(ReloaderConstants.ReloaderParams.AppInfo.AppConfigFilePath);

                jobFolders = GetJobFolders(operations);
                // Walks from the newest version folder down, so the most recent existing source
                // wins. The first successful copy ends the loop, and a failed copy moves on to the
                // next older folder.
                for (var j = jobFolders.Count - 1; j > -1; j--)
                {

                    path = Path.Combine(jobFolders[j].ToString(), operations.FileName);
                    if (File.Exists(path))
                    {
                        try
                        {
                            // The destination is always m_ApplicationData/Namebase/FileName,
                            // whichever version folder the source came from; the parent directory
                            // is created if missing.
                            string pathToFile = Path.Combine(Path.Combine(m_ApplicationData, ReloaderConstants.Namebase), operations.FileName);
                            if (!Directory.Exists(Path.GetDirectoryName(pathToFile)))
                                Directory.CreateDirectory(Path.GetDirectoryName(pathToFile));
                            File.Copy(path, pathToFile, operations.Overwrite);
                            break;
                        }
                        catch (Exception ex)
                        {
                            Copy.Log("Error copying file. " + operations.FileName + " " + ex.Message);
                        }
                    }
                    if (Directory.Exists(path))
                    {
                        try
                        {
                            // Folder copies go to the same versioned destination and merge into
                            // it, replacing existing files only when Overwrite is set.
                            FileSystem.CopyDirectory(path, Path.Combine(Path.Combine(m_ApplicationData, ReloaderConstants.Namebase), operations.FileName), operations.Overwrite);
                            break;
                        }
                        catch (Exception ex)
                        {
                            Copy.Log("Error copying folder. " + operations.FileName + " " + ex.Message);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                Copy.Log("Reload_Error_OperationsRun_CopyFile", ex);
            }
        }

        /// <summary>
        /// Fills ReloaderConstants.ListOperations from the operations file in the update temp
        /// folder. Returns false when the file is absent or cannot be read, and in that case leaves
        /// the previous list unchanged.
        /// </summary>
        public bool ReadUpdateSettings()
        {
            try
            {
                var operations =
                    Path.Combine(ReloaderConstants.AppPathUpdateTemp, AppUpdateConstants.OperationsFileName);

                if (!File.Exists(operations))
                    return false;

                ReloaderConstants.ListOperations = ReadXml(operations);

                return true;
            }
            catch (Exception ex)
            {
                Copy.Log("File reading error .UpdateSettings.xml", ex);
                return false;
            }
        }

        private string m_AppPath = "";
        /// <summary>
        /// Settings root chosen by CopyFile and read by GetJobFolders; it is only meaningful
        /// between those two calls.
        /// </summary>
        private string m_ApplicationData;
        private UpdateSetXml m_updateSetXml;
    }

    /// <summary>
    /// Holds the application-folder work recorded by Run as plain file names; all three lists start
    /// empty and non-null.
    /// </summary>
    public class UpdateSetXml
    {
        /// <summary>
        /// Entries come in pairs of file name then Overwrite flag text; see Run.
        /// </summary>
        public List<string> Restory
        {
            get
            {
                return _mRestory;
            }
            set
            {
                _mRestory = value;
            }
        }

        public List<string> DontBackup
        {
            get
            {
                return _mDontBackup;
            }
            set
            {
                _mDontBackup = value;
            }
        }

        /// <summary>
        /// May hold duplicates when a mask matches the same name in both searched folders.
        /// </summary>
        public List<string> Delete
        {
            get
            {
                return _mDelete;
            }
            set
            {
                _mDelete = value;
            }
        }

        private List<string> _mRestory = new List<string>();
        private List<string> _mDontBackup = new List<string>();
        private List<string> _mDelete = new List<string>();
    }
}
