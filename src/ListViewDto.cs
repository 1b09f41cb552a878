using System;

namespace PCWatcher
{
    /// <summary>
    /// ListViewに表示している1行分の情報（ヒットワード検索用）
    /// </summary>
    public class ListViewDto
    {
        /// <summary>
        /// The 1-based row number, shown in the first column.
        /// </summary>
        public int number;        //連番
        public string datetime;   //日時
        public string fullPath;   //ファイルパス
        public string extension;  //拡張子（フォルダの場合は「フォルダ」）
    }
}
