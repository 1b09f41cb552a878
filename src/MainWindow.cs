/*
 * Watches up to three configured folder trees for newly created entries and lists each one with a
 * running number, a time, its full path and its kind. The constructor runs InitializeComponent,
 * then Initialize, which loads settings through settings_reload, and then starts one
 * FileSystemWatcher per used slot. Each Created event goes through watcher_Changed, then
 * checkExclude and createItem, which appends to listViewDto; the row is then posted to listView.
 * Search text rebuilds listView from listViewDto and sets searchMode, which watcher_Changed reads.
 * Form_Activated reloads the settings file and rebuilds watchers whose slot changed; closing only
 * hides the window to the tray.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PCWatcher.Properties;

namespace PCWatcher
{
    public class MainWindow : Form
    {
        /// <summary>
        /// These four header texts are also the DataTable column names in getDataTableForListView,
        /// so the exported CSV columns match the on-screen headers.
        /// </summary>
        private const string COLUMN_NUMBER_NAME = "No.";
        private const string COLUMN_DATETIME_NAME = "日時";
        private const string COLUMN_PATH_NAME = "ファイルパス";
        private const string COLUMN_TYPE_NAME = "種類";
        private const string APP_TITLE = "DriveWatcher";
        /// <summary>
        /// search_textbox_TextChanged ignores text equal to this placeholder, so showing it never
        /// triggers a search.
        /// </summary>
        private const string SEARCH_DEFAULT_VALUE = "任意の文字列を検索できます。";
        /// <summary>
        /// Replaced by each settings_reload; Form_Activated compares its LastUpdateTime with a
        /// fresh load from the file.
        /// </summary>
        private Settings settings;

        /// <summary>
        /// Compared by exact, case-sensitive equality with Path.GetExtension output, so entries
        /// must carry the leading dot, e.g. ".tmp"; ".TMP" would not match it.
        /// </summary>
        List<string> list_exclude_extension; //拡張子のexcludeリスト
        /// <summary>
        /// Entries are matched as plain string prefixes of the created path by checkExclude.
        /// </summary>
        List<string> list_exclude_path;      //pathのexcludeリスト
        /// <summary>
        /// Grows by one for every accepted event and is not cleared in this class; search rebuilds
        /// read from it, so rows hidden by a filter come back when the filter is cleared.
        /// </summary>
        List<ListViewDto> listViewDto = new List<ListViewDto>(); //ウォッチ中のフォルダが作成されたらListViewに表示されているすべての項目 ※fullPathで検索可能
        /// <summary>
        /// Read by createItem and then incremented, so the first row is 1; it keeps counting even
        /// for rows a filter hides.
        /// </summary>
        int number = 1;  //listView内の連番用カウンター
        /// <summary>
        /// Null until a row is clicked; the open buttons start disabled so openFolder and openFile
        /// are not reached through them before this is set.
        /// </summary>
        string selectItemFullPath;      //選択中のファイルパス
        string settingsFilePath;        //設定ファイルファイル
        /// <summary>
        /// True while the search box holds non-empty text; watcher_Changed then adds a new row only
        /// if it matches that text.
        /// </summary>
        bool searchMode = false;    //ヒットワード機能で検索中かどうかのフラグ

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button button_folder;
        private System.Windows.Forms.Button button_file;
        private System.Windows.Forms.TextBox textBox_fullPath;
        private System.Windows.Forms.CheckBox checkBox_autoScroll;
        private System.Windows.Forms.ToolStripMenuItem エクスポートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 閉じるToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem_setting;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.TextBox search_textbox;
        private System.Windows.Forms.Label search_result_label;
        private System.Windows.Forms.PictureBox search_delete_button;
        private System.Windows.Forms.PictureBox fullpath_delete_button;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem help_ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem introduction_ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contextMenu_setting;
        private System.Windows.Forms.ToolStripMenuItem contextMenu_exit;
        private System.Windows.Forms.Timer timer_autoExport;
        /// <summary>
        /// Owns notifyIcon1, contextMenuStrip1 and timer_autoExport, which Dispose releases through
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// メインフォームのコンストラクタ
        /// </summary>
        public MainWindow()
        {
            // Must come first: Initialize and settings_reload configure listView, the buttons and
            // timer_autoExport, which this call creates.
            this.InitializeComponent();

            // Loads settings, which the watcher setup below reads.
            Initialize();//初期化

            // Any exception while starting watchers is swallowed; a slot after the one that threw
            // is then not started. For example, the Path setter throws for a folder that does not
            // exist.
            try
            {
                //==========================================
                //フォルダAの監視を開始する。
                //==========================================
                if (settings.UseDrive1 != "未使用")
                {
                    // A slot holding the sentinel string is skipped and its watcher stays null.
                    watcher1 = new System.IO.FileSystemWatcher();//watcherを初期化、
                    watcher1.Path = settings.UseDrive1;//監視対象のフォルダのパスをプロパティに設定
                    // Reports entries created anywhere below the configured folder, not just
                    // directly in it.
                    watcher1.IncludeSubdirectories = true;
                    // All three watchers share one handler, so rows from every slot go into the
                    // same list and numbering.
                    watcher1.Created += new FileSystemEventHandler(watcher_Changed);//監視対象のフォルダに対する処理を登録
                    // Set last, after Path and the handler, so no event is raised before the
                    // handler is attached.
                    watcher1.EnableRaisingEvents = true;//監視開始

                }

                //==========================================
                //フォルダBの監視を開始する。
                //==========================================
                if (settings.UseDrive2 != "未使用")
                {
                    // Same setup as slot 1 for the second configured folder.
                    watcher2 = new System.IO.FileSystemWatcher();//watcherを初期化、
                    watcher2.Path = settings.UseDrive2;//監視対象のフォルダのパスをプロパティに設定
                    watcher2.IncludeSubdirectories = true;
                    watcher2.Created += new FileSystemEventHandler(watcher_Changed);//監視対象のフォルダに対する処理を登録
                    watcher2.EnableRaisingEvents = true;//監視開始
                }

                //==========================================
                //フォルダCの監視を開始する。
                //==========================================
                if (settings.UseDrive3 != "未使用")
                {
                    // Same setup as slot 1 for the third configured folder.
                    watcher3 = new System.IO.FileSystemWatcher();//watcherを初期化、
                    watcher3.Path = settings.UseDrive3;//監視対象のフォルダのパスをプロパティに設定
                    watcher3.IncludeSubdirectories = true;
                    watcher3.Created += new FileSystemEventHandler(watcher_Changed);//監視対象のフォルダに対する処理を登録
                    watcher3.EnableRaisingEvents = true;//監視開始
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Initialize()
        {
            //タイトル
            this.Text = APP_TITLE;

            //ウィンドウの最大化を無効にする
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Together with FixedSingle, this keeps the window at the fixed size for which
            // InitializeComponent placed controls at absolute positions.
            this.MaximizeBox = false;

            //設定ファイルのパスを設定
            string applicationFolderPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Lives beside the executable; timer_autoExport_Tick writes its CSV into the same
            // folder.
            this.settingsFilePath = Path.Combine(applicationFolderPath, SettingControl.getSettingsFileName());

            //設定ファイルをロード、無い場合は設定ファイルを作成する。
            settings_reload();

            //ListViewの設定
            listView.FullRowSelect = true;
            // Column widths 40+120+420+80 = 660 fit inside the 682-pixel-wide list.
            listView.GridLines = true;
            listView.View = View.Details;
            ColumnHeader header1 = new ColumnHeader();
            ColumnHeader header2 = new ColumnHeader();
            ColumnHeader header3 = new ColumnHeader();
            ColumnHeader header4 = new ColumnHeader();
            header1.Text = COLUMN_NUMBER_NAME;
            header1.Width = 40;
            header2.Text = COLUMN_DATETIME_NAME;
            header2.Width = 120;
            header3.Text = COLUMN_PATH_NAME;
            header3.Width = 420;
            header4.Text = COLUMN_TYPE_NAME;
            header4.Width = 80;
            ColumnHeader[] head = {header1,header2,header3,header4};
            listView.Columns.AddRange(head);
            // The handler takes the path from FocusedItem's third subitem, the path column.
            this.listView.Click += listView_ItemClick;
            this.listView.DoubleClick += listView_ItemDoubleClick;
            // Shows the full path as a tooltip, which helps when the path column is too narrow.
            this.listView.ItemMouseHover += listView_ItemMouseHover;

            //ボタンのDisable設定
            this.button_file.Enabled = false;
            // Both stay disabled until listView_ItemClick or listView_ItemDoubleClick sets
            // selectItemFullPath.
            this.button_folder.Enabled = false;

            //ヒットワード機能のラベルと入力欄をデフォルト設定
            this.search_result_label.Text = "全件表示中";
            // Setting this raises TextChanged, but the handler ignores the placeholder, so the
            // list is not filtered.
            this.search_textbox.Text = SEARCH_DEFAULT_VALUE;
            this.search_textbox.ForeColor = System.Drawing.Color.Gray;

        }



        /// <summary>
        /// リストビューのDataTableを取得する。
        /// </summary>
        /// <returns></returns>
        private DataTable getDataTableForListView()
        {
            // Copies only the rows currently in listView, so an export taken while a search is
            // active contains just the matching rows.
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            // Every column is typed as string because the values are copied as display text.
            dt.Columns.Add(COLUMN_NUMBER_NAME, Type.GetType("System.String"));
            dt.Columns.Add(COLUMN_DATETIME_NAME, Type.GetType("System.String"));
            dt.Columns.Add(COLUMN_PATH_NAME, Type.GetType("System.String"));
            dt.Columns.Add(COLUMN_TYPE_NAME, Type.GetType("System.String"));

            // Subitem indices 0 to 3 follow the order in which createItem and setListView build
            // each row.
            for (int i = 0; i < listView.Items.Count; i++)
            {
                DataRow row = dt.NewRow();
                row[COLUMN_NUMBER_NAME] = listView.Items[i].SubItems[0].Text;
                row[COLUMN_DATETIME_NAME] = listView.Items[i].SubItems[1].Text;
                row[COLUMN_PATH_NAME] = listView.Items[i].SubItems[2].Text;
                row[COLUMN_TYPE_NAME] = listView.Items[i].SubItems[3].Text;
                dt.Rows.Add(row);
            }
            // Only the table is returned to callers, not ds1.
            ds1.Tables.Add(dt);
            dt.TableName = "PCWatcher";
            return dt;
        }

        /// <summary>
        /// エクスポート機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_export_Click(object sender, EventArgs e)
        {
            //csvファイルを保存するダイアログ。
            SaveFileDialog sfd = new SaveFileDialog();
            // The same file name that the automatic export uses.
            sfd.FileName = "export_file.csv";
            //ダイアログの表示
            sfd.Filter = "CSVファイル(*.csv)|*.csv;|すべてのファイル(*.*)|*.*";
            sfd.Title = "保存先のファイルを選択してください";
            // Nothing is written if the dialog is cancelled.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                DataTable dt = getDataTableForListView();
                // Writes to the path the user chose; the meaning of the boolean argument is set by
                // ConvertDataTableToCsv.
                OtherPrograms.ConvertDataTableToCsv(dt, sfd.FileName, true);
            }
        }

        /// <summary>
        /// メニューの閉じるをクリックした時の挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_exit_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, and MainWindow_FormClosing
            // cancels it, so this hides the window to the tray rather than ending the process;
            // only contextMenu_exit_Click ends it.
            Application.Exit();
        }
        /// <summary>
        /// Called by Initialize at startup and by Form_Activated when the file's LastUpdateTime
        /// differs from the loaded one.
        /// </summary>
        private void settings_reload()
        {
            // On first run, defaults are written so that the Load in Form_Activated finds a file.
            if (!File.Exists(this.settingsFilePath))
            {
                this.settings = new Settings();
                SettingControl.Save(this.settingsFilePath, this.settings);
            }
            else
            {
                this.settings = SettingControl.Load(this.settingsFilePath);
            }

            //excludeパスのリストを作成
            list_exclude_extension = CommonControls.getListValueToComma(settings.ExcludeExtension);
            list_exclude_path = CommonControls.getListValueToComma(settings.ExcludePath);

            //自動エクスポートの間隔（分）と使用有無を設定
            this.timer_autoExport.Interval = this.settings.AutoExportInterval * 60 * 1000;
            // Starts or stops the timer to match the setting on every reload.
            this.timer_autoExport.Enabled = this.settings.AutoExportUse;
        }

        /// <summary>
        /// 自動エクスポート（exeと同じフォルダのexport_file.csvに書き出す）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_autoExport_Tick(object sender, EventArgs e)
        {
            // Like the menu export, this writes only what listView currently shows.
            DataTable dt = getDataTableForListView();
            // The target is export_file.csv in the folder that holds the settings file.
            OtherPrograms.ConvertDataTableToCsv(dt, Path.Combine(Path.GetDirectoryName(this.settingsFilePath), "export_file.csv"), true);
        }

        /// <summary>
        /// Runs on every activation, including when focus returns from SettingWindow, and picks up
        /// changes written to the settings file while this window was inactive.
        /// </summary>
        private void Form_Activated(object sender, EventArgs e)
        {
            // Loads a fresh copy only for comparison; this.settings is replaced only if the
            // timestamps differ.
            Settings settings_input = SettingControl.Load(this.settingsFilePath);
            //設定が変更されていた場合、処理。
            if (settings_input.LastUpdateTime != settings.LastUpdateTime)
            {
                //settings再読み込み。
                string use_path1 = settings.UseDrive1;
                // The old drive paths are captured before settings_reload replaces settings, so
                // each slot can be compared below.
                string use_path2 = settings.UseDrive2;
                string use_path3 = settings.UseDrive3;
                settings_reload();
                //ドライブの設定が変わっていたら、対象のドライブを監視するwatcherを設定し直す。
                if (settings.UseDrive1 != use_path1)
                {
                    // Null if the slot was unused until now; otherwise the old watcher stops
                    // raising events before a new one replaces it.
                    if (watcher1 != null)
                    {
                        watcher1.EnableRaisingEvents = false; //watcher停止;
                    }
                    // If the slot was switched to the sentinel, the old watcher stays stopped and
                    // no new one is made.
                    if (settings.UseDrive1 != "未使用")
                    {
                        watcher1 = new System.IO.FileSystemWatcher();//watcherを初期化、
                        watcher1.Path = settings.UseDrive1;//監視対象のフォルダのパスをプロパティに設定
                        watcher1.IncludeSubdirectories = true;
                        watcher1.Created += new FileSystemEventHandler(watcher_Changed);//監視対象のフォルダに対する処理を登録
                        watcher1.EnableRaisingEvents = true;//監視開始
                    }
                }
                // Same handling as slot 1 for the second folder.
                if (settings.UseDrive2 != use_path2)
                {
                    if (watcher2 != null)
                    {
                        watcher2.EnableRaisingEvents = false; //watcher停止;
                    }
                    if (settings.UseDrive2 != "未使用")
                    {
                        watcher2 = new System.IO.FileSystemWatcher();//watcherを初期化、
                        watcher2.Path = settings.UseDrive2;//監視対象のフォルダのパスをプロパティに設定
                        watcher2.IncludeSubdirectories = true;
                        watcher2.Created += new FileSystemEventHandler(watcher_Changed);//監視対象のフォルダに対する処理を登録
                        watcher2.EnableRaisingEvents = true;//監視開始
                    }
                }
                // Same handling as slot 1 for the third folder.
                if (settings.UseDrive3 != use_path3)
                {
                    if (watcher3 != null)
                    {
                        watcher3.EnableRaisingEvents = false; //watcher停止;
                    }
                    if (settings.UseDrive3 != "未使用")
                    {
                        watcher3 = new System.IO.FileSystemWatcher();//watcherを初期化、
                        watcher3.Path = settings.UseDrive3;//監視対象のフォルダのパスをプロパティに設定
                        watcher3.IncludeSubdirectories = true;
                        watcher3.Created += new FileSystemEventHandler(watcher_Changed);//監視対象のフォルダに対する処理を登録
                        watcher3.EnableRaisingEvents = true;//監視開始
                    }
                }
            }
        }

        /// <summary>
        /// クリックで選択中のパスをセットし、ボタンを有効化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemClick(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;
            //クリックが終わってからボタンのEnableをかえる
            selectItemFullPath = lv.FocusedItem.SubItems[2].Text;
            textBox_fullPath.Text = selectItemFullPath;
            //拡張子の有無でボタンを分岐
            if (Path.GetExtension(selectItemFullPath) == "")
            {
                button_file.Enabled = false;
            }
            else
            {
                button_file.Enabled = true;
            }
            button_folder.Enabled = true;

            //自動スクロールを無効にする。
            this.checkBox_autoScroll.Checked = false;
        }

        /// <summary>
        /// ダブルクリックで選択中のフォルダを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemDoubleClick(object sender, EventArgs e)
        {
            // Shares the selection logic of listView_ItemClick but also opens the item at once.
            ListView lv = (ListView)sender;
            selectItemFullPath = lv.FocusedItem.SubItems[2].Text;
            textBox_fullPath.Text = selectItemFullPath;
            button_folder.Enabled = true;

            //拡張子の有無でファイルが開くかフォルダが開くか分岐
            if (Path.GetExtension(selectItemFullPath) == "")
            {
                button_file.Enabled = false;
                this.openFolder();
            }
            else
            {
                button_file.Enabled = true;
                this.openFile();
            }
        }

        /// <summary>
        /// マウスオーバーでのツールチップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemMouseHover(Object sender, ListViewItemMouseHoverEventArgs e) {
			ToolTip toolTip = new ToolTip(); // ツールチップ
            // Uses the path column of the hovered row.
            toolTip.SetToolTip(this.listView, e.Item.SubItems[2].Text);
			toolTip.Active = true;
		}

        /// <summary>
        /// Each stays null while its slot is unused; Form_Activated replaces them when a drive
        /// setting changes.
        /// </summary>
        System.IO.FileSystemWatcher watcher1;
        System.IO.FileSystemWatcher watcher2;
        System.IO.FileSystemWatcher watcher3;
        /// <summary>
        /// 対象のドライブ内にオブジェクトが作成された際に呼ばれるイベント
        /// </summary>
        /// <param name="source">呼び出し元情報</param>
        /// <param name="e">イベントの情報</param>
        void watcher_Changed(object source, FileSystemEventArgs e)
        {
            // Only the Created event is subscribed, so no other change type reaches this handler.
            switch (e.ChangeType) {
                //作成
                case WatcherChangeTypes.Created:
                    // checkExclude returns true for paths that should be shown.
                    if (checkExclude(e.FullPath))
                    {
                        // With no SynchronizingObject set, watcher events arrive off the UI
                        // thread, so rows are posted to it with BeginInvoke.
                        if (this.listView.InvokeRequired)
                        {
                            //ListViewの行を追加
                            String[] items = createItem(e.FullPath);
                            if (!searchMode)
                            {
                                // Queued on the UI thread; the closure captures this event's own
                                // items array.
                                this.listView.BeginInvoke(new MethodInvoker(delegate { this.listView.Items.Add(new ListViewItem(items)); }));
                                if (this.checkBox_autoScroll.Checked)
                                {
                                    // Queued after the Add, and both run in order on the UI
                                    // thread, so Count - 1 is the row just added.
                                    this.listView.BeginInvoke(new MethodInvoker(delegate { this.listView.EnsureVisible(this.listView.Items.Count - 1); }));
                                }
                            }
                            //ヒットワード検索モードの時は、そのモードを考慮して表示する。
                            else
                            {
                                // Uses the same substring rule as searchListViewDto, so live rows
                                // match exactly as a rebuild would match them.
                                if (searchItems(items, search_textbox.Text))
                                {
                                    this.listView.BeginInvoke(new MethodInvoker(delegate { this.listView.Items.Add(new ListViewItem(items)); }));
                                    if (this.checkBox_autoScroll.Checked)
                                    {
                                        this.listView.BeginInvoke(new MethodInvoker(delegate { this.listView.EnsureVisible(this.listView.Items.Count - 1); }));
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 除外設定の条件に一致する場合はfalseを返す。
        /// </summary>
        /// <param name="fullPath">ファイルパス</param>
        /// <returns></returns>
        private bool checkExclude(string fullPath)
        {
            //拡張子がある場合は、拡張子の除外設定をチェック
            string extension = Path.GetExtension(fullPath);
            // Only names with an extension are checked against the extension list; e.g.
            // "C:\w\log.tmp" is dropped when ".tmp" is listed.
            if (extension != "")
            {
                foreach (string excludeItem in list_exclude_extension)
                {
                    if (extension == excludeItem)
                    {
                        System.Console.Write("NG(ext)=>" + fullPath);
                        System.Console.WriteLine("");
                        return false;
                    }
                }
            }
            else
            {
                //拡張子がない場合は、オプションの「フォルダを除く」の設定で分岐
                if (settings.ExcludeFolder)
                {
                    return false;
                }
            }

            //pathを除外していたら除く
            foreach (string excludeItem in list_exclude_path)
            {
                if (fullPath.StartsWith(excludeItem))
                {
                    System.Console.Write("NG(path)=>" + fullPath);
                    System.Console.WriteLine("");
                    return false;
                }
            }
            // The Console lines only trace decisions and do not change the result.
            System.Console.Write("OK=>" + fullPath);
            System.Console.WriteLine("");
            return true;
        }

        /// <summary>
        /// 表示項目を生成し、リストに追加しておく。
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        private String[] createItem(string fullPath)
        {
            // Fills the kind column: the extension such as ".txt", or the folder label when there
            // is none.
            string extension = Path.GetExtension(fullPath);
            //dateTime型を書式なしで文字列にする
            if (extension == "")
            {
                extension = "フォルダ";
            }
            // DateTime.Now.ToString uses the current culture's default format, and that exact text
            // is what search later matches against.
            String[] items = { number.ToString(), DateTime.Now.ToString(), fullPath, extension };

            //ListViewDtoを作成してListViewDtoリストに追加しておく。
            ListViewDto dto = new ListViewDto();
            // The number goes to string and back, so the DTO keeps the same value shown in the
            // row.
            dto.number = int.Parse(items[0]);
            dto.datetime = items[1];
            dto.fullPath = items[2];
            dto.extension = items[3];
            listViewDto.Add(dto);
            //番号を1つ足す
            number += 1;
            return items;
        }

        /// <summary>
        /// 文字列を元にListViewDtoを検索する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private List<ListViewDto> searchListViewDto(string value)
        {

            //検索ワードがからの場合はこのまま全件返す。
            if (value == "")
            {
                // Returns the live listViewDto list itself rather than a copy; setListView only
                // reads it.
                return listViewDto;
            }

            List<ListViewDto> returnList = new List<ListViewDto>();
            for (int i = 0; i < listViewDto.Count; i++)
            {
                // Checks number, time, path and kind in turn; the first hit adds the entry, so
                // each entry is added at most once. For example, "12" matches number 112 and also
                // any path containing "12".
                if (listViewDto[i].number.ToString().IndexOf(value) >= 0)
                {
                    returnList.Add(listViewDto[i]);                    
                }
                else if (listViewDto[i].datetime.IndexOf(value) >= 0)
                {
                    returnList.Add(listViewDto[i]);
                }
                else if (listViewDto[i].fullPath.IndexOf(value) >= 0)
                {
                    returnList.Add(listViewDto[i]);
                }
                else if (listViewDto[i].extension.IndexOf(value) >= 0)
                {
                    returnList.Add(listViewDto[i]);
                }
            }

            //文字列を含んでいるItemを含む、新しいリストを返す。
            return returnList;
        }

        /// <summary>
        /// 配列の中に特定の文字列を含んでいたらtrueを返す。
        /// </summary>
        /// <param name="items"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool searchItems(String[] items, string value)
        {
            // True if any column contains value; an empty value matches every row because
            // IndexOf("") returns 0.
            foreach (string values in items)
            {
                if (values.IndexOf(value) >= 0)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 文字列が含まれているItemだけのリストを受け取り、項目をセットする。
        /// </summary>
        /// <param name="list"></param>
        private void setListView(List<ListViewDto> list)
        {
            // Clearing drops the current selection and rows; the rebuild follows the order of
            // list, which is the event order.
            listView.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                string[] values = { list[i].number.ToString(), list[i].datetime, list[i].fullPath, list[i].extension };
                ListViewItem item = new ListViewItem(values);
                listView.Items.Add(item);
            }
        }

        /// <summary>
        /// フォルダを開くのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_folder_Click(object sender, EventArgs e)
        {
            // Opens the folder of the current selection, using the same rule as a double-click.
            this.openFolder();
        }

        /// <summary>
        /// フォルダを開く
        /// ファイルのパスが選択されていたら、その親フォルダを開く
        /// </summary>
        private void openFolder()
        {
            try
            {
                // For a path with an extension the parent folder opens, e.g. "C:\d\a.txt" opens
                // "C:\d"; any other path opens as given.
                if (Path.HasExtension(selectItemFullPath))
                {
                    // フォルダを開く
                    Process.Start(Path.GetDirectoryName(selectItemFullPath));
                }
                else
                {
                    Process.Start(selectItemFullPath);
                }
            }
            catch (Exception)
            {
                // Any failure lands here, including a path that no longer exists or a null
                // selection.
                System.Windows.Forms.MessageBox.Show("選択されたフォルダは削除または移動、参照できない領域にあるため開けませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ファイルを開くのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_file_Click(object sender, EventArgs e)
        {
            // Opens the current selection with its associated program.
            this.openFile();
        }

        /// <summary>
        /// ファイルを開く
        /// </summary>
        private void openFile()
        {
            try
            {
                // Opened through the shell, so the program associated with the file's type handles
                // it.
                Process.Start(selectItemFullPath);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("選択されたファイルは削除または移動、参照できない領域にあるため開けませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuItem_setting_Click(object sender, EventArgs e)
        {
            // Each click opens a separate, non-modal window; when focus comes back, Form_Activated
            // picks up any saved change.
            SettingWindow settingWindow = new SettingWindow();
            settingWindow.Show();
        }


        /// <summary>
        /// 画面の大きさが最小になったら、システムトレイに格納する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_ClientSizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the window from the taskbar and leaves only the tray icon.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                this.notifyIcon1.Visible = true;
            }
            
        }

        /// <summary>
        /// タスクトレイのアイコンがダブルクリックされたら、ウィンドウを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Brings the window back from the tray: make it visible, undo the minimize, then focus
            // it.
            this.Visible = true;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }

        /// <summary>
        /// ウィンドウが閉じられたらトレイに表示する。
        /// 完全に終了させるときは、contextMenu_exit_Clickで実施する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled and the window goes to the tray; watching goes on
            // in the background.
            e.Cancel = true;
            this.Hide();
            this.notifyIcon1.Visible = true;
        }

        /// <summary>
        /// 文字列が変更されたらヒットワード検索を行い、ListViewを再構成する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void search_textbox_TextChanged(object sender, EventArgs e)
        {
            // Because the placeholder is ignored, Leave putting it back leaves the filter state
            // alone, while Enter clearing it to "" restores the full list and turns searchMode
            // off.
            if (this.search_textbox.Text != SEARCH_DEFAULT_VALUE)
            {
                List<ListViewDto> searchResultList = searchListViewDto(search_textbox.Text);
                setListView(searchResultList);
                // Empty text shows all rows; otherwise the label shows the hit count, e.g.
                // "3件ヒット", or the not-found message, and new rows are filtered.
                if (this.search_textbox.Text == "")
                {
                    search_result_label.Text = "全件表示中";
                    searchMode = false;
                }
                else if (searchResultList.Count == 0)
                {
                    search_result_label.Text = "見つかりませんでした。";
                    searchMode = true;
                }
                else
                {
                    search_result_label.Text = searchResultList.Count + "件ヒット";
                    searchMode = true;
                }
            }
        }

        /// <summary>
        /// 入力エリアからフォーカスが離れてなにも入力されていなかったらグレー文字でデフォルト値を入れる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void search_textbox_Leave(object sender, EventArgs e)
        {
            //消すボタンを薄くする
            search_delete_button.Image = PCWatcher.Properties.Resources.delete_button;

            // Restores the gray placeholder only when the box was left empty.
            if (this.search_textbox.Text == "")
            {
                this.search_textbox.Text = SEARCH_DEFAULT_VALUE;
                this.search_textbox.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// 入力エリアにフォーカスが行ったらデフォルト値が入っている場合は消す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void search_textbox_Enter(object sender, EventArgs e)
        {
            //消すボタンを濃くする
            search_delete_button.Image = PCWatcher.Properties.Resources.delete_button_focus;

            // Clears the placeholder on focus so that typing starts from empty text in black.
            if (this.search_textbox.Text == SEARCH_DEFAULT_VALUE)
            {
                this.search_textbox.Text = "";
                this.search_textbox.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// ヒットワード検索の隣の消去ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void search_delete_button_Click(object sender, EventArgs e)
        {
            // Raises TextChanged with "", which rebuilds the full list and ends searchMode.
            this.search_textbox.Text = "";
        }

        /// <summary>
        /// ファイルパスの隣の消去ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fullpath_delete_button_Click(object sender, EventArgs e)
        {
            // Clears only the text box; selectItemFullPath keeps its value, so the open buttons
            // still act on the last selected row.
            this.textBox_fullPath.Text = "";
        }

        /// <summary>
        /// ウィンドウ表示をクリックしたらウィンドウを立ち上げる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenu_setting_Click(object sender, EventArgs e)
        {
            // Same restore steps as double-clicking the tray icon.
            this.Visible = true;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }

        /// <summary>
        /// 終了をクリックしたらアプリケーションを終了させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenu_exit_Click(object sender, EventArgs e)
        {
            // The icon is hidden before exit so it does not stay in the tray.
            this.notifyIcon1.Visible = false;
            // Environment.Exit ends the process without raising FormClosing, so the cancel in
            // MainWindow_FormClosing does not stop it.
            System.Environment.Exit(0);
        }


        /// <summary>
        /// ヘルプを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void help_ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative name is resolved against the current working directory, which may
                // differ from the executable's folder.
                System.Diagnostics.Process.Start("DriveWatcherHelp.chm");
            }

            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("ヘルプファイルが見つかりませんでした。\n本EXEファイルと同じ階層にhelpファイルが存在するか確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// このアプリケーションについて
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void introduction_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown non-modally, so the main window stays usable while it is open.
            Introduction introduction = new Introduction();
            introduction.Show();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the tray icon, its menu and the export timer, and
            // this releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の生成と配置
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.エクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.introduction_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView = new System.Windows.Forms.ListView();
            this.button_folder = new System.Windows.Forms.Button();
            this.button_file = new System.Windows.Forms.Button();
            this.textBox_fullPath = new System.Windows.Forms.TextBox();
            this.checkBox_autoScroll = new System.Windows.Forms.CheckBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenu_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_autoExport = new System.Windows.Forms.Timer(this.components);
            this.search_textbox = new System.Windows.Forms.TextBox();
            this.search_result_label = new System.Windows.Forms.Label();
            this.fullpath_delete_button = new System.Windows.Forms.PictureBox();
            this.search_delete_button = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fullpath_delete_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_delete_button)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.ツールToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(682, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.エクスポートToolStripMenuItem,
            this.閉じるToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(68, 22);
            this.toolStripMenuItem1.Text = "ファイル";
            // 
            // エクスポートToolStripMenuItem
            // 
            this.エクスポートToolStripMenuItem.Name = "エクスポートToolStripMenuItem";
            this.エクスポートToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.エクスポートToolStripMenuItem.Text = "エクスポート";
            this.エクスポートToolStripMenuItem.Click += new System.EventHandler(this.menu_export_Click);
            // 
            // 閉じるToolStripMenuItem
            // 
            this.閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
            this.閉じるToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.閉じるToolStripMenuItem.Text = "閉じる";
            this.閉じるToolStripMenuItem.Click += new System.EventHandler(this.menu_exit_Click);
            // 
            // ツールToolStripMenuItem
            // 
            this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_setting});
            this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
            this.ツールToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.ツールToolStripMenuItem.Text = "ツール";
            // 
            // menuItem_setting
            // 
            this.menuItem_setting.Name = "menuItem_setting";
            this.menuItem_setting.Size = new System.Drawing.Size(100, 22);
            this.menuItem_setting.Text = "設定";
            this.menuItem_setting.Click += new System.EventHandler(this.menuItem_setting_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.help_ToolStripMenuItem1,
            this.introduction_ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // help_ToolStripMenuItem1
            // 
            this.help_ToolStripMenuItem1.Name = "help_ToolStripMenuItem1";
            this.help_ToolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.help_ToolStripMenuItem1.Text = "ヘルプ";
            this.help_ToolStripMenuItem1.Click += new System.EventHandler(this.help_ToolStripMenuItem1_Click);
            // 
            // introduction_ToolStripMenuItem
            // 
            this.introduction_ToolStripMenuItem.Name = "introduction_ToolStripMenuItem";
            this.introduction_ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.introduction_ToolStripMenuItem.Text = "このアプリについて";
            this.introduction_ToolStripMenuItem.Click += new System.EventHandler(this.introduction_ToolStripMenuItem_Click);
            // 
            // listView
            // 
            this.listView.Location = new System.Drawing.Point(0, 68);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(682, 345);
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // button_folder
            // 
            this.button_folder.Location = new System.Drawing.Point(493, 39);
            this.button_folder.Name = "button_folder";
            this.button_folder.Size = new System.Drawing.Size(87, 23);
            this.button_folder.TabIndex = 2;
            this.button_folder.Text = "フォルダを開く";
            this.button_folder.UseVisualStyleBackColor = true;
            this.button_folder.Click += new System.EventHandler(this.button_folder_Click);
            // 
            // button_file
            // 
            this.button_file.Location = new System.Drawing.Point(586, 39);
            this.button_file.Name = "button_file";
            this.button_file.Size = new System.Drawing.Size(84, 23);
            this.button_file.TabIndex = 3;
            this.button_file.Text = "ファイルを開く";
            this.button_file.UseVisualStyleBackColor = true;
            this.button_file.Click += new System.EventHandler(this.button_file_Click);
            // 
            // textBox_fullPath
            // 
            this.textBox_fullPath.Location = new System.Drawing.Point(12, 41);
            this.textBox_fullPath.Name = "textBox_fullPath";
            this.textBox_fullPath.Size = new System.Drawing.Size(458, 19);
            this.textBox_fullPath.TabIndex = 4;
            // 
            // checkBox_autoScroll
            // 
            this.checkBox_autoScroll.AutoSize = true;
            this.checkBox_autoScroll.Checked = true;
            this.checkBox_autoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_autoScroll.Location = new System.Drawing.Point(566, 422);
            this.checkBox_autoScroll.Name = "checkBox_autoScroll";
            this.checkBox_autoScroll.Size = new System.Drawing.Size(104, 16);
            this.checkBox_autoScroll.TabIndex = 5;
            this.checkBox_autoScroll.Text = "自動でスクロール";
            this.checkBox_autoScroll.UseVisualStyleBackColor = true;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "DriveWatcher";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenu_setting,
            this.contextMenu_exit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 48);
            // 
            // contextMenu_setting
            // 
            this.contextMenu_setting.Name = "contextMenu_setting";
            this.contextMenu_setting.Size = new System.Drawing.Size(160, 22);
            this.contextMenu_setting.Text = "ウィンドウ表示";
            this.contextMenu_setting.Click += new System.EventHandler(this.contextMenu_setting_Click);
            // 
            // contextMenu_exit
            // 
            this.contextMenu_exit.Name = "contextMenu_exit";
            this.contextMenu_exit.Size = new System.Drawing.Size(160, 22);
            this.contextMenu_exit.Text = "終了";
            this.contextMenu_exit.Click += new System.EventHandler(this.contextMenu_exit_Click);
            // 
            // timer_autoExport
            // 
            this.timer_autoExport.Tick += new System.EventHandler(this.timer_autoExport_Tick);
            // 
            // search_textbox
            // 
            this.search_textbox.Location = new System.Drawing.Point(12, 419);
            this.search_textbox.Name = "search_textbox";
            this.search_textbox.Size = new System.Drawing.Size(207, 19);
            this.search_textbox.TabIndex = 6;
            this.search_textbox.TextChanged += new System.EventHandler(this.search_textbox_TextChanged);
            this.search_textbox.Enter += new System.EventHandler(this.search_textbox_Enter);
            this.search_textbox.Leave += new System.EventHandler(this.search_textbox_Leave);
            // 
            // search_result_label
            // 
            this.search_result_label.AutoSize = true;
            this.search_result_label.Location = new System.Drawing.Point(242, 422);
            this.search_result_label.Name = "search_result_label";
            this.search_result_label.Size = new System.Drawing.Size(23, 12);
            this.search_result_label.TabIndex = 7;
            this.search_result_label.Text = "aaa";
            // 
            // fullpath_delete_button
            // 
            this.fullpath_delete_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fullpath_delete_button.Image = PCWatcher.Properties.Resources.delete_button;
            this.fullpath_delete_button.Location = new System.Drawing.Point(466, 41);
            this.fullpath_delete_button.Name = "fullpath_delete_button";
            this.fullpath_delete_button.Size = new System.Drawing.Size(21, 21);
            this.fullpath_delete_button.TabIndex = 9;
            this.fullpath_delete_button.TabStop = false;
            this.fullpath_delete_button.Click += new System.EventHandler(this.fullpath_delete_button_Click);
            // 
            // search_delete_button
            // 
            this.search_delete_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.search_delete_button.Image = PCWatcher.Properties.Resources.delete_button;
            this.search_delete_button.Location = new System.Drawing.Point(216, 419);
            this.search_delete_button.Name = "search_delete_button";
            this.search_delete_button.Size = new System.Drawing.Size(20, 19);
            this.search_delete_button.TabIndex = 8;
            this.search_delete_button.TabStop = false;
            this.search_delete_button.Click += new System.EventHandler(this.search_delete_button_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 443);
            this.Controls.Add(this.fullpath_delete_button);
            this.Controls.Add(this.search_delete_button);
            this.Controls.Add(this.search_result_label);
            this.Controls.Add(this.search_textbox);
            this.Controls.Add(this.checkBox_autoScroll);
            this.Controls.Add(this.textBox_fullPath);
            this.Controls.Add(this.button_file);
            this.Controls.Add(this.button_folder);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainWindow";
            this.Text = "Form1";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.ClientSizeChanged += new System.EventHandler(this.MainWindow_ClientSizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fullpath_delete_button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_delete_button)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
