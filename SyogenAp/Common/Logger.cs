/*
 * Appends exception details with a local timestamp to a log file. Any failure of the write is
 * swallowed, so logging never throws to the caller.
 */
using System;
using System.IO;

namespace SyogenAp.Common
{
    /// <summary>
    /// エラーログ出力
    /// </summary>
    internal static class Logger
    {
        /// <summary>ログファイル（作業フォルダ基準）</summary>
        private const string LOG_FILE = "SyogenAp.log";

        /// <summary>
        /// 例外の内容を日時付きでログファイルに追記する（失敗しても例外は出さない）
        /// </summary>
        public static void WriteError(Exception ex)
        {
            try
            {
                // The relative file name is resolved against the working directory at the time of
                // the call. Exception.ToString includes the type, message and stack trace.
                File.AppendAllText(LOG_FILE, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
