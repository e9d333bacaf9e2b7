/*
 * Runs the tester as a single instance by taking a named mutex; a second launch returns at once.
 * The first one loads the application, sequence and parameter settings into the two static
 * managers, then runs the main form. LoadSettings must create clsMngApp and clsMng before any load
 * call, because load takes the folder from clsMngApp and reads the file through clsMng.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WeldaRa;

namespace FR_WA
{
    public static class Program
    {
        public static clsSettingManager clsMng;
        public static clsApplicationManager clsMngApp;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイント。同時に起動できるのは1つだけ。
        /// </summary>
        [STAThread]
        public static void Main()
        {
            bool createdNew;
            // createdNew is false when a mutex of this name already exists, and then this process
            // ends without showing a form.
            using (Mutex mutex = new Mutex(true, Define.MUTEX_SYSTEM_NAME, out createdNew))
            {
                if (!createdNew)
                {
                    return;
                }
                LoadSettings();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMain());
                // The release comes only after Application.Run returns, so the name stays held
                // while the main form is open.
                mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// App.config に書かれたアプリケーション・シーケンス・パラメータの設定ファイルを読む
        /// </summary>
        public static void LoadSettings()
        {
            clsMngApp = new clsApplicationManager();
            clsMng = new clsSettingManager();
            clsMngApp.application = load<SettingApplicationFR_CAM_IF>(ConfigurationManager.AppSettings["APPLICATION_FILE_NAME"]);
            clsMng.sequence = load<SettingSequenceFR_WA>(ConfigurationManager.AppSettings["SEQUENCE_FILE_NAME"]);
            clsMng.parameter = load<SettingParameterFR_WA>(ConfigurationManager.AppSettings["PARAMETER_FILE_NAME"]);
        }

        /// <summary>
        /// 設定フォルダのファイルを読む。ファイルが無いときはその名前の新しい設定。
        /// </summary>
        private static T load<T>(string name) where T : SettingBase, new()
        {
            // Backslashes in the configured folder become the platform separator, so a
            // Windows-style path in App.config also works where the separator is '/'.
            string path = Path.Combine(clsMngApp.settingGroupFilesDir.Replace('\\', Path.DirectorySeparatorChar), name);
            T setting = File.Exists(path) ? clsMng.read<T>(path) : new T();
            // The name is set after loading, so the setting carries the name it was looked up by,
            // also when the file was missing and a new T was made.
            setting.fileName = name;
            if (setting is SettingBaseTmp)
            {
                (setting as SettingBaseTmp).fileNameInit = name;
            }
            return setting;
        }
    }
}
