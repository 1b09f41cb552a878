/*
 * xUnit tests for SettingWindow: they set its combo boxes, text boxes and check boxes directly,
 * call its private handlers by name, and read settings.config back to see what was saved. Some
 * keep a MainWindow running and activate it afterwards to show that the saved settings change what
 * it lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PCWatcher.Tests
{
    public class SettingWindowTests : WindowTest
    {
        /// <summary>
        /// Showing and pumping once lets the window's load handling run before a test touches its
        /// controls.
        /// </summary>
        private static SettingWindow openSettingWindow()
        {
            SettingWindow window = new SettingWindow();
            window.Show();
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// ドライブを選ぶ（一時フォルダはこの機械のドライブとして一覧に加える）
        /// </summary>
        private static void selectDrive(SettingWindow window, string comboBox, string drive)
        {
            ComboBox combo = field<ComboBox>(window, comboBox);
            // Adding only when absent avoids a second entry when the same value, such as the
            // empty-slot marker, is selected again.
            if (!combo.Items.Contains(drive)) combo.Items.Add(drive);
            combo.SelectedItem = drive;
        }

        private static void clickRow(SettingWindow window, string listView, int index)
        {
            ListView list = field<ListView>(window, listView);
            list.Items[index].Focused = true;
            // The handler name comes from the list name: listView_setting_extension gives
            // listView_extension_ItemClick; the row is focused first and the list is passed as
            // sender.
            call(window, listView.Replace("setting_", "") + "_ItemClick", list, EventArgs.Empty);
        }

        [Fact]
        public void ExcludeFolderIsSavedOnCloseAndAppliedAfterReload()
        {
            this.writeSettings();
            using (MainWindow main = startMainWindow())
            {
                SettingWindow window = openSettingWindow();
                selectDrive(window, "comboBox_drive1", this.watched);
                field<CheckBox>(window, "checkBox_exclude_folder").Checked = true;
                // Closing saves the settings and disposes the window; the main window only picks
                // them up when Form_Activated runs.
                window.Close();
                Assert.True(window.IsDisposed);
                Assert.True(readSettings().ExcludeFolder);

                call(main, "Form_Activated", main, EventArgs.Empty);
                Directory.CreateDirectory(Path.Combine(this.watched, "dir"));
                // The pause lets the folder's notification be handled before the file's, so the
                // single row shows the folder was left out.
                Thread.Sleep(300);
                string file = Path.Combine(this.watched, "a.txt");
                File.WriteAllText(file, "x");
                ListView list = listOf(main);
                Assert.True(pumpUntil(() => list.Items.Count > 0));
                Assert.Equal(new[] { file }, list.Items.Cast<ListViewItem>().Select(i => row(i)[2]));
            }
        }

        [Fact]
        public void ExtensionIsAddedWithDotAndDeleted()
        {
            // Starting empty checks that the first addition leaves no leading comma.
            this.writeSettings(s => s.ExcludeExtension = "");
            using (SettingWindow window = openSettingWindow())
            {
                TextBox box = field<TextBox>(window, "textBox_setting_extension");
                box.Text = "log";
                call(window, "button_setting_extension_add_Click", null, EventArgs.Empty);
                // A missing dot is added: log is stored as .log.
                Assert.Equal(".log", readSettings().ExcludeExtension);
                box.Text = ".txt";
                call(window, "button_setting_extension_add_Click", null, EventArgs.Empty);
                // Adding .txt a second time leaves the value unchanged, so duplicates are refused.
                call(window, "button_setting_extension_add_Click", null, EventArgs.Empty);
                Assert.Equal(".log,.txt", readSettings().ExcludeExtension);

                clickRow(window, "listView_setting_extension", 0);
                // Clicking a row copies its value into the text box, and the delete button then
                // removes that entry.
                Assert.Equal(".log", box.Text);
                call(window, "button_setting_extension_delete_Click", null, EventArgs.Empty);
                Assert.Equal(".txt", readSettings().ExcludeExtension);
                Assert.Single(field<ListView>(window, "listView_setting_extension").Items);
            }
        }

        [Fact]
        public void PathIsAddedAndDeleted()
        {
            this.writeSettings(s => s.ExcludePath = "");
            using (SettingWindow window = openSettingWindow())
            {
                TextBox box = field<TextBox>(window, "textBox_setting_path");
                box.Text = "/a";
                call(window, "button_setting_path_add_Click", null, EventArgs.Empty);
                box.Text = "/b";
                call(window, "button_setting_path_add_Click", null, EventArgs.Empty);
                // Paths are stored as typed, without the dot handling used for extensions.
                Assert.Equal("/a,/b", readSettings().ExcludePath);

                clickRow(window, "listView_setting_path", 1);
                call(window, "button_setting_path_delete_Click", null, EventArgs.Empty);
                Assert.Equal("/a", readSettings().ExcludePath);
                Assert.Equal("/a", field<ListView>(window, "listView_setting_path").Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void DriveIsCheckedSavedAndWatchedAfterReload()
        {
            this.writeSettings(s => s.UseDrive1 = "未使用");
            using (MainWindow main = startMainWindow())
            {
                SettingWindow window = openSettingWindow();
                string drive = Directory.GetLogicalDrives()[0];
                selectDrive(window, "comboBox_drive1", drive);
                selectDrive(window, "comboBox_drive3", drive);
                // The same drive in slots 1 and 3 fails the duplicate check; clearing slot 3 makes
                // it pass.
                Assert.False((bool)call(window, "comboBoxUseDriveCheck"));
                selectDrive(window, "comboBox_drive3", "未使用");
                Assert.True((bool)call(window, "comboBoxUseDriveCheck"));

                selectDrive(window, "comboBox_drive1", "未使用");
                selectDrive(window, "comboBox_drive2", this.watched);
                window.Close();
                Assert.True(window.IsDisposed);
                // The folder is saved in the slot it was chosen for, UseDrive2.
                Assert.Equal(this.watched, readSettings().UseDrive2);

                call(main, "Form_Activated", main, EventArgs.Empty);
                string file = Path.Combine(this.watched, "a.txt");
                File.WriteAllText(file, "x");
                Assert.True(pumpUntil(() => listOf(main).Items.Count == 1));
                Assert.Equal(file, row(listOf(main).Items[0])[2]);
            }
        }

        /// <summary>
        /// 一覧に無いドライブ（接続されていないドライブ）はボックスが空のまま閉じても保存済みの値が残る
        /// </summary>
        [Fact]
        public void DisconnectedDrivesAreKeptOnClose()
        {
            // A path that is neither in the drive list nor created on disk.
            string other = this.watched + "_2";
            string drive = Directory.GetLogicalDrives()[0];
            this.writeSettings(s => s.UseDrive2 = other);
            using (SettingWindow window = openSettingWindow())
            {
                // The watched folder from UseDrive1 is not among the listed drives, so the box
                // starts with nothing selected.
                Assert.Null(field<ComboBox>(window, "comboBox_drive1").SelectedItem);
                selectDrive(window, "comboBox_drive3", drive);
                window.Close();
                Assert.True(window.IsDisposed);
            }
            Settings settings = readSettings();
            // Slots 1 and 2 keep their stored values though their boxes were empty; slot 3 takes
            // the chosen drive.
            Assert.Equal(new[] { this.watched, other, drive }, new[] { settings.UseDrive1, settings.UseDrive2, settings.UseDrive3 });
        }

        [Fact]
        public void StartupBoxShowsExistingShortcutAndUntickRemovesIt()
        {
            this.writeSettings();
            // The shortcut looked for is the exe name without extension plus .lnk in the user's
            // Startup folder.
            string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".lnk");
            File.WriteAllText(shortcut, "");
            using (SettingWindow window = openSettingWindow())
            {
                CheckBox box = field<CheckBox>(window, "checkBox_startup");
                // An empty file with that name is enough for the box to show as ticked.
                Assert.True(box.Checked);
                box.Checked = false;
                // Unticking deletes the shortcut at once, before the window closes.
                Assert.False(File.Exists(shortcut));
            }
        }
    }
}
