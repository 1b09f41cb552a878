/*
 * Converts comma-separated setting values to and from lists and appends one value to such a
 * string; a null or empty string counts as having no values in both directions.
 */
using System;
using System.Collections.Generic;

namespace PCWatcher
{
    /// <summary>
    /// カンマ区切りの設定値を扱う共通処理
    /// </summary>
    public class CommonControls
    {
        /// <summary>
        /// カンマ区切りの設定値をリストにする（空の設定は空のリスト）
        /// </summary>
        public static List<string> getListValueToComma(string value)
        {
            // Null or empty gives an empty list; Split on an empty string would instead return one
            // empty entry.
            if (string.IsNullOrEmpty(value)) return new List<string>();
            return new List<string>(value.Split(','));
        }

        /// <summary>
        /// カンマ区切りの設定値に値を1つ追加する
        /// </summary>
        public static string addCommaValue(string commaValue, string value)
        {
            if (string.IsNullOrEmpty(commaValue)) return value;
            return commaValue + "," + value;
        }

        /// <summary>
        /// リストをカンマ区切りの設定値に戻す
        /// </summary>
        public static string getCommaValueToList(List<string> list)
        {
            return string.Join(",", list);
        }
    }
}
