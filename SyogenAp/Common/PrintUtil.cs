using System.Windows.Forms;
using CoReports;

namespace SyogenAp.Common
{
    /// <summary>
    /// 帳票出力共通処理
    /// </summary>
    internal class PrintUtil
    {
        /// <summary>
        /// 帳票描画オブジェクト
        /// </summary>
        public static ICrDraw crDraw = new CrDrawStub();

        /// <summary>
        /// 出力中の帳票フォーム
        /// </summary>
        public static ICrForm crForm;

        /// <summary>
        /// 帳票出力開始
        /// </summary>
        /// <param name="bar">進捗バー</param>
        /// <param name="printerName">プリンタ名</param>
        /// <param name="documentName">ドキュメント名</param>
        /// <param name="title">タイトル</param>
        /// <param name="outPut">帳票出力方法</param>
        /// <returns>0:正常、それ以外:エラーコード</returns>
        public int OutStart(ProgressBar bar, string printerName, string documentName, string title, corOutput outPut)
        {
            crDraw.Output = outPut;
            int err = crDraw.StartDocument(printerName, documentName, title);
            if (err == 0)
            {
                bar.Visible = true;
            }
            return err;
        }

        /// <summary>
        /// 帳票出力終了
        /// </summary>
        /// <param name="bar">進捗バー</param>
        /// <param name="outPut">帳票出力方法</param>
        /// <returns>0:正常、それ以外:エラーコード</returns>
        public int OutEnd(ProgressBar bar, corOutput outPut)
        {
            bar.Visible = false;
            return crDraw.EndDocument();
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        /// <param name="message">メッセージ（"(" で終わる）</param>
        /// <param name="err">エラーコード</param>
        public void ErrorMessage(string message, int err)
        {
            MessageBox.Show(message + err + ")", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
