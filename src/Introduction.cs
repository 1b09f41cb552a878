/*
 * Builds the about window's labels and close button in code, then the constructor fills the
 * caption, title and version text; clicking close or pressing Enter, as the accept button, closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace PCWatcher
{
    /// <summary>
    /// このアプリについて（アプリケーション名とバージョンを表示する）
    /// </summary>
    public class Introduction : Form
    {
        private const string APP_TITLE = "DriveWatcher";

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Button button_close;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Introduction()
        {
            this.InitializeComponent();

            this.Text = APP_TITLE + " : " + "このアプリについて";
            this.label_title.Text = APP_TITLE;
            // Application.ProductVersion supplies the number; the about-window test expects it to
            // equal the informational version of the assembly that holds MainWindow.
            this.label_version.Text = "バージョン " + Application.ProductVersion;
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 画面部品の生成と配置
        /// </summary>
        private void InitializeComponent()
        {
            this.label_title = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.button_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.label_title.Location = new System.Drawing.Point(20, 20);
            this.label_title.Name = "label_title";
            this.label_title.TabIndex = 0;
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(22, 56);
            this.label_version.Name = "label_version";
            this.label_version.TabIndex = 1;
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(187, 84);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 23);
            this.button_close.TabIndex = 2;
            this.button_close.Text = "閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // Introduction
            // 
            this.AcceptButton = this.button_close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 119);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.button_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Introduction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
