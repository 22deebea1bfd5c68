/*
 * Holds FrmBase's shared state: the button-state enums, the window-message constants together with
 * a SendMessage import from user32, a slot for an idle handler, flags that keep change handlers
 * idle until data is on screen, and one DataTable for each code list.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>類別ボタン状態</summary>
        public enum 類別ボタン状態 { NONE, メイン, 作成, 修正 }
        /// <summary>型式ボタン状態</summary>
        public enum 型式ボタン状態 { メイン, 作成, 修正 }

        /// <summary>描画抑止メッセージ</summary>
        private const int WM_SETREDRAW = 0x000B;
        /// <summary>ダブルバッファ描画スタイル</summary>
        private const int WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// This is a Win32 import, so the call works only where user32.dll is present.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>再描画待ちのアイドルハンドラ</summary>
        private EventHandler idleHandler = null;

        /// <summary>型式情報を画面に設定済み（false の間、変更ハンドラは何もしない）</summary>
        private bool _setTypeData = false;
        /// <summary>類別情報を画面に設定済み（false の間、変更ハンドラは何もしない）</summary>
        private bool _setCateData = false;

        /// <summary>
        /// FrmCodeDlg's table constructor reads Code and Name columns, so any of these tables
        /// passed to it must have both columns.
        /// </summary>
        private DataTable _dtPaper;             // 帳票出力項目
        private DataTable _dtEnginePlace;       // 原動機の位置
        private DataTable _dtDeliveryInfo;      // 商品
        private DataTable _dtDelivCode;         // 搬出先コード
        private DataTable _dtTruckStrc;         // 車体の構造
        private DataTable _dtGearType;          // 変速機の種類
        private DataTable _dtSlantType;         // 傾斜
        private DataTable _dtDriveType;         // 駆動方式
        private DataTable _dtGasModeCode;       // 排出ガス試験モード
        private DataTable _dtGasModeCodeWmtc;   // 排出ガス試験モード（WMTC）
    }
}
