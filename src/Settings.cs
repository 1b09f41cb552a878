/*
 * Holds the user's options as plain get/set properties so that XmlSerializer in SettingControl can
 * write and read them. XmlSerializer runs the parameterless constructor first, so any value
 * missing from a loaded file keeps the default set there.
 */
using System;
using System.Linq;
using System.Text;

namespace PCWatcher
{
    public class Settings
    {
        //fields*****************
        //使用するドライブ
        private string useDrive1;
        /// <summary>
        /// By default drives 2 and 3 hold the marker text 未使用 instead of a drive path.
        /// </summary>
        private string useDrive2;
        private string useDrive3;

        //書き出しから除外するフォルダを入力するかどうか
        private bool excludeFolder;//true:除く false:除かない

        //自動csv書き出し
        private bool autoExportUse;
        private int autoExportInterval;//分

        //除外する拡張子
        private string excludeExtension;

        //除外するパス
        private string excludePath;

        //最終更新日****************
        private string lastUpdateTime;

        //properties*****************
        public string UseDrive1
        {
            get { return useDrive1; }
            set { useDrive1 = value; }
        }

        public string UseDrive2
        {
            get { return useDrive2; }
            set { useDrive2 = value; }
        }

        public string UseDrive3
        {
            get { return useDrive3; }
            set { useDrive3 = value; }
        }

        public bool ExcludeFolder
        {
            get { return excludeFolder; }
            set { excludeFolder = value; }
        }

        public bool AutoExportUse
        {
            get { return autoExportUse; }
            set { autoExportUse = value; }
        }

        public int AutoExportInterval
        {
            get { return autoExportInterval; }
            set { autoExportInterval = value; }
        }

        public string ExcludeExtension
        {
            get { return excludeExtension; }
            set { excludeExtension = value; }
        }

        public string ExcludePath
        {
            get { return excludePath; }
            set { excludePath = value; }
        }

        public string LastUpdateTime
        {
            get { return lastUpdateTime; }
            set { lastUpdateTime = value; }
        }

        //constructors*****************
        public Settings()
        {
            //使用するドライブはCドライブが初期値
            this.useDrive1 = @"C:\";
            this.useDrive2 = "未使用";
            this.useDrive3 = "未使用";

            //書き出しから除外するフォルダを入力しない
            this.excludeFolder = false;

            //自動csv書き出し
            this.autoExportUse = true;
            // Automatic export is on by default, so a fresh Settings exports every 1 minute.
            this.autoExportInterval = 1;//分

            // Comma-separated extensions, in which .tmp and .TMP appear as separate entries.
            this.excludeExtension = ".tmp,.TMP,.temp";

            // Like the extension list, the default excluded paths are kept as one comma-separated
            // string.
            this.excludePath = defaultExcludePath();

            //最終更新日
            this.lastUpdateTime = DateTime.Now.ToString();
        }

        private string defaultExcludePath()
        {
            // Example: for the user name abc the result is
            // C:\Windows\Temp,C:\$Recycle.Bin,C:\Users\abc\AppData\Local\, which is three paths,
            // all on drive C, the last ending in a backslash.
            string name = System.Environment.UserName;
             StringBuilder str = new StringBuilder();
            str.Append(@"C:\Windows\Temp");
            str.Append(",");
            str.Append(@"C:\$Recycle.Bin");
            str.Append(",");
            str.Append(@"C:\Users\");
            str.Append(name);
            str.Append(@"\AppData\Local\");

           
            
            return str.ToString();
        }
    }
}
