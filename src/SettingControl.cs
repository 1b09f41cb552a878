/*
 * Saves and loads a Settings object as XML through XmlSerializer. Save stamps LastUpdateTime
 * before writing, and Load reads the file back with DTD processing prohibited and no external
 * resolver. getSettingsFileName only returns the fixed file name, and callers build the path that
 * is passed to Save and Load.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PCWatcher
{
    class SettingControl
    {
        private static string settingsFileName = "settings.config";

        /// <summary>
        /// 設定情報を保存する
        /// </summary>
        public static void Save(string settingsFilePath, Settings settings)
        {
            //最終更新日を更新
            settings.LastUpdateTime = DateTime.Now.ToString();

            //XMLに書き込む
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // FileMode.Create replaces any existing file, so the old settings are gone once this
            // opens.
            FileStream tw = new FileStream(settingsFilePath, FileMode.Create);
            serializer.Serialize(tw, settings);
            tw.Close();
        }

        /// <summary>
        /// 設定情報を読み込む
        /// </summary>
        public static Settings Load(string settingsFilePath)
        {
            //XMLから読み込む
            Settings settings;
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            FileStream sr = new FileStream(settingsFilePath, FileMode.Open);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // Prohibiting DTDs and clearing the resolver stop the reader from expanding entities
            // or fetching external files while it reads settings.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            XmlReader reader = XmlReader.Create(sr, readerSettings);
            // Throws InvalidOperationException on malformed XML. 例外のときもファイルを閉じる。
            try
            {
                settings = (Settings)serializer.Deserialize(reader);
            }
            finally
            {
                reader.Close();
                sr.Close();
            }
            return settings;
        }

        /// <summary>
        /// 設定ファイルの名前を取得する
        /// </summary>
        public static string getSettingsFileName() { return settingsFileName; }
    }
}
