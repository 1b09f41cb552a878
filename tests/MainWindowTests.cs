/*
 * xUnit tests that drive MainWindow through its real message loop: each writes settings.config,
 * starts the window, creates files in the watched temp folder and pumps messages until rows
 * appear, then checks row contents, exclusion, search filtering, CSV export, tray hiding, the
 * about window and timed export. Private members are reached by name through the field and call
 * helpers, so renaming a control or handler breaks these tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PCWatcher.Tests
{
    public class MainWindowTests : WindowTest
    {
        [Fact]
        public void StartWritesDefaultSettingsBesideExe()
        {
            // With no file beforehand the window must create one with the defaults; UseDrive2 gets
            // the same marker that the setting window's drive boxes use for an empty slot.
            File.Delete(SettingsPath);
            using (MainWindow window = startMainWindow())
            {
                Assert.Equal("DriveWatcher", window.Text);
                Settings settings = readSettings();
                Assert.Equal(@"C:\", settings.UseDrive1);
                Assert.Equal("未使用", settings.UseDrive2);
                Assert.Equal(".tmp,.TMP,.temp", settings.ExcludeExtension);
            }
        }

        [Fact]
        public void CreatedFileAndFolderAreListed()
        {
            // 除外パスが空でも何も除外されないこと
            this.writeSettings(s => s.ExcludePath = "");
            using (MainWindow window = startMainWindow())
            {
                string file = Path.Combine(this.watched, "a.txt");
                string folder = Path.Combine(this.watched, "dir");
                ListView list = listOf(window);
                File.WriteAllText(file, "x");
                // Rows are added asynchronously; waiting for the first row before making the
                // folder keeps their numbering fixed at 1 then 2.
                Assert.True(pumpUntil(() => list.Items.Count == 1));
                Directory.CreateDirectory(folder);
                Assert.True(pumpUntil(() => list.Items.Count == 2));
                // Row layout used throughout: [0] number, [1] time, [2] full path, [3] extension
                // or the folder marker.
                string[] first = row(list.Items[0]);
                Assert.Equal("1", first[0]);
                Assert.True(DateTime.TryParse(first[1], out _));
                Assert.Equal(new[] { file, ".txt" }, first.Skip(2));
                string[] second = row(list.Items[1]);
                Assert.Equal(new[] { "2", folder, "フォルダ" }, new[] { second[0], second[2], second[3] });
            }
        }

        [Fact]
        public void ExcludedExtensionAndPathAreNotListed()
        {
            string skipped = Path.Combine(this.watched, "skip");
            Directory.CreateDirectory(skipped);
            // Only the path is changed, so this relies on the default Settings extensions covering
            // .tmp and .TMP.
            this.writeSettings(s => s.ExcludePath = skipped);
            using (MainWindow window = startMainWindow())
            {
                File.WriteAllText(Path.Combine(this.watched, "a.tmp"), "x");
                File.WriteAllText(Path.Combine(this.watched, "b.TMP"), "x");
                File.WriteAllText(Path.Combine(skipped, "c.txt"), "x");
                // Monoでは通知が並行して届くため、除外されるものを先に処理させる
                System.Threading.Thread.Sleep(300);
                string kept = Path.Combine(this.watched, "d.txt");
                File.WriteAllText(kept, "x");

                ListView list = listOf(window);
                // Waiting for the kept file as the last row is taken to mean the earlier, excluded
                // notifications were already handled, so the next line can require it to be the
                // only row.
                Assert.True(pumpUntil(() => list.Items.Count > 0 && row(list.Items[list.Items.Count - 1])[2] == kept));
                Assert.Equal(new[] { kept }, list.Items.Cast<ListViewItem>().Select(i => row(i)[2]));
            }
        }

        [Fact]
        public void SearchFiltersRowsAndSetsLabel()
        {
            this.writeSettings();
            using (MainWindow window = startMainWindow())
            {
                File.WriteAllText(Path.Combine(this.watched, "apple.txt"), "x");
                File.WriteAllText(Path.Combine(this.watched, "banana.log"), "x");
                ListView list = listOf(window);
                Assert.True(pumpUntil(() => list.Items.Count == 2));

                TextBox search = field<TextBox>(window, "search_textbox");
                Label label = field<Label>(window, "search_result_label");
                // The filter applies as the text changes, so the label and rows are checked
                // without pumping.
                search.Text = "banana";
                Assert.Equal("1件ヒット", label.Text);
                Assert.Equal(Path.Combine(this.watched, "banana.log"), row(list.Items[0])[2]);
                Assert.Single(list.Items);

                // 検索中に作成されたものは、検索語を含む場合だけ表示される
                File.WriteAllText(Path.Combine(this.watched, "cherry.txt"), "x");
                File.WriteAllText(Path.Combine(this.watched, "banana2.txt"), "x");
                // Two rows: banana.log and banana2.txt; cherry.txt is recorded but hidden.
                Assert.True(pumpUntil(() => list.Items.Count == 2));
                Assert.Equal(Path.Combine(this.watched, "banana2.txt"), row(list.Items[1])[2]);

                search.Text = "zzz";
                Assert.Equal("見つかりませんでした。", label.Text);
                Assert.Empty(list.Items);

                search.Text = "";
                Assert.Equal("全件表示中", label.Text);
                // Clearing the search shows all four files, including cherry.txt, which arrived
                // while it was filtered out.
                Assert.Equal(4, list.Items.Count);
            }
        }

        [Fact]
        public void ExportWritesShiftJisCsvWithHeader()
        {
            this.writeSettings();
            using (MainWindow window = startMainWindow())
            {
                // The comma in the name forces the path field to be quoted in the CSV.
                string file = Path.Combine(this.watched, "テスト,1.txt");
                File.WriteAllText(file, "x");
                Assert.True(pumpUntil(() => listOf(window).Items.Count == 1));

                // 保存ダイアログの後ろの処理
                string csv = Path.Combine(this.watched, "out.csv");
                OtherPrograms.ConvertDataTableToCsv((DataTable)call(window, "getDataTableForListView"), csv, true);

                // Splitting on CRLF leaves an empty third element, so exactly one data row follows
                // the header and the file ends with a line break.
                string[] lines = File.ReadAllText(csv, Encoding.GetEncoding("Shift_JIS")).Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("No.,日時,ファイルパス,種類", lines[0]);
                // Only the path is quoted; the number, time and extension are written bare.
                Assert.Equal("1," + row(listOf(window).Items[0])[1] + ",\"" + file + "\",.txt", lines[1]);
                Assert.Equal("", lines[2]);
            }
        }

        [Fact]
        public void MinimizeHidesAndTrayMenuShowsAgain()
        {
            this.writeSettings();
            using (MainWindow window = startMainWindow())
            {
                window.WindowState = FormWindowState.Minimized;
                Assert.True(pumpUntil(() => window.WindowState == FormWindowState.Minimized));
                // Windowsでは最小化でClientSizeChangedが発生する（Monoでは発生しない）
                call(window, "MainWindow_ClientSizeChanged", window, EventArgs.Empty);
                // Minimizing hides the window and leaves only the tray icon.
                Assert.False(window.Visible);
                Assert.True(field<NotifyIcon>(window, "notifyIcon1").Visible);

                // The tray menu item both shows the window and restores it from minimized.
                field<ToolStripMenuItem>(window, "contextMenu_setting").PerformClick();
                Assert.True(window.Visible);
                Assert.True(pumpUntil(() => window.WindowState == FormWindowState.Normal));
            }
        }

        [Fact]
        public void AboutWindowOpensAndCloses()
        {
            this.writeSettings();
            using (MainWindow window = startMainWindow())
            {
                field<ToolStripMenuItem>(window, "introduction_ToolStripMenuItem").PerformClick();
                // Single also checks that exactly one about window is open.
                Introduction about = Application.OpenForms.OfType<Introduction>().Single();
                Assert.Equal("DriveWatcher", field<Label>(about, "label_title").Text);
                Assert.Equal("バージョン " + typeof(MainWindow).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, field<Label>(about, "label_version").Text);

                field<Button>(about, "button_close").PerformClick();
                // Closing the about window disposes it.
                Assert.True(about.IsDisposed);
            }
        }

        [Fact]
        public void AutoExportWritesListOnTickAndFollowsSettings()
        {
            this.writeSettings(s => s.AutoExportInterval = 2);
            using (MainWindow window = startMainWindow())
            {
                Timer timer = field<Timer>(window, "timer_autoExport");
                Assert.True(timer.Enabled);
                // The interval setting is in minutes: 2 becomes 2 × 60 × 1000 = 120000 ms.
                Assert.Equal(2 * 60 * 1000, timer.Interval);

                string file = Path.Combine(this.watched, "a.txt");
                File.WriteAllText(file, "x");
                Assert.True(pumpUntil(() => listOf(window).Items.Count == 1));
                // Timer.OnTick is protected, so reflection raises the Tick event now instead of
                // waiting two minutes.
                typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });

                // The timed export goes to export_file.csv beside the exe, which Dispose removes.
                string[] lines = File.ReadAllLines(Path.Combine(ExeFolder, "export_file.csv"), Encoding.GetEncoding("Shift_JIS"));
                Assert.Equal("No.,日時,ファイルパス,種類", lines[0]);
                Assert.StartsWith("1,", lines[1]);
                // With no comma in the name the path is unquoted here, unlike in the export test
                // above.
                Assert.EndsWith("," + file + ",.txt", lines[1]);

                // 設定画面で無効にされたら、再読み込みでタイマーが止まる
                this.writeSettings(s => { s.AutoExportUse = false; s.LastUpdateTime = "changed"; });
                call(window, "Form_Activated", window, EventArgs.Empty);
                Assert.False(timer.Enabled);
            }
        }
    }
}
