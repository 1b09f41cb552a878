namespace PCWatcher
{
    partial class SettingWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingWindow));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCommon = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox_exclude_folder = new System.Windows.Forms.CheckBox();
            this.スタートアップに登録する = new System.Windows.Forms.GroupBox();
            this.checkBox_startup = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_drive3 = new System.Windows.Forms.ComboBox();
            this.comboBox_drive2 = new System.Windows.Forms.ComboBox();
            this.comboBox_drive1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabExport = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_autoExport_interval = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_autoExport = new System.Windows.Forms.CheckBox();
            this.tabExtension = new System.Windows.Forms.TabPage();
            this.button_setting_extension_delete = new System.Windows.Forms.Button();
            this.button_setting_extension_add = new System.Windows.Forms.Button();
            this.listView_setting_extension = new System.Windows.Forms.ListView();
            this.textBox_setting_extension = new System.Windows.Forms.TextBox();
            this.tabPath = new System.Windows.Forms.TabPage();
            this.button_setting_path_delete = new System.Windows.Forms.Button();
            this.button_setting_path_add = new System.Windows.Forms.Button();
            this.listView_setting_path = new System.Windows.Forms.ListView();
            this.textBox_setting_path = new System.Windows.Forms.TextBox();
            this.tabTrouble = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_default = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabCommon.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.スタートアップに登録する.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabExport.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabExtension.SuspendLayout();
            this.tabPath.SuspendLayout();
            this.tabTrouble.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCommon);
            this.tabControl1.Controls.Add(this.tabExport);
            this.tabControl1.Controls.Add(this.tabExtension);
            this.tabControl1.Controls.Add(this.tabPath);
            this.tabControl1.Controls.Add(this.tabTrouble);
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(518, 336);
            this.tabControl1.TabIndex = 0;
            // 
            // tabCommon
            // 
            this.tabCommon.Controls.Add(this.groupBox3);
            this.tabCommon.Controls.Add(this.スタートアップに登録する);
            this.tabCommon.Controls.Add(this.groupBox2);
            this.tabCommon.Location = new System.Drawing.Point(4, 22);
            this.tabCommon.Name = "tabCommon";
            this.tabCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommon.Size = new System.Drawing.Size(510, 310);
            this.tabCommon.TabIndex = 0;
            this.tabCommon.Text = "一般";
            this.tabCommon.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_exclude_folder);
            this.groupBox3.Location = new System.Drawing.Point(24, 131);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 64);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "フォルダは除外する";
            // 
            // checkBox_exclude_folder
            // 
            this.checkBox_exclude_folder.AutoSize = true;
            this.checkBox_exclude_folder.Location = new System.Drawing.Point(19, 28);
            this.checkBox_exclude_folder.Name = "checkBox_exclude_folder";
            this.checkBox_exclude_folder.Size = new System.Drawing.Size(250, 16);
            this.checkBox_exclude_folder.TabIndex = 0;
            this.checkBox_exclude_folder.Text = "監視中にフォルダが作成された場合、無視します";
            this.checkBox_exclude_folder.UseVisualStyleBackColor = true;
            this.checkBox_exclude_folder.CheckedChanged += new System.EventHandler(this.checkbox_exclude_folder_Check);
            // 
            // スタートアップに登録する
            // 
            this.スタートアップに登録する.Controls.Add(this.checkBox_startup);
            this.スタートアップに登録する.Location = new System.Drawing.Point(24, 217);
            this.スタートアップに登録する.Name = "スタートアップに登録する";
            this.スタートアップに登録する.Size = new System.Drawing.Size(465, 66);
            this.スタートアップに登録する.TabIndex = 2;
            this.スタートアップに登録する.TabStop = false;
            this.スタートアップに登録する.Text = "スタートアップに登録する";
            // 
            // checkBox_startup
            // 
            this.checkBox_startup.AutoSize = true;
            this.checkBox_startup.Location = new System.Drawing.Point(19, 30);
            this.checkBox_startup.Name = "checkBox_startup";
            this.checkBox_startup.Size = new System.Drawing.Size(328, 16);
            this.checkBox_startup.TabIndex = 1;
            this.checkBox_startup.Text = "パソコン起動時に自動的にアプリケーションを起動します（※推奨）";
            this.checkBox_startup.UseVisualStyleBackColor = true;
            this.checkBox_startup.CheckedChanged += new System.EventHandler(this.checkbox_startup_Check);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_drive3);
            this.groupBox2.Controls.Add(this.comboBox_drive2);
            this.groupBox2.Controls.Add(this.comboBox_drive1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(24, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(465, 91);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "監視するドライブ";
            // 
            // comboBox_drive3
            // 
            this.comboBox_drive3.FormattingEnabled = true;
            this.comboBox_drive3.Location = new System.Drawing.Point(254, 48);
            this.comboBox_drive3.Name = "comboBox_drive3";
            this.comboBox_drive3.Size = new System.Drawing.Size(93, 20);
            this.comboBox_drive3.TabIndex = 3;
            // 
            // comboBox_drive2
            // 
            this.comboBox_drive2.FormattingEnabled = true;
            this.comboBox_drive2.Location = new System.Drawing.Point(133, 48);
            this.comboBox_drive2.Name = "comboBox_drive2";
            this.comboBox_drive2.Size = new System.Drawing.Size(93, 20);
            this.comboBox_drive2.TabIndex = 2;
            // 
            // comboBox_drive1
            // 
            this.comboBox_drive1.FormattingEnabled = true;
            this.comboBox_drive1.Location = new System.Drawing.Point(19, 48);
            this.comboBox_drive1.Name = "comboBox_drive1";
            this.comboBox_drive1.Size = new System.Drawing.Size(93, 20);
            this.comboBox_drive1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(196, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "監視するドライブを3つまで選択できます。";
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.groupBox4);
            this.tabExport.Location = new System.Drawing.Point(4, 22);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(510, 310);
            this.tabExport.TabIndex = 4;
            this.tabExport.Text = "エクスポート";
            this.tabExport.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboBox_autoExport_interval);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.checkBox_autoExport);
            this.groupBox4.Location = new System.Drawing.Point(24, 23);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(463, 124);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "自動エクスポート";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(92, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "分に一回保存する";
            // 
            // comboBox_autoExport_interval
            // 
            this.comboBox_autoExport_interval.FormattingEnabled = true;
            this.comboBox_autoExport_interval.Location = new System.Drawing.Point(40, 83);
            this.comboBox_autoExport_interval.Name = "comboBox_autoExport_interval";
            this.comboBox_autoExport_interval.Size = new System.Drawing.Size(46, 20);
            this.comboBox_autoExport_interval.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(230, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "自動的に現在のログ情報をファイルに保存します";
            // 
            // checkBox_autoExport
            // 
            this.checkBox_autoExport.AutoSize = true;
            this.checkBox_autoExport.Location = new System.Drawing.Point(21, 61);
            this.checkBox_autoExport.Name = "checkBox_autoExport";
            this.checkBox_autoExport.Size = new System.Drawing.Size(178, 16);
            this.checkBox_autoExport.TabIndex = 0;
            this.checkBox_autoExport.Text = "自動エクスポート機能を使用する";
            this.checkBox_autoExport.UseVisualStyleBackColor = true;
            // 
            // tabExtension
            // 
            this.tabExtension.Controls.Add(this.button_setting_extension_delete);
            this.tabExtension.Controls.Add(this.button_setting_extension_add);
            this.tabExtension.Controls.Add(this.listView_setting_extension);
            this.tabExtension.Controls.Add(this.textBox_setting_extension);
            this.tabExtension.Location = new System.Drawing.Point(4, 22);
            this.tabExtension.Name = "tabExtension";
            this.tabExtension.Padding = new System.Windows.Forms.Padding(3);
            this.tabExtension.Size = new System.Drawing.Size(510, 310);
            this.tabExtension.TabIndex = 1;
            this.tabExtension.Text = "除外拡張子";
            this.tabExtension.UseVisualStyleBackColor = true;
            // 
            // button_setting_extension_delete
            // 
            this.button_setting_extension_delete.Location = new System.Drawing.Point(417, 12);
            this.button_setting_extension_delete.Name = "button_setting_extension_delete";
            this.button_setting_extension_delete.Size = new System.Drawing.Size(69, 23);
            this.button_setting_extension_delete.TabIndex = 3;
            this.button_setting_extension_delete.Text = "削除";
            this.button_setting_extension_delete.UseVisualStyleBackColor = true;
            this.button_setting_extension_delete.Click += new System.EventHandler(this.button_setting_extension_delete_Click);
            // 
            // button_setting_extension_add
            // 
            this.button_setting_extension_add.Location = new System.Drawing.Point(342, 12);
            this.button_setting_extension_add.Name = "button_setting_extension_add";
            this.button_setting_extension_add.Size = new System.Drawing.Size(68, 23);
            this.button_setting_extension_add.TabIndex = 2;
            this.button_setting_extension_add.Text = "追加";
            this.button_setting_extension_add.UseVisualStyleBackColor = true;
            this.button_setting_extension_add.Click += new System.EventHandler(this.button_setting_extension_add_Click);
            // 
            // listView_setting_extension
            // 
            this.listView_setting_extension.Location = new System.Drawing.Point(19, 41);
            this.listView_setting_extension.Name = "listView_setting_extension";
            this.listView_setting_extension.Size = new System.Drawing.Size(467, 251);
            this.listView_setting_extension.TabIndex = 1;
            this.listView_setting_extension.UseCompatibleStateImageBehavior = false;
            // 
            // textBox_setting_extension
            // 
            this.textBox_setting_extension.Location = new System.Drawing.Point(19, 14);
            this.textBox_setting_extension.Name = "textBox_setting_extension";
            this.textBox_setting_extension.Size = new System.Drawing.Size(317, 19);
            this.textBox_setting_extension.TabIndex = 0;
            // 
            // tabPath
            // 
            this.tabPath.Controls.Add(this.button_setting_path_delete);
            this.tabPath.Controls.Add(this.button_setting_path_add);
            this.tabPath.Controls.Add(this.listView_setting_path);
            this.tabPath.Controls.Add(this.textBox_setting_path);
            this.tabPath.Location = new System.Drawing.Point(4, 22);
            this.tabPath.Name = "tabPath";
            this.tabPath.Size = new System.Drawing.Size(510, 310);
            this.tabPath.TabIndex = 2;
            this.tabPath.Text = "除外パス";
            this.tabPath.UseVisualStyleBackColor = true;
            // 
            // button_setting_path_delete
            // 
            this.button_setting_path_delete.Location = new System.Drawing.Point(417, 12);
            this.button_setting_path_delete.Name = "button_setting_path_delete";
            this.button_setting_path_delete.Size = new System.Drawing.Size(69, 23);
            this.button_setting_path_delete.TabIndex = 7;
            this.button_setting_path_delete.Text = "削除";
            this.button_setting_path_delete.UseVisualStyleBackColor = true;
            this.button_setting_path_delete.Click += new System.EventHandler(this.button_setting_path_delete_Click);
            // 
            // button_setting_path_add
            // 
            this.button_setting_path_add.Location = new System.Drawing.Point(342, 12);
            this.button_setting_path_add.Name = "button_setting_path_add";
            this.button_setting_path_add.Size = new System.Drawing.Size(68, 23);
            this.button_setting_path_add.TabIndex = 6;
            this.button_setting_path_add.Text = "追加";
            this.button_setting_path_add.UseVisualStyleBackColor = true;
            this.button_setting_path_add.Click += new System.EventHandler(this.button_setting_path_add_Click);
            // 
            // listView_setting_path
            // 
            this.listView_setting_path.Location = new System.Drawing.Point(19, 41);
            this.listView_setting_path.Name = "listView_setting_path";
            this.listView_setting_path.Size = new System.Drawing.Size(467, 251);
            this.listView_setting_path.TabIndex = 5;
            this.listView_setting_path.UseCompatibleStateImageBehavior = false;
            // 
            // textBox_setting_path
            // 
            this.textBox_setting_path.Location = new System.Drawing.Point(19, 14);
            this.textBox_setting_path.Name = "textBox_setting_path";
            this.textBox_setting_path.Size = new System.Drawing.Size(317, 19);
            this.textBox_setting_path.TabIndex = 4;
            // 
            // tabTrouble
            // 
            this.tabTrouble.Controls.Add(this.groupBox1);
            this.tabTrouble.Location = new System.Drawing.Point(4, 22);
            this.tabTrouble.Name = "tabTrouble";
            this.tabTrouble.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrouble.Size = new System.Drawing.Size(510, 310);
            this.tabTrouble.TabIndex = 3;
            this.tabTrouble.Text = "トラブルの解決";
            this.tabTrouble.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_default);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設定値をデフォルトに戻す";
            // 
            // button_default
            // 
            this.button_default.ForeColor = System.Drawing.Color.Red;
            this.button_default.Location = new System.Drawing.Point(338, 27);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(116, 28);
            this.button_default.TabIndex = 2;
            this.button_default.Text = "デフォルトに戻す";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(19, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(227, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "現在の状態には戻せませんのでご注意ください。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "各種設定値をインストール時の状態に復元します。";
            // 
            // SettingWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 361);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingWindow";
            this.Text = "SettingWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingWindow_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabCommon.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.スタートアップに登録する.ResumeLayout(false);
            this.スタートアップに登録する.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabExport.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabExtension.ResumeLayout(false);
            this.tabExtension.PerformLayout();
            this.tabPath.ResumeLayout(false);
            this.tabPath.PerformLayout();
            this.tabTrouble.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCommon;
        private System.Windows.Forms.TabPage tabExtension;
        private System.Windows.Forms.Button button_setting_extension_delete;
        private System.Windows.Forms.Button button_setting_extension_add;
        private System.Windows.Forms.ListView listView_setting_extension;
        private System.Windows.Forms.TextBox textBox_setting_extension;
        private System.Windows.Forms.TabPage tabPath;
        private System.Windows.Forms.Button button_setting_path_delete;
        private System.Windows.Forms.Button button_setting_path_add;
        private System.Windows.Forms.ListView listView_setting_path;
        private System.Windows.Forms.TextBox textBox_setting_path;
        private System.Windows.Forms.CheckBox checkBox_exclude_folder;
        private System.Windows.Forms.TabPage tabTrouble;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_default;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_drive3;
        private System.Windows.Forms.ComboBox comboBox_drive2;
        private System.Windows.Forms.ComboBox comboBox_drive1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox スタートアップに登録する;
        private System.Windows.Forms.CheckBox checkBox_startup;
        private System.Windows.Forms.TabPage tabExport;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_autoExport_interval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox_autoExport;
    }
}
