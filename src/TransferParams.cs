/*
 * Carries the input values for a reload in one settable object, with no checks or logic of its
 * own. ListNONE starts as an empty list so callers can add to it at once, while the string
 * properties stay null and the numbers and Rollback default to zero or false until assigned.
 */
namespace Allabex.ApplicationUpdate.Reloader
{
    using System.Collections.Generic;

    /// <summary>
    /// Входные параметры для Reload
    /// </summary>
    public class TransferParams
    {
        public string AppPath { get; set; }
        public int ProcessId { get; set; }
        public string CommonPath { get; set; }
        public string UserPath { get; set; }
        public string ConfigPath { get; set; }
        public string AppVersion { get; set; }
        public string AppVersionOld { get; set; }
        public string Listfiles { get; set; }
        public string AppAlias { get; set; }
        public bool Rollback { get; set; }
        public string Protocol { get; set; }
        public int LocationX { get; set; }
        public int LocationY { get; set; }
        /// <summary>
        /// Код клиента (Хеш сервера) не обновлять (исключение)
        /// </summary>
        public string KeyNoUpdate { get; set; }
        public string UserProfilePath { get; set; }
        public List<int> ListNONE { get; set; } = new List<int>();
    }
}
