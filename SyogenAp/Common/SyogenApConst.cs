/*
 * Holds the constants shared across the application: the column and item-code names, the button
 * and screen-title texts, the tab-order enums, the fuel test mode names, the print layout names,
 * the colour for items that need no setting, and the fixed choice lists used by the selection
 * dialogs.
 */
using System.Drawing;

namespace SyogenAp.Common
{
    /// <summary>
    /// 諸元アプリ共通定数
    /// </summary>
    internal static class SyogenApConst
    {
        // 各レコードの項目コード一覧を保持する列
        public const string TITLE_ROW = "TITLE_ROW";

        // 型式・類別のキー項目
        public const string G_RM010 = "RM010";
        /// <summary>
        /// These are the key item codes of the type and class records, with G_ in front of each
        /// code.
        /// </summary>
        public const string G_RM020 = "RM020";
        public const string G_RM030 = "RM030";
        public const string G_RV010 = "RV010";
        public const string G_RV020 = "RV020";
        public const string G_RV030 = "RV030";
        public const string G_V0030 = "V0030";
        public const string G_M0250 = "M0250";
        public const string G_M0260 = "M0260";
        public const string G_M0270 = "M0270";

        // ボタン表示
        public const string ADD = "追加";
        public const string UPDATE = "更新";
        public const string REGIST = "登録";
        public const string CANCEL = "キャンセル";

        // 画面タイトル
        public const string TYPE_DEFAULT_NOW_TITLE = "型式情報一覧";
        public const string TYPE_MAKE_NOW_TITLE = "型式情報作成";
        public const string TYPE_MODIFY_NOW_TITLE = "型式情報修正";
        public const string CATE_DEFAULT_NOW_TITLE = "類別情報一覧";
        public const string CATE_MAKE_NOW_TITLE = "類別情報作成";
        public const string CATE_MODIFY_NOW_TITLE = "類別情報修正";

        // 型式タブページ（タブの並び順）
        public enum TYPE_TABPAGE_ENUM
        {
            /// <summary>
            /// The values count up from 0: TAB_MAIN is 0, TAB_LOOKUP 1 and TAB_EDITADD 2.
            /// </summary>
            TAB_MAIN = 0,
            TAB_LOOKUP,
            TAB_EDITADD
        }

        // 類別タブページ（タブの並び順）
        public enum CATE_TABPAGE_ENUM
        {
            /// <summary>
            /// TAB_MAIN is 0 and TAB_CATE_TEST2 is 7, so these values cover eight positions in the
            /// tab order.
            /// </summary>
            TAB_MAIN = 0,
            TAB_TYPE_LOOKUP,
            TAB_CATE_LOOKUP,
            TAB_TRIAL,
            TAB_CATE_EDITADD,
            TAB_CATE_BREAKER,
            TAB_CATE_TEST,
            TAB_CATE_TEST2
        }

        // 燃費試験モード
        public const string FUEL_1015 = "10･15";
        public const string FUEL_JC08 = "JC08";
        public const string FUEL_WLTC = "WLTC";
        public const string FUEL_JE05 = "JE05";

        // 帳票レイアウト名（.\PRINT\ 配下のファイル名）
        public const string PAPER_NAME_PL01GJ1 = "PL01GJ1";
        public const string PAPER_NAME_PL01GJ2 = "PL01GJ2";
        public const string PAPER_NAME_PL01GJ3 = "PL01GJ3";
        public const string PAPER_NAME_PL01GP1 = "PL01GP1";
        public const string PAPER_NAME_PL01GP2 = "PL01GP2";
        public const string PAPER_NAME_PL01GP3 = "PL01GP3";
        public const string PAPER_NAME_PL01GK1 = "PL01GK1";
        public const string PAPER_NAME_PL01GK2 = "PL01GK2";
        public const string PAPER_NAME_PL01GK3 = "PL01GK3";
        public const string PAPER_NAME_PL01GK4 = "PL01GK4";
        public const string PAPER_NAME_PL01GS1 = "PL01GS1";

        // 設定不要項目の背景色
        public static readonly Color NOT_SETTING_BACK_COLOR = Color.LightGray;

        // 車種の具体名（M0090）
        public static readonly string[] 車種具体名 = { "二輪車" };

        // 燃料の種類（M0100～M0120）
        public static readonly string[] 燃料の種類 = { "ガソリン", "軽油", "電気" };
    }
}
