/*
 * Stand-in for the update service's common constants, a library of the maker's that can't be had
 * here. It holds only the two names that the Reloader reads.
 */
namespace Allabex.WCF.UpdateService.Common.Constants
{
    public static class AppUpdateConstants
    {
        /// <summary>
        /// Файл операций в папке обновления
        /// </summary>
        public const string OperationsFileName = "UpdateSettings.xml";

        /// <summary>
        /// Папка архивов
        /// </summary>
        public const string ArchiveName = "Archive";
    }
}
