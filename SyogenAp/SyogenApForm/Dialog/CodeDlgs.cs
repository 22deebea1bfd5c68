using System.Data;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Dialog
{
    /// <summary>
    /// 帳票種類コード（M0270） 選択ダイアログ
    /// </summary>
    public class FrmStyleTypeDlg : FrmCodeDlg
    {
        public FrmStyleTypeDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// エンジン位置（M0170） 選択ダイアログ
    /// </summary>
    public class FrmEnginePlaceDlg : FrmCodeDlg
    {
        public FrmEnginePlaceDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V0020 選択ダイアログ
    /// </summary>
    public class FrmDeliveryInfoDlg : FrmCodeDlg
    {
        public FrmDeliveryInfoDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V0290 選択ダイアログ
    /// </summary>
    public class FrmDelivCodeDlg : FrmCodeDlg
    {
        public FrmDelivCodeDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V0300 選択ダイアログ
    /// </summary>
    public class FrmTruckStrcDlg : FrmCodeDlg
    {
        public FrmTruckStrcDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V0340 選択ダイアログ
    /// </summary>
    public class FrmGearTypeDlg : FrmCodeDlg
    {
        public FrmGearTypeDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V0800・V0820 選択ダイアログ
    /// </summary>
    public class FrmSlantTypeDlg : FrmCodeDlg
    {
        public FrmSlantTypeDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V0830 選択ダイアログ
    /// </summary>
    public class FrmDriveTypeDlg : FrmCodeDlg
    {
        public FrmDriveTypeDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V1035 選択ダイアログ
    /// </summary>
    public class FrmGasModeCodeDlg : FrmCodeDlg
    {
        public FrmGasModeCodeDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// V1036 選択ダイアログ
    /// </summary>
    public class FrmGasModeCodeWmtcDlg : FrmCodeDlg
    {
        public FrmGasModeCodeWmtcDlg(DataTable dt, string code) : base(dt, code) { }
    }

    /// <summary>
    /// 車種の具体名（M0090） 選択ダイアログ
    /// </summary>
    public class FrmCarTypeDlg : FrmCodeDlg
    {
        public FrmCarTypeDlg(string code) : base(SyogenApConst.車種具体名, code) { }
    }

    /// <summary>
    /// 燃料の種類（M0100～M0120） 選択ダイアログ
    /// </summary>
    public class FrmOilKindDlg : FrmCodeDlg
    {
        public FrmOilKindDlg(string code) : base(SyogenApConst.燃料の種類, code) { }
    }

    /// <summary>
    /// 記載内容の適、否（V0260） 選択ダイアログ
    /// </summary>
    public class FrmPassengerCodeDlg : FrmCodeDlg
    {
        public FrmPassengerCodeDlg(string code) : base(new[] { "適", "否" }, code) { }
    }

    /// <summary>
    /// 標板サイズ（V0755） 選択ダイアログ
    /// </summary>
    public class FrmPlateSizeDlg : FrmCodeDlg
    {
        public FrmPlateSizeDlg(string code) : base(new[] { "普通・大板", "普通・小板", "小型・小板", "軽自動車" }, code) { }
    }

    /// <summary>
    /// V0756 選択ダイアログ
    /// </summary>
    public class FrmPlateCntDlg : FrmCodeDlg
    {
        public FrmPlateCntDlg(string code) : base(new[] { "１枚", "２枚", "不明" }, code) { }
    }
}
