/*
 * Reads from App.config, once when built, the folder that holds the setting files and the two file
 * extensions. Program.load joins settingGroupFilesDir with each file name.
 */
using System;
using System.Configuration;
using System.IO;
using WeldaRa;

namespace FR_WA
{
    /// <summary>
    /// アプリケーション設定と、設定ファイルの置き場所・拡張子 (App.config)
    /// </summary>
    public class clsApplicationManager
    {
        /// <summary>
        /// The constructor leaves this null; Program.LoadSettings fills it.
        /// </summary>
        public SettingApplicationFR_CAM_IF application;
        public string settingGroupFilesDir;
        public string extensionSeq;
        public string extensionParam;

        public clsApplicationManager()
        {
            // 相対パスは実行ファイルのフォルダから
            settingGroupFilesDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SETTING_GROUP_FILES_DIR"]);
            extensionSeq = ConfigurationManager.AppSettings["EXTENSION_SEQ"];
            extensionParam = ConfigurationManager.AppSettings["EXTENSION_PARAM"];
        }
    }
}
