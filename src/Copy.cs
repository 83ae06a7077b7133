/*
 * Replaces an application's files with an update once the running application has exited, then
 * starts it again. Start waits for the process and passes control to StartArchive. StartArchive
 * runs the operations file, copies the current files into the archive folder and deletes the
 * listed paths. It then copies the update folder over the application folder, copies chosen files
 * back from the archive and launches the application. RestoryArchive is the rollback path: it
 * copies the whole archive over the application folder. Progress and end states reach the
 * subscriber only through the events, and m_file carries the name of the file in work from
 * CopyFile and the delete loop to the error handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using AdminToolsEnum;
using Allabex.ApplicationUpdate.Reloader.Logging;
using Allabex.WCF.UpdateService.Common.Constants;

namespace Allabex.ApplicationUpdate.Reloader
{
    /// <summary>
    /// Result of GetFileAttribute: Directory only when a directory exists at the path; an existing
    /// file and a missing path both give File.
    /// </summary>
    public enum FileAttribute
    {
        File,
        Directory
    }

    /// <summary>
    /// Обновление файлов приложения: архив, копирование, откат
    /// </summary>
    public class Copy
    {
        /// <summary>
        /// Each tag opens a line sent through Line and is followed by a space and the relative
        /// path, e.g. "[UPDATE] readme.txt".
        /// </summary>
        public const string FILE_ADD = "[ADD]";
        public const string FILE_UPDATE = "[UPDATE]";
        public const string FILE_DELETE = "[DELETE]";
        public const string FILE_RECOVERY = "[RECOVERY]";
        /// <summary>
        /// Written with m_file when an IO or access error stops an update or rollback.
        /// </summary>
        public const string FILE_BUSY = "[BUSY]";

        /// <summary>
        /// Время ожидания закрытия приложения, мс
        /// </summary>
        private const int WAIT_EXIT = 15000;

        /// <summary>
        /// In delHandleForm, mode is 1 while waiting for the application to close and 2 in every
        /// later stage of StartArchive.
        /// </summary>
        public delegate void delHandleForm(int mode, string name);
        public delegate void delAbortForm();
        public delegate void delHideForm();
        public delegate void delCopyFile(string name);
        public delegate void delErrorCopy();
        public delegate void delClearList();
        public delegate void delBackOff(string name);
        public delegate void delNormForm(bool sizeform);
        public delegate void delCloseForm();

        /// <summary>
        /// Every event is raised with ?.Invoke, so any of them may be left without a subscriber.
        /// </summary>
        public event delHandleForm HandleForm;
        public event delAbortForm AbortForm;
        public event delHideForm HideForm;
        public event delCopyFile EventCopyFile;
        public event delErrorCopy EventErrorCopy;
        public event delClearList EventClearList;
        public event delBackOff EventBackOff;
        public event delNormForm NormForm;
        public event delCloseForm EventCloseForm;

        /// <summary>
        /// Only AppPath and ProcessId are read from the parameters here.
        /// </summary>
        private readonly TransferParams m_params;
        /// <summary>
        /// Файл, с которым идет работа (для строки о занятом файле)
        /// </summary>
        private string m_file;

        public Copy(TransferParams transferParams)
        {
            m_params = transferParams;
        }

        /// <summary>
        /// Always Client; nothing in this class assigns it.
        /// </summary>
        public StartApp Copydir { get; } = StartApp.Client;

        /// <summary>
        /// Recomputed on each read; every relative name below resolves against it, e.g. AppPath
        /// /r/app/app.sh gives /r/app.
        /// </summary>
        private string AppFolder => Path.GetDirectoryName(m_params.AppPath);

        /// <summary>
        /// Ожидание закрытия приложения и обновление
        /// </summary>
        public void Start()
        {
            HandleForm?.Invoke(1, LocalizableResources.Закрытие_приложения____fc);
            Log(LocalizableResources.ID_процесса_приложения_d9 + m_params.ProcessId);
            try
            {
                // GetProcessById throws ArgumentException when no process has that id, which the
                // catch below treats as already exited.
                using (var process = Process.GetProcessById(m_params.ProcessId))
                {
                    // Опрос: под Mono WaitForExit не ждет процесс, запущенный не этой программой
                    for (var waited = 0; !process.HasExited && waited < WAIT_EXIT; waited += 100)
                        Thread.Sleep(100);
                    // After at most 150 polls of 100 ms (WAIT_EXIT) the process may still run;
                    // then no file is touched and AbortForm is raised instead of StartArchive.
                    if (!process.HasExited)
                    {
                        Log(LocalizableResources.Обновление_невозможно__так_как_приложение_еще_работает__9a);
                        AbortForm?.Invoke();
                        return;
                    }
                }
            }
            catch (ArgumentException)
            {
                // процесс уже завершен
            }
            // Reached both when the process exited in time and when its id was not found.
            Log(LocalizableResources.____Приложение_закрыто__5c);
            StartArchive();
        }

        /// <summary>
        /// Архив, удаление, копирование файлов обновления, восстановление и запуск приложения
        /// </summary>
        public void StartArchive()
        {
            // Raised on every call, so a repeat after a busy-file error starts again from a
            // cleared list.
            EventClearList?.Invoke();
            NormForm?.Invoke(true);
            try
            {
                HandleForm?.Invoke(2, LocalizableResources.___Создание_архива____38);
                // The operations file is applied before any application file is archived; if Run
                // leaves UpdateSetXml null, a new UpdateSetXml is used so the loops below never
                // meet a null set.
                var operationsRun = new OperationsRun();
                operationsRun.Run(AppFolder);
                var updateSet = operationsRun.UpdateSetXml ?? new UpdateSetXml();
                var archive = ReloaderConstants.Archive;

                // В архиве остаются файлы до обновления, и при повторе они не перезаписываются
                foreach (var name in Files(AppFolder))
                    if (!updateSet.DontBackup.Contains(name) && !File.Exists(Path.Combine(archive, name)))
                        CopyFile(AppFolder, archive, name, null);
                Log(LocalizableResources.____Архив_создан__f6);

                HandleForm?.Invoke(2, LocalizableResources.___Обновление_файлов____f1);
                // Each entry is relative to the application folder: a directory goes with its
                // contents, a file is deleted, and a missing path is skipped with no [DELETE]
                // line. A mask match found only in the update folder is such a skipped entry and
                // is also kept out of the copy below.
                foreach (var name in updateSet.Delete)
                {
                    m_file = name;
                    var path = Path.Combine(AppFolder, name);
                    if (GetFileAttribute(path) == FileAttribute.Directory)
                        Directory.Delete(path, true);
                    else if (File.Exists(path))
                        File.Delete(path);
                    else
                        continue;
                    Line(FILE_DELETE, name);
                }

                // The operations file, DontBackup names and Delete names are never copied in. The
                // tag depends on the target: readme.txt already in the folder gives [UPDATE],
                // plugins/new.txt gives [ADD].
                var updateDir = ReloaderConstants.AppPathUpdateTemp;
                foreach (var name in Files(updateDir))
                    if (name != AppUpdateConstants.OperationsFileName && !updateSet.DontBackup.Contains(name) && !updateSet.Delete.Contains(name))
                        CopyFile(updateDir, AppFolder, name, File.Exists(Path.Combine(AppFolder, name)) ? FILE_UPDATE : FILE_ADD);

                // Пары: имя файла, перезаписывать ли
                for (var i = 0; i + 1 < updateSet.Restory.Count; i += 2)
                {
                    // Restory is read as pairs. [user.cfg, true] copies the archived file back
                    // even though the update just wrote one. [user.cfg, false] copies it only if
                    // no such file is left. Nothing happens without an archived copy, and a
                    // trailing odd entry is ignored.
                    var name = updateSet.Restory[i];
                    if (File.Exists(Path.Combine(archive, name)) &&
                        (bool.Parse(updateSet.Restory[i + 1]) || !File.Exists(Path.Combine(AppFolder, name))))
                        CopyFile(archive, AppFolder, name, FILE_RECOVERY);
                }
                Log(LocalizableResources.Обновление_файлов_завершено__a5);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Files already deleted or copied stay as they are, and the application is not
                // started. m_file names the file whose copy or delete was in progress.
                Line(FILE_BUSY, m_file);
                Log(LocalizableResources.__Один_или_несколько_файлов_заняты__Попробуйте_освободить_файлы_и_повторить_операцию__6e, ex);
                EventErrorCopy?.Invoke();
                return;
            }

            HandleForm?.Invoke(2, LocalizableResources.Запуск_обновленного_приложения__e9);
            HideForm?.Invoke();
            try
            {
                // UseShellExecute is false, so AppPath is started directly with the application
                // folder as working directory. A launch failure is only logged, and EventCloseForm
                // is raised either way.
                Process.Start(new ProcessStartInfo(m_params.AppPath) { UseShellExecute = false, WorkingDirectory = AppFolder });
                Log(LocalizableResources.Запуск_обновленного_приложения__e9 + m_params.AppPath);
            }
            catch (Exception ex)
            {
                Log(LocalizableResources.Ошибка_при_запуске_приложения_78, ex);
            }
            EventCloseForm?.Invoke();
        }

        /// <summary>
        /// Откат: файлы архива копируются поверх папки приложения
        /// </summary>
        public void RestoryArchive()
        {
            var archive = ReloaderConstants.Archive;
            // Without an archive folder nothing is copied and EventBackOff receives the failure
            // text.
            if (!Directory.Exists(archive))
            {
                Log(LocalizableResources.Откат_не_возможен__Отсутствуют_архивные_версии__a6);
                EventBackOff?.Invoke(LocalizableResources.Откат_не_возможен__Отсутствуют_архивные_версии__a6);
                return;
            }
            try
            {
                // Archived files overwrite current ones; files that exist only in the application
                // folder are left in place.
                foreach (var name in Files(archive))
                    CopyFile(archive, AppFolder, name, FILE_RECOVERY);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Line(FILE_BUSY, m_file);
                Log(LocalizableResources.Ошибка_при_откате_архива__dc, ex);
                // A partial rollback still reports through EventBackOff, with the error text
                // instead of BackOffGood.
                EventBackOff?.Invoke(LocalizableResources.Откат_произведен_с_ошибкой__33);
                return;
            }
            Log(LocalizableResources._____Откат_завершен__b5);
            EventBackOff?.Invoke(ReloaderConstants.BackOffGood);
        }

        public static void Log(string message)
        {
            Loggers.Main.Info(message);
        }

        public static void Log(string message, Exception ex)
        {
            Loggers.Main.Error(message, ex);
        }

        /// <summary>
        /// Callers still check File.Exists, because File is also returned for a path that does not
        /// exist.
        /// </summary>
        public static FileAttribute GetFileAttribute(string path)
        {
            return Directory.Exists(path) ? FileAttribute.Directory : FileAttribute.File;
        }

        /// <summary>
        /// Копирует файл name (путь относительно папок) из from в to; tag - строка в списке файлов
        /// </summary>
        private void CopyFile(string from, string to, string name, string tag)
        {
            // m_file is set before any IO, so an error from CreateDirectory or File.Copy is
            // reported under this name.
            m_file = name;
            var target = Path.Combine(to, name);
            // Creates missing parent folders, e.g. plugins for plugins/new.txt.
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Overwrites the target; a null tag, used for archive copies, writes no line.
            File.Copy(Path.Combine(from, name), target, true);
            if (tag != null)
                Line(tag, name);
        }

        private void Line(string tag, string name)
        {
            // The same text goes to the log and to EventCopyFile.
            var line = tag + " " + name;
            Log(line);
            EventCopyFile?.Invoke(line);
        }

        /// <summary>
        /// Файлы папки с подпапками, пути относительно папки
        /// </summary>
        private static IEnumerable<string> Files(string folder)
        {
            // Strips the folder and one separator. "/r/update/" trims to "/r/update" (9 chars), so
            // with the separator the offset is 10 and "/r/update/plugins/new.txt" becomes
            // "plugins/new.txt". The listing is taken anew each time the sequence is enumerated.
            var length = folder.TrimEnd(Path.DirectorySeparatorChar).Length + 1;
            foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                yield return file.Substring(length);
        }
    }
}
