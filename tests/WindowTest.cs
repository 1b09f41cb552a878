/*
 * Shared fixture for the window tests: it serializes Settings with XmlSerializer, reaches private
 * fields and methods by reflection, and pumps messages until a condition holds; Dispose deletes
 * the settings file, the auto-export file and the temp folder after every test. Parallel runs are
 * turned off because every test uses the same settings.config and export file beside the exe and
 * would overwrite the others'.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCWatcher.Tests
{
    /// <summary>
    /// 画面のテストの共通処理：監視用の一時フォルダを作り、テストホストのexeの横にsettings.configを書く。
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected static readonly string ExeFolder = Path.GetDirectoryName(Application.ExecutablePath);
        protected static readonly string SettingsPath = Path.Combine(ExeFolder, "settings.config");
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets a fresh, uniquely named folder.
        /// </summary>
        protected readonly string watched = Path.Combine(Path.GetTempPath(), "drivewatcher_" + Guid.NewGuid().ToString("N"));

        protected WindowTest()
        {
            Directory.CreateDirectory(this.watched);
        }

        public void Dispose()
        {
            File.Delete(SettingsPath);
            File.Delete(Path.Combine(ExeFolder, "export_file.csv"));
            Directory.Delete(this.watched, true);
        }

        /// <summary>
        /// 監視フォルダをUseDrive1にした設定を書く（最終更新日は過去にして、次の保存と区別できるようにする）
        /// </summary>
        protected void writeSettings(Action<Settings> change = null)
        {
            Settings settings = new Settings();
            settings.UseDrive1 = this.watched;
            settings.LastUpdateTime = "2000/01/01 0:00:00";
            if (change != null) change(settings);
            // FileMode.Create replaces any earlier file in full.
            using (FileStream stream = new FileStream(SettingsPath, FileMode.Create))
            {
                new XmlSerializer(typeof(Settings)).Serialize(stream, settings);
            }
        }

        protected static Settings readSettings()
        {
            using (FileStream stream = new FileStream(SettingsPath, FileMode.Open))
            {
                return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
        }

        protected static MainWindow startMainWindow()
        {
            MainWindow window = new MainWindow();
            window.Show();
            Application.DoEvents();
            return window;
        }

        protected static T field<T>(object target, string name)
        {
            // GetField returns null for a wrong name, so a misspelt field fails here with
            // NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        protected static object call(object target, string name, params object[] args)
        {
            // Returns what the invoked method returns, such as the bool from
            // comboBoxUseDriveCheck; args are passed through as given.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// 条件が満たされるまでメッセージを処理する（行はBeginInvokeで届く）
        /// </summary>
        protected static bool pumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Gives up after 10 seconds, handling pending messages and then sleeping 20 ms on each
            // pass.
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more, so one met during the last sleep still counts.
            return done();
        }

        protected static ListView listOf(MainWindow window)
        {
            return field<ListView>(window, "listView");
        }

        protected static string[] row(ListViewItem item)
        {
            string[] values = new string[item.SubItems.Count];
            // SubItems[0] is the item's own text, so the copy starts with the number column.
            for (int i = 0; i < values.Length; i++) values[i] = item.SubItems[i].Text;
            return values;
        }
    }
}
