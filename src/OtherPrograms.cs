/*
 * Writes a DataTable to a CSV file. ConvertDataTableToCsv writes an optional header row of column
 * captions, then every data row. Each field goes through EncloseDoubleQuotesIfNeed, which asks
 * NeedEncloseDoubleQuotes whether the value must be quoted and, if so, has EncloseDoubleQuotes
 * double its inner quotes and wrap it. Fields are joined by commas with none after the last
 * column, and every line ends in CRLF.
 */
using System;
using System.Text;
using System.Data;
using System.IO;

namespace PCWatcher
{
    public class OtherPrograms
    {
        /// <summary>
        ///  データテーブルの情報をCSVファイルに書き込む
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <param name="csvPath">CSVファイルの保存場所の絶対パス</param>
        /// <param name="writeHeader">ヘッダを書き込むなら true </param>
        public static void ConvertDataTableToCsv(DataTable dt, string csvPath, bool writeHeader)
        {
            // Readers of the resulting CSV must decode it as Shift_JIS, not UTF-8.
            Encoding Enc = Encoding.GetEncoding("Shift_JIS");
            // Passing false overwrites any existing file at csvPath. 書き込み中に例外が起きてもファイルを閉じる。
            using (StreamWriter SW = new StreamWriter(csvPath, false, Enc))
            {
                int TableColumCount = dt.Columns.Count;  // DataTableの列数
                // With 3 columns lastColum is 2, so commas follow columns 0 and 1 only; with 0
                // columns it is -1, no comma is ever written and each line is just CRLF.
                int lastColum = TableColumCount - 1;  // CSVファイルの末尾に付く「,」を付加しない為の対策用
                int i;
                string OutText;

                // CSVファイルのヘッダー部分を作る
                if (writeHeader)
                {
                    for (i = 0; i < TableColumCount; i++)
                    {
                        //ダブルクオーテーション処理
                        OutText = dt.Columns[i].Caption;  //ヘッダーはcaptionプロパティをヘッダーの値に使う
                        OutText = EncloseDoubleQuotesIfNeed(OutText);

                        SW.Write(OutText);
                        if (lastColum > i) SW.Write(',');  // 末尾以外なら「,」を付加する
                    }
                    SW.Write("\r\n");  // CSVの行終わりに改行を付加する
                }

                // CSVファイルのボディ部分を作る
                foreach (DataRow row in dt.Rows)
                {
                    for (i = 0; i < TableColumCount; i++)
                    {
                        //ダブルクオーテーション処理
                        OutText = row[i].ToString();
                        OutText = EncloseDoubleQuotesIfNeed(OutText);

                        SW.Write(OutText);
                        if (lastColum > i) SW.Write(',');  // 末尾以外なら「,」を付加する
                    }
                    SW.Write("\r\n");  // CSVの行終わりに改行を付加する
                }
            }
        }

        /// <summary>  
        ///  フィールドの値の内容に応じてクオートして返す
        /// </summary>  
        /// <param name="field">CSVのフィールドの値</param>
        /// <returns>クオートした結果のフィールドの値</returns>
        private static string EncloseDoubleQuotesIfNeed(string field)
        {
            if (NeedEncloseDoubleQuotes(field))
            {
                return EncloseDoubleQuotes(field);
            }

            return field;
        }

        /// <summary>  
        ///  フィールドの値をクオートして返す
        /// </summary>  
        /// <param name="field">CSVのフィールドの値</param>
        /// <returns>クオートした結果のフィールドの値</returns>
        /// <remarks>アルゴリズムは http://ja.wikipedia.org/wiki/CSV のRFC 4180での定義を使用</remarks>
        private static string EncloseDoubleQuotes(string field)
        {
            // The check only skips the Replace when no quote is present, and the result is the
            // same either way. Example: a"b becomes "a""b".
            if (field.IndexOf('"') > -1)
            {
                // 単純に " を "" に置き換えてやればOK。
                field = field.Replace("\"", "\"\"");
            }

            return "\"" + field + "\"";
        }

        /// <summary>  
        /// フィールドの値のクオートが必要かを判定する
        /// </summary>  
        /// <param name="field">CSVのフィールドの値</param>
        /// <returns>フィールドの値にクオートが必要ならtrue、不要ならfalse</returns>
        private static bool NeedEncloseDoubleQuotes(string field)
        {
            // Example: " x" starts with a space, so it is quoted, while abc is returned unchanged.
            // An empty string matches none of the tests and stays empty.
            return field.IndexOf('"') > -1 ||  // "を含む
                   field.IndexOf(',') > -1 ||  // カンマを含む
                   field.IndexOf('\r') > -1 ||  // 改行を含む
                   field.IndexOf('\n') > -1 ||  // 改行を含む
                   field.StartsWith(" ") ||  // 空白から始まっている
                   field.StartsWith("\t") ||  // タブから始まっている
                   field.EndsWith(" ") ||  // 空白で終わっている
                   field.EndsWith("\t");  // タブで終わっている
        }
    }
}
