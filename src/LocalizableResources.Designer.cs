namespace Allabex.ApplicationUpdate.Reloader {
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocalizableResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizableResources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Allabex.ApplicationUpdate.Reloader.LocalizableResources", typeof(LocalizableResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгим типом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ===== Восстановление завершено =====.
        /// </summary>
        public static string _____Восстановление_завершено__8a {
            get {
                return ResourceManager.GetString("_____Восстановление_завершено__8a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ===== Запуск приложения произошел с ошибкой! =====.
        /// </summary>
        public static string _____Запуск_приложения_произошел_с_ошибкой__a8 {
            get {
                return ResourceManager.GetString("_____Запуск_приложения_произошел_с_ошибкой__a8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ===== Откат завершен =====.
        /// </summary>
        public static string _____Откат_завершен__b5 {
            get {
                return ResourceManager.GetString("_____Откат_завершен__b5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ===== Откат завершен с ошибкой =====.
        /// </summary>
        public static string _____Откат_завершен_с_ошибкой__b6 {
            get {
                return ResourceManager.GetString("_____Откат_завершен_с_ошибкой__b6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ===== Приложение восстановлено =====.
        /// </summary>
        public static string _____Приложение_восстановлено__3f {
            get {
                return ResourceManager.GetString("_____Приложение_восстановлено__3f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Архив создан!.
        /// </summary>
        public static string ____Архив_создан__f6 {
            get {
                return ResourceManager.GetString("____Архив_создан__f6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Приложение закрыто ---.
        /// </summary>
        public static string ____Приложение_закрыто__5c {
            get {
                return ResourceManager.GetString("____Приложение_закрыто__5c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Восстановление из бэкапа ---.
        /// </summary>
        public static string ___Восстановление_из_бекапа____16 {
            get {
                return ResourceManager.GetString("___Восстановление_из_бекапа____16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Загрузка с сервера обновлений ---.
        /// </summary>
        public static string ___Загрузка_с_сервера_обновлений____bd {
            get {
                return ResourceManager.GetString("___Загрузка_с_сервера_обновлений____bd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Запуск приложения ... ---.
        /// </summary>
        public static string ___Запуск_приложения_____24 {
            get {
                return ResourceManager.GetString("___Запуск_приложения_____24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Обновление файлов... ---.
        /// </summary>
        public static string ___Обновление_файлов____f1 {
            get {
                return ResourceManager.GetString("___Обновление_файлов____f1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Откат обновления ---.
        /// </summary>
        public static string ___Откат_обновления____1b {
            get {
                return ResourceManager.GetString("___Откат_обновления____1b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Создаем бекап ---.
        /// </summary>
        public static string ___Создаем_бекап____95 {
            get {
                return ResourceManager.GetString("___Создаем_бекап____95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Создание архива ... ---.
        /// </summary>
        public static string ___Создание_архива____38 {
            get {
                return ResourceManager.GetString("___Создание_архива____38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на --- Создание архива, размер помещаемых файлов: 0 ---.
        /// </summary>
        public static string ___Создание_архива__размер_помещаемых_файлов____0______37 {
            get {
                return ResourceManager.GetString("___Создание_архива__размер_помещаемых_файлов____0______37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Один или несколько файлов заняты. Попробуйте освободить файлы и повторить операцию.
        /// </summary>
        public static string __Один_или_несколько_файлов_заняты__Попробуйте_освободить_файлы_и_повторить_операцию__6e {
            get {
                return ResourceManager.GetString("__Один_или_несколько_файлов_заняты__Попробуйте_освободить_файлы_и_повторить_операцию__6e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} день и {1} час.
        /// </summary>
        public static string _0__день_и__1__час__e4 {
            get {
                return ResourceManager.GetString("_0__день_и__1__час__e4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} мин и {1} сек.
        /// </summary>
        public static string _0__мин_и__1__сек__20 {
            get {
                return ResourceManager.GetString("_0__мин_и__1__сек__20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0}: Невозможно удалить {1}.
        /// </summary>
        public static string _0__Невозможно_удалить____1__fd {
            get {
                return ResourceManager.GetString("_0__Невозможно_удалить____1__fd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} час и {1} мин.
        /// </summary>
        public static string _0__час_и__1__мин__92 {
            get {
                return ResourceManager.GetString("_0__час_и__1__мин__92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка системы обновлений {0}.
        /// </summary>
        public static string _UPD_UNKNOWNERROR__0___16 {
            get {
                return ResourceManager.GetString("_UPD_UNKNOWNERROR__0___16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на , восстановлен.
        /// </summary>
        public static string _Восстановлен__91 {
            get {
                return ResourceManager.GetString("_Восстановлен__91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на , добавлен.
        /// </summary>
        public static string _Добавлен__f9 {
            get {
                return ResourceManager.GetString("_Добавлен__f9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  занят.
        /// </summary>
        public static string _Занят__0f {
            get {
                return ResourceManager.GetString("_Занят__0f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Нет доступа.
        /// </summary>
        public static string _Нет_доступа__17 {
            get {
                return ResourceManager.GetString("_Нет_доступа__17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на , обновлен.
        /// </summary>
        public static string _Обновлен__24 {
            get {
                return ResourceManager.GetString("_Обновлен__24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Описание ошибки: .
        /// </summary>
        public static string _Описание_ошибки__73 {
            get {
                return ResourceManager.GetString("_Описание_ошибки__73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на сек.
        /// </summary>
        public static string _сек_c9 {
            get {
                return ResourceManager.GetString("_сек_c9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на , удален.
        /// </summary>
        public static string _Удален__b0 {
            get {
                return ResourceManager.GetString("_Удален__b0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ID процесса приложения: .
        /// </summary>
        public static string ID_процесса_приложения_d9 {
            get {
                return ResourceManager.GetString("ID_процесса_приложения_d9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системная ошибка обновления .
        /// </summary>
        public static string UPD_UNKNOWNERROR__27 {
            get {
                return ResourceManager.GetString("UPD_UNKNOWNERROR__27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аргументы командной строки.
        /// </summary>
        public static string Аргументы_командной_строки_6c {
            get {
                return ResourceManager.GetString("Аргументы_командной_строки_6c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Архив.
        /// </summary>
        public static string Архив_37 {
            get {
                return ResourceManager.GetString("Архив_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Архив создан_.
        /// </summary>
        public static string Архив_создан__4d {
            get {
                return ResourceManager.GetString("Архив_создан__4d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Архив удален.
        /// </summary>
        public static string Архив_удален_a3 {
            get {
                return ResourceManager.GetString("Архив_удален_a3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Базовая версия.
        /// </summary>
        public static string Базовая_версия_dd {
            get {
                return ResourceManager.GetString("Базовая_версия_dd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Будущая версия.
        /// </summary>
        public static string Будущая_версия_e4 {
            get {
                return ResourceManager.GetString("Будущая_версия_e4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановление архива.
        /// </summary>
        public static string Восстановление_архива_ce {
            get {
                return ResourceManager.GetString("Восстановление_архива_ce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановление из архива без обновления.
        /// </summary>
        public static string Восстановление_из_архива_без_обновления_87 {
            get {
                return ResourceManager.GetString("Восстановление_из_архива_без_обновления_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановление из бэкапа.
        /// </summary>
        public static string Восстановление_из_бэкапа_54 {
            get {
                return ResourceManager.GetString("Восстановление_из_бэкапа_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Входные параметры для Reloader:.
        /// </summary>
        public static string Входные_параметры_для_Reloader__24 {
            get {
                return ResourceManager.GetString("Входные_параметры_для_Reloader__24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Для завершения обновления необходимо установить версию .NET Framework 4.7.2. Обратитесь к администратору.
        /// </summary>
        public static string Для_завершения_обновления_необходимо_установить_версию__NET_Framework_4_7_2__Обратитесь_к_администратору__04 {
            get {
                return ResourceManager.GetString("Для_завершения_обновления_необходимо_установить_версию__NET_Framework_4_7_2__Обратитесь_к_администратору__04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступная версия .
        /// </summary>
        public static string Доступная_версия__55 {
            get {
                return ResourceManager.GetString("Доступная_версия__55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загружен.
        /// </summary>
        public static string Загружен__c5 {
            get {
                return ResourceManager.GetString("Загружен__c5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрытие приложения ... .
        /// </summary>
        public static string Закрытие_приложения____fc {
            get {
                return ResourceManager.GetString("Закрытие_приложения____fc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string Закрыть_4a {
            get {
                return ResourceManager.GetString("Закрыть_4a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск обновленного приложения .
        /// </summary>
        public static string Запуск_обновленного_приложения__e9 {
            get {
                return ResourceManager.GetString("Запуск_обновленного_приложения__e9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск приложения ... .
        /// </summary>
        public static string Запуск_приложения____bf {
            get {
                return ResourceManager.GetString("Запуск_приложения____bf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя приложения.
        /// </summary>
        public static string Имя_приложения_2d {
            get {
                return ResourceManager.GetString("Имя_приложения_2d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использование внешних аккаунтов.
        /// </summary>
        public static string Использование_внещних_аккаунтов_47 {
            get {
                return ResourceManager.GetString("Использование_внещних_аккаунтов_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модуль обновления.
        /// </summary>
        public static string Модуль_обновления_5f {
            get {
                return ResourceManager.GetString("Модуль_обновления_5f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось восстановить update_config файл.
        /// </summary>
        public static string Не_удалось_восстановить_update_config_41 {
            get {
                return ResourceManager.GetString("Не_удалось_восстановить_update_config_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось восстановить из бэкапа.
        /// </summary>
        public static string Не_удалось_восстановить_из_бэкапа_a1 {
            get {
                return ResourceManager.GetString("Не_удалось_восстановить_из_бэкапа_a1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось определить версию framework файла:.
        /// </summary>
        public static string Не_удалось_определить_версию_framework_файла__1d {
            get {
                return ResourceManager.GetString("Не_удалось_определить_версию_framework_файла__1d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось удалить директорию: {0}.
        /// </summary>
        public static string Не_удалось_удалить_директорию__0__40 {
            get {
                return ResourceManager.GetString("Не_удалось_удалить_директорию__0__40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не установлен.
        /// </summary>
        public static string Не_установлен__f7 {
            get {
                return ResourceManager.GetString("Не_установлен__f7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверно указаны входные параметры: {0}
        ///Отсутствуют входные параметры:.
        /// </summary>
        public static string Неверно_указаны_входные_параметры__0_Отсутствуют_входные_параметры_1d {
            get {
                return ResourceManager.GetString("Неверно_указаны_входные_параметры__0_Отсутствуют_входные_параметры_1d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет доступа на обновление одного или нескольких файлов. Убедитесь в наличии прав на запись в папку &quot;{0}&quot; или обратитесь к системному администратору.
        /// </summary>
        public static string Нет_доступа_на_обновление_одного_или_нескольких_файлов__Убедитесь_в_наличии_прав_на_запись_в_папку___0___или_обратитесь_к_системному_администратору__bc {
            get {
                return ResourceManager.GetString("Нет_доступа_на_обновление_одного_или_нескольких_файлов__Убедитесь_в_наличии_прав_на_запись_в_папку___0___или_обратитесь_к_системному_администратору__bc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новые файлы .
        /// </summary>
        public static string Новые_файлы__fc {
            get {
                return ResourceManager.GetString("Новые_файлы__fc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление.
        /// </summary>
        public static string Обновление_81 {
            get {
                return ResourceManager.GetString("Обновление_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление архивной версии до версии.
        /// </summary>
        public static string Обновление_архивной_версии_до_версии_5e {
            get {
                return ResourceManager.GetString("Обновление_архивной_версии_до_версии_5e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление невозможно, так как приложение еще работает. .
        /// </summary>
        public static string Обновление_невозможно__так_как_приложение_еще_работает__9a {
            get {
                return ResourceManager.GetString("Обновление_невозможно__так_как_приложение_еще_работает__9a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление файлов завершено .
        /// </summary>
        public static string Обновление_файлов_завершено__a5 {
            get {
                return ResourceManager.GetString("Обновление_файлов_завершено__a5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновленные файлы .
        /// </summary>
        public static string Обновленные_файлы__09 {
            get {
                return ResourceManager.GetString("Обновленные_файлы__09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновляем файлы ... .
        /// </summary>
        public static string Обновляем_файлы____f4 {
            get {
                return ResourceManager.GetString("Обновляем_файлы____f4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откат завершен.
        /// </summary>
        public static string Откат_завершен__67 {
            get {
                return ResourceManager.GetString("Откат_завершен__67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откат не возможен. Отсутствуют архивные версии.
        /// </summary>
        public static string Откат_не_возможен__Отсутствуют_архивные_версии__a6 {
            get {
                return ResourceManager.GetString("Откат_не_возможен__Отсутствуют_архивные_версии__a6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откат приложения.
        /// </summary>
        public static string Откат_приложения_ea {
            get {
                return ResourceManager.GetString("Откат_приложения_ea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откат произведен с ошибкой.
        /// </summary>
        public static string Откат_произведен_с_ошибкой__33 {
            get {
                return ResourceManager.GetString("Откат_произведен_с_ошибкой__33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откат произведен успешно!.
        /// </summary>
        public static string Откат_произведен_успешно__fc {
            get {
                return ResourceManager.GetString("Откат_произведен_успешно__fc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Откатить.
        /// </summary>
        public static string Откатить_78 {
            get {
                return ResourceManager.GetString("Откатить_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        public static string Отмена_0e {
            get {
                return ResourceManager.GetString("Отмена_0e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена установки .
        /// </summary>
        public static string Отмена_установки__1c {
            get {
                return ResourceManager.GetString("Отмена_установки__1c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствует исполняемый файл. Запуск обновленного приложения.
        /// </summary>
        public static string Отсутствует_исполняемый_файл__Запуск_обновленного_приложения__1e {
            get {
                return ResourceManager.GetString("Отсутствует_исполняемый_файл__Запуск_обновленного_приложения__1e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка {0} при закрытии regdll.bat!.
        /// </summary>
        public static string Ошибка__0__при_закрытии__regdll_bat___ab {
            get {
                return ResourceManager.GetString("Ошибка__0__при_закрытии__regdll_bat___ab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка!.
        /// </summary>
        public static string Ошибка_72 {
            get {
                return ResourceManager.GetString("Ошибка_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка обновления.
        /// </summary>
        public static string Ошибка_обновления_a2 {
            get {
                return ResourceManager.GetString("Ошибка_обновления_a2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка обработчика завершения процеса.
        /// </summary>
        public static string Ошибка_обработчика_завершения_процеса__ea {
            get {
                return ResourceManager.GetString("Ошибка_обработчика_завершения_процеса__ea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при завершении работы приложения.
        /// </summary>
        public static string Ошибка_при_завершении_работы_приложения_c0 {
            get {
                return ResourceManager.GetString("Ошибка_при_завершении_работы_приложения_c0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при закрытии основного приложения.
        /// </summary>
        public static string Ошибка_при_закрытии_основного_приложения_25 {
            get {
                return ResourceManager.GetString("Ошибка_при_закрытии_основного_приложения_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при запуске приложения.
        /// </summary>
        public static string Ошибка_при_запуске_приложения_78 {
            get {
                return ResourceManager.GetString("Ошибка_при_запуске_приложения_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при инициализации логера: .
        /// </summary>
        public static string Ошибка_при_инициализации_логера_06 {
            get {
                return ResourceManager.GetString("Ошибка_при_инициализации_логера_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при откате архива: .
        /// </summary>
        public static string Ошибка_при_откате_архива__dc {
            get {
                return ResourceManager.GetString("Ошибка_при_откате_архива__dc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при откате приложения.
        /// </summary>
        public static string Ошибка_при_откате_приложения_69 {
            get {
                return ResourceManager.GetString("Ошибка_при_откате_приложения_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при очистки директории.
        /// </summary>
        public static string Ошибка_при_очистки_директории_72 {
            get {
                return ResourceManager.GetString("Ошибка_при_очистки_директории_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при переименовании архива.
        /// </summary>
        public static string Ошибка_при_переименовании_архива__1b {
            get {
                return ResourceManager.GetString("Ошибка_при_переименовании_архива__1b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при получении пути к последней архивной версии для текущей версии базы.
        /// </summary>
        public static string Ошибка_при_получении_пути_к_последней_архивной_версии_для_текущей_версии_базы_43 {
            get {
                return ResourceManager.GetString("Ошибка_при_получении_пути_к_последней_архивной_версии_для_текущей_версии_базы_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при работе с конфиг файлами .
        /// </summary>
        public static string Ошибка_при_работе_с_конфиг_файлами__6f {
            get {
                return ResourceManager.GetString("Ошибка_при_работе_с_конфиг_файлами__6f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при работе с папкой &apos;profile&apos;.
        /// </summary>
        public static string Ошибка_при_работе_с_папкой_profile_e5 {
            get {
                return ResourceManager.GetString("Ошибка_при_работе_с_папкой_profile_e5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при регистрации библиотек .
        /// </summary>
        public static string Ошибка_при_регистрации_библиотек__2c {
            get {
                return ResourceManager.GetString("Ошибка_при_регистрации_библиотек__2c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при сборке приложения.
        /// </summary>
        public static string Ошибка_при_сборке_приложения_29 {
            get {
                return ResourceManager.GetString("Ошибка_при_сборке_приложения_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при сканировании директории &quot;{0}&quot;: .
        /// </summary>
        public static string Ошибка_при_сканировании_директории___0__98 {
            get {
                return ResourceManager.GetString("Ошибка_при_сканировании_директории___0__98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при сканировании директории: .
        /// </summary>
        public static string Ошибка_при_сканировании_директории_a0 {
            get {
                return ResourceManager.GetString("Ошибка_при_сканировании_директории_a0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при создании архива: .
        /// </summary>
        public static string Ошибка_при_создании_архива__51 {
            get {
                return ResourceManager.GetString("Ошибка_при_создании_архива__51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при создании отчета об обновляемых файлах.
        /// </summary>
        public static string Ошибка_при_создании_отчета_об_обновляемых_файлах_da {
            get {
                return ResourceManager.GetString("Ошибка_при_создании_отчета_об_обновляемых_файлах_da", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при сортировки версий:.
        /// </summary>
        public static string Ошибка_при_сортировки_версий_63 {
            get {
                return ResourceManager.GetString("Ошибка_при_сортировки_версий_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при сравнении List&lt;UpdateItemInfo&gt;:.
        /// </summary>
        public static string Ошибка_при_сравнении_List_UpdateItemInfo__1f {
            get {
                return ResourceManager.GetString("Ошибка_при_сравнении_List_UpdateItemInfo__1f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при сравнении массивов!.
        /// </summary>
        public static string Ошибка_при_сравнении_массивов__76 {
            get {
                return ResourceManager.GetString("Ошибка_при_сравнении_массивов__76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при удалении директории: .
        /// </summary>
        public static string Ошибка_при_удалении_директории_20 {
            get {
                return ResourceManager.GetString("Ошибка_при_удалении_директории_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при удалении старой версии: .
        /// </summary>
        public static string Ошибка_при_удалении_старой_версии__e0 {
            get {
                return ResourceManager.GetString("Ошибка_при_удалении_старой_версии__e0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повторить.
        /// </summary>
        public static string Повторить_9e {
            get {
                return ResourceManager.GetString("Повторить_9e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предыдущая версия.
        /// </summary>
        public static string Предыдущая_версия_bf {
            get {
                return ResourceManager.GetString("Предыдущая_версия_bf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 
        ///--- Приложение закрыто ---.
        /// </summary>
        public static string Приложение_закрыто_f8 {
            get {
                return ResourceManager.GetString("Приложение_закрыто_f8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Примерно {0} сек.
        /// </summary>
        public static string Примерно__0__сек__63 {
            get {
                return ResourceManager.GetString("Примерно__0__сек__63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Примерно 1 сек.
        /// </summary>
        public static string Примерно_1_сек__4b {
            get {
                return ResourceManager.GetString("Примерно_1_сек__4b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверка наличия.
        /// </summary>
        public static string Проверка_наличия_38 {
            get {
                return ResourceManager.GetString("Проверка_наличия_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при обновлении одного или нескольких файлов. Обратитесь к системному администратору.
        /// </summary>
        public static string Произошла_ошибка_при_обновлении_одного_или_нескольких_файлов__Обратитесь_к_системному_администратору__75 {
            get {
                return ResourceManager.GetString("Произошла_ошибка_при_обновлении_одного_или_нескольких_файлов__Обратитесь_к_системному_администратору__75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Псевдоним.
        /// </summary>
        public static string Псевдоним_28 {
            get {
                return ResourceManager.GetString("Псевдоним_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к каталогу для загружаемых файлов.
        /// </summary>
        public static string Путь_к_каталогу_для_загружаемых_файлов_f2 {
            get {
                return ResourceManager.GetString("Путь_к_каталогу_для_загружаемых_файлов_f2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к настройкам пользователя.
        /// </summary>
        public static string Путь_к_настройкам_пользователя_a2 {
            get {
                return ResourceManager.GetString("Путь_к_настройкам_пользователя_a2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к общим настройкам.
        /// </summary>
        public static string Путь_к_общим_настройкам_55 {
            get {
                return ResourceManager.GetString("Путь_к_общим_настройкам_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к стартовому каталогу.
        /// </summary>
        public static string Путь_к_стартовому_каталогу_59 {
            get {
                return ResourceManager.GetString("Путь_к_стартовому_каталогу_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим обновления.
        /// </summary>
        public static string Режим_обновления_32 {
            get {
                return ResourceManager.GetString("Режим_обновления_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущая версия.
        /// </summary>
        public static string Текущая_версия_97 {
            get {
                return ResourceManager.GetString("Текущая_версия_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленные файлы .
        /// </summary>
        public static string Удаленные_файлы__9b {
            get {
                return ResourceManager.GetString("Удаленные_файлы__9b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаляем директорию.
        /// </summary>
        public static string Удаляем_директорию_b7 {
            get {
                return ResourceManager.GetString("Удаляем_директорию_b7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установка ... .
        /// </summary>
        public static string Установка____8a {
            get {
                return ResourceManager.GetString("Установка____8a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установлен.
        /// </summary>
        public static string Установлен__96 {
            get {
                return ResourceManager.GetString("Установлен__96", resourceCulture);
            }
        }
    }
}
