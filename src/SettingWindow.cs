/*
 * Shows the settings form. It loads a Settings object from a file next to the executable and fills
 * the controls from it, and each handler changes that one object and writes all of it back with
 * SettingControl.Save. Excluded extensions and paths are stored as comma-joined strings. They are
 * saved as soon as they are added or deleted, and so is the folder checkbox. The three drive slots
 * and the auto-export options are written only in FormClosing. The startup checkbox goes straight
 * to StartupControl and never touches the settings file. A reset to defaults sets default_flag,
 * which makes the closing handler skip its writes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PCWatcher
{
    public partial class SettingWindow : Form
    {
        /// <summary>
        /// Placeholder put first in every drive combo box. Any number of slots may hold it, and it
        /// is stored in UseDrive1-3 as this exact text, so the comparisons in initialize and
        /// comboBoxUseDriveCheck depend on it staying unchanged.
        /// </summary>
        private const string NOT_USE_DRIVE = "未使用";
        private const string APP_TITLE = "DriveWatcher";

        /// <summary>
        /// Index of the last clicked extension row, or -1 when none. The delete handler uses it as
        /// a position in the list split from ExcludeExtension, which works because the list view is
        /// rebuilt from that list in the same order.
        /// </summary>
        private int selectItemExtensionIndex = -1;
        private int selectItemPathIndex = -1;

        /// <summary>
        /// The single in-memory copy of the settings. Every handler edits it and saves the whole
        /// object, so a save also writes any pending edits made elsewhere on the form.
        /// </summary>
        private Settings settings;
        private string selectItemExtension;
        private string selectItemPath;
        private string settingsFilePath;

        /// <summary>
        /// Set only after a reset to defaults. FormClosing then returns at once, so the drive and
        /// export values still shown in the controls don't overwrite the freshly saved defaults.
        /// </summary>
        private bool default_flag = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingWindow()
        {
            // InitializeComponent must run first, because initialize sets properties on the
            // controls it creates.
            InitializeComponent();
            this.initialize();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void initialize()
        {
            this.Text = APP_TITLE + " : " + "設定";

            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;

            // The settings file is resolved against the executable's folder rather than the
            // working directory, so it is found no matter where the program is started from.
            var fullpath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            this.settingsFilePath = Path.Combine(fullpath, SettingControl.getSettingsFileName());

            //ファイルから設定値を取得
            this.settings = SettingControl.Load(this.settingsFilePath);


            //サブフォルダ格納状態
            if (this.settings.ExcludeFolder == true) this.checkBox_exclude_folder.Checked = true;
            else this.checkBox_exclude_folder.Checked = false;


            //ドラグプルダウン
            comboBox_drive1.Items.Add(NOT_USE_DRIVE);
            comboBox_drive2.Items.Add(NOT_USE_DRIVE);
            comboBox_drive3.Items.Add(NOT_USE_DRIVE);

            // Drives are listed only once, when the form opens, as root strings such as "C:\".
            string[] drivenames = Directory.GetLogicalDrives();

            foreach (var drivename in drivenames)
            {
                comboBox_drive1.Items.Add(drivename);
                comboBox_drive2.Items.Add(drivename);
                comboBox_drive3.Items.Add(drivename);
            }

            // If a saved drive is not among the items (for example, it is not connected now), the
            // box is left with nothing selected. FormClosing then sees a null SelectedItem and
            // keeps the saved drive.
            if (this.settings.UseDrive1 == NOT_USE_DRIVE) comboBox_drive1.SelectedItem = NOT_USE_DRIVE;
            else comboBox_drive1.SelectedItem = this.settings.UseDrive1;

            if (this.settings.UseDrive2 == NOT_USE_DRIVE) comboBox_drive2.SelectedItem = NOT_USE_DRIVE;
            else comboBox_drive2.SelectedItem = this.settings.UseDrive2;

            if (this.settings.UseDrive3 == NOT_USE_DRIVE) comboBox_drive3.SelectedItem = NOT_USE_DRIVE;
            else comboBox_drive3.SelectedItem = this.settings.UseDrive3;


            //スタートアップチェックボックスの状態を変更
            if (StartupControl.Search(System.Windows.Forms.Application.ExecutablePath) == true)
                this.checkBox_startup.Checked = true;
            else
                this.checkBox_startup.Checked = false;

            //自動エクスポート機能
            for (int i = 1; i < 31; i++)
            {
                // The items are boxed ints 1 to 30, which is why FormClosing casts SelectedItem to
                // int. A stored interval outside that range matches no item and leaves nothing
                // selected.
                this.comboBox_autoExport_interval.Items.Add(i);
            }

            if (this.settings.AutoExportUse == true)
            {
                this.checkBox_autoExport.Checked = true;
                this.comboBox_autoExport_interval.SelectedItem = this.settings.AutoExportInterval;
            }
            else
            {
                this.checkBox_autoExport.Checked = false;
                // The box is disabled and has no selection, so closing keeps the stored interval
                // unchanged.
                this.comboBox_autoExport_interval.Enabled = false;
            }


            //除外拡張子リスト定義
            this.listView_setting_extension.FullRowSelect = true;
            this.listView_setting_extension.GridLines = true;
            this.listView_setting_extension.View = View.Details;

            // The number column is 40 wide and the value column 410; together they fit inside the
            // 467-wide list view.
            ColumnHeader no_ColumnExtension = new ColumnHeader();
            ColumnHeader extension_ColumnExtension = new ColumnHeader();

            no_ColumnExtension.Text = "No.";
            no_ColumnExtension.Width = 40;
            extension_ColumnExtension.Text = "拡張子";
            extension_ColumnExtension.Width = 410;

            ColumnHeader[] Extension_columnHeaders = new ColumnHeader[] { no_ColumnExtension, extension_ColumnExtension };

            this.listView_setting_extension.Columns.AddRange(Extension_columnHeaders);
            // This handler is attached here rather than in the designer, and it reads FocusedItem
            // to find the clicked row.
            this.listView_setting_extension.Click += new EventHandler(this.listView_extension_ItemClick);

            //除外拡張子
            this.listView_extension_reload();

            //除外パスリスト定義
            this.listView_setting_path.FullRowSelect = true;
            this.listView_setting_path.GridLines = true;
            this.listView_setting_path.View = View.Details;

            ColumnHeader no_Columnpath = new ColumnHeader();
            ColumnHeader path_ColumnPath = new ColumnHeader();

            no_Columnpath.Text = "No.";
            no_Columnpath.Width = 40;
            path_ColumnPath.Text = "ファイルパス";
            path_ColumnPath.Width = 410;

            ColumnHeader[] path_columnHeaders = new ColumnHeader[] { no_Columnpath, path_ColumnPath };

            this.listView_setting_path.Columns.AddRange(path_columnHeaders);
            this.listView_setting_path.Click += new EventHandler(this.listView_path_ItemClick);

            //除外パス
            this.listView_path_reload();
        }



        /// <summary>
        /// 設定画面終了時にコール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After a reset, skip every write below.
            if (default_flag == true) return;

            //ドライブ決定
            if (this.comboBoxUseDriveCheck() == true)
            {
                bool flag = false;
                // Each slot is written only when it differs, and the file is saved once if any
                // slot changed.
                // 選択の無いボックス（接続されていないドライブ）は保存済みのドライブのままにする
                if (this.comboBox_drive1.SelectedItem != null && this.settings.UseDrive1 != this.comboBox_drive1.SelectedItem.ToString())
                {
                    this.settings.UseDrive1 = this.comboBox_drive1.SelectedItem.ToString();
                    flag = true;
                }

                if (this.comboBox_drive2.SelectedItem != null && this.settings.UseDrive2 != this.comboBox_drive2.SelectedItem.ToString())
                {
                    this.settings.UseDrive2 = this.comboBox_drive2.SelectedItem.ToString();
                    flag = true;
                }

                if (this.comboBox_drive3.SelectedItem != null && this.settings.UseDrive3 != this.comboBox_drive3.SelectedItem.ToString())
                {
                    this.settings.UseDrive3 = this.comboBox_drive3.SelectedItem.ToString();
                    flag = true;
                }

                if (flag == true) SettingControl.Save(this.settingsFilePath, this.settings);
            }
            else
            {
                // The close is cancelled and no drive slot is written. The auto-export block below
                // still runs, however, so its changes may be saved while the form stays open.
                MessageBox.Show("監視するドライブが重複しています。別のドライブを指定、または未使用を選択してください。", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                e.Cancel = true;
            }

            //自動エクスポート設定
            bool exportChanged = false;
            // Compared with the stored value, so a save happens only when the user actually
            // changed the option.
            if (this.settings.AutoExportUse != this.checkBox_autoExport.Checked)
            {
                this.settings.AutoExportUse = this.checkBox_autoExport.Checked;
                exportChanged = true;
            }

            // SelectedItem is null when auto-export was off at load (the box is disabled with no
            // selection) or when the stored interval was out of range; either way the stored
            // interval is kept.
            if (this.comboBox_autoExport_interval.SelectedItem != null && this.settings.AutoExportInterval != (int)this.comboBox_autoExport_interval.SelectedItem)
            {
                this.settings.AutoExportInterval = (int)this.comboBox_autoExport_interval.SelectedItem;
                exportChanged = true;
            }

            // This is a separate save from the drive save, so one close can write the file twice.
            if (exportChanged == true) SettingControl.Save(this.settingsFilePath, this.settings);
        }

        /// <summary>
        /// ドライブ指定コンボボックスのチェック
        /// 複数ドライブが同じ場合、エラーとします
        /// </summary>
        /// <returns></returns>
        private bool comboBoxUseDriveCheck()
        {
            // NOT_USE_DRIVE may appear in any number of boxes; only real drives must be distinct.
            // For example, "C:\", NOT_USE_DRIVE, NOT_USE_DRIVE passes, while "C:\", "D:\", "C:\"
            // fails. 選択の無いボックスは重複の判定から外す。
            bool flag = true;
            string drive = comboBox_drive1.SelectedItem?.ToString();
            if (drive != null && drive != NOT_USE_DRIVE)
            {
                // Each pair is tested from both sides; the result is the same, and a single match
                // is enough to fail.
                if (drive == comboBox_drive2.SelectedItem?.ToString()) flag = false;
                if (drive == comboBox_drive3.SelectedItem?.ToString()) flag = false;
            }

            drive = comboBox_drive2.SelectedItem?.ToString();
            if (drive != null && drive != NOT_USE_DRIVE)
            {
                if (drive == comboBox_drive1.SelectedItem?.ToString()) flag = false;
                if (drive == comboBox_drive3.SelectedItem?.ToString()) flag = false;
            }

            drive = comboBox_drive3.SelectedItem?.ToString();
            if (drive != null && drive != NOT_USE_DRIVE)
            {
                if (drive == comboBox_drive1.SelectedItem?.ToString()) flag = false;
                if (drive == comboBox_drive2.SelectedItem?.ToString()) flag = false;
            }

            return flag;
        }

        /// <summary>
        /// フォルダのログ出力チェックボックス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkbox_exclude_folder_Check(object sender, EventArgs e)
        {
            // This runs on every change of Checked, including the assignment in initialize. So
            // when ExcludeFolder is already true, opening the form saves the file once.
            CheckBox chk = (CheckBox)sender;

            //チェックボックスにチェックがついた時
            if (chk.Checked) this.settings.ExcludeFolder = true;

            //チェックがなくなった時
            else this.settings.ExcludeFolder = false;

            SettingControl.Save(this.settingsFilePath, this.settings);
        }

        /// <summary>
        /// スタートアップチェックボックス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkbox_startup_Check(object sender, EventArgs e)
        {
            //Senderにセンダを代入、CheckBox型にキャスト
            CheckBox chk = (CheckBox)sender;

            //チェックボックスにチェックがついた時
            if (chk.Checked) StartupControl.Add(System.Windows.Forms.Application.ExecutablePath);

            //チェックがなくなった時
            else StartupControl.Remove(System.Windows.Forms.Application.ExecutablePath);
        }

        /// <summary>
        /// 除外ファイルパスリスト再読込
        /// </summary>
        private void listView_path_reload()
        {
            // Rows are cleared and rebuilt, numbered from 1. Row index 0 matches element 0 of the
            // split list, the mapping both delete handlers rely on.
            this.listView_setting_path.Items.Clear();

            var list = CommonControls.getListValueToComma(this.settings.ExcludePath);
            int i = 1;
            string[] line;

            foreach (var val in list)
            {
                line = new string[] { i.ToString(), val };
                listView_setting_path.Items.Add(new ListViewItem(line));
                i++;
            }

        }

        /// <summary>
        /// 除外ファイルパス追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_setting_path_add_Click(object sender, EventArgs e)
        {
            // Empty text adds nothing, yet the settings are still saved and the list is reloaded.
            if (this.textBox_setting_path.Text != "")
            {
                string value = this.textBox_setting_path.Text;
                // The new path is appended to the comma-joined string through CommonControls; no
                // check for duplicates is made here.
                this.settings.ExcludePath = CommonControls.addCommaValue(this.settings.ExcludePath, value);
            }

            SettingControl.Save(this.settingsFilePath, this.settings);

            this.listView_path_reload();
            this.textBox_setting_path.Text = "";

        }

        /// <summary>
        /// 除外ファイルパス削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_setting_path_delete_Click(object sender, EventArgs e)
        {
            // With no row clicked since the last delete, the button does nothing.
            if (this.selectItemPathIndex == -1) return;

            var list = CommonControls.getListValueToComma(this.settings.ExcludePath);
            // The index is the clicked row's position, valid because the list view was built from
            // this same split.
            list.RemoveAt(this.selectItemPathIndex);

            // The shortened list is joined back into one string before saving.
            this.settings.ExcludePath = CommonControls.getCommaValueToList(list);

            SettingControl.Save(settingsFilePath, this.settings);

            this.listView_path_reload();

            // The selection is reset, because the rows have shifted and the old index may now
            // point to another entry or past the end.
            this.selectItemPathIndex = -1;
            this.textBox_setting_path.Text = "";
        }

        /// <summary>
        /// 除外パスリストビュークリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_path_ItemClick(object sender, EventArgs e)
        {
            ListView clickedList = (ListView)sender;

            // SubItems[0] is the row number, so [1] holds the path itself. It is copied to the
            // text box, where it can be seen before deleting.
            this.selectItemPath = clickedList.FocusedItem.SubItems[1].Text;
            this.selectItemPathIndex = clickedList.FocusedItem.Index;

            this.textBox_setting_path.Text = this.selectItemPath;
            // The delete button is enabled once a row has been clicked.
            this.button_setting_path_delete.Enabled = true;

        }

        /// <summary>
        /// 除外拡張子リスト再読込
        /// </summary>
        private void listView_extension_reload()
        {
            this.listView_setting_extension.Items.Clear();

            var list = CommonControls.getListValueToComma(this.settings.ExcludeExtension);
            int i = 1;
            string[] line;

            foreach (var val in list)
            {
                line = new string[] { i.ToString(), val };
                listView_setting_extension.Items.Add(new ListViewItem(line));
                i++;
            }
        }

        /// <summary>
        /// 除外拡張子追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_setting_extension_add_Click(object sender, EventArgs e)
        {
            if (this.textBox_setting_extension.Text != "")
            {
                string value = this.textBox_setting_extension.Text;

                // The non-empty check above keeps value[0] in range. A leading dot is added when
                // it is missing, so "txt" is stored as ".txt" while ".log" is stored unchanged.
                if (value[0] == '.') this.settings.ExcludeExtension = CommonControls.addCommaValue(this.settings.ExcludeExtension, value);
                else
                {
                    value = "." + value;
                    this.settings.ExcludeExtension = CommonControls.addCommaValue(this.settings.ExcludeExtension, value);
                }
            }

            SettingControl.Save(this.settingsFilePath, this.settings);

            listView_extension_reload();
            this.textBox_setting_extension.Text = "";
        }

        /// <summary>
        /// 除外拡張子削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_setting_extension_delete_Click(object sender, EventArgs e)
        {
            // Same guard as the path delete: nothing happens unless a row was clicked.
            if (this.selectItemExtensionIndex == -1) return;

            var list = CommonControls.getListValueToComma(this.settings.ExcludeExtension);
            // The clicked row index removes the matching element from the split extension list.
            list.RemoveAt(this.selectItemExtensionIndex);

            this.settings.ExcludeExtension = CommonControls.getCommaValueToList(list);

            SettingControl.Save(this.settingsFilePath, this.settings);

            this.listView_extension_reload();

            this.selectItemExtensionIndex = -1;
            this.textBox_setting_extension.Text = "";
        }

        /// <summary>
        /// 除外拡張子リストビュークリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_extension_ItemClick(object sender, EventArgs e)
        {
            ListView clickedList = (ListView)sender;

            // Column 1 holds the extension, with its leading dot, as it was stored.
            this.selectItemExtension = clickedList.FocusedItem.SubItems[1].Text;
            this.selectItemExtensionIndex = clickedList.FocusedItem.Index;

            this.textBox_setting_extension.Text = this.selectItemExtension;
            this.button_setting_extension_delete.Enabled = true;

        }

        /// <summary>
        /// デフォルトに戻すボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_default_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, since the current values cannot be brought back
            // afterwards.
            var select = MessageBox.Show("設定値をデフォルトの状態に復元します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (select == System.Windows.Forms.DialogResult.Yes)
            {
                // A new Settings object supplies the defaults, which are saved right away. The
                // controls are not refreshed, because the form closes next.
                this.settings = new Settings();
                SettingControl.Save(this.settingsFilePath, this.settings);
                // The flag must be set before Close, since Close raises FormClosing, which checks
                // it.
                this.default_flag = true;
                this.Close();
            }
        }
    }
}
