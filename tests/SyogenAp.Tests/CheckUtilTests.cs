/*
 * Tests CheckUtil's field checks by building one-row DataTables shaped like LoadData's output and
 * comparing what CheckUtil returns, flattened by Ng into "ngTarget|ngReason" lines, against
 * expected text. Record merges a default key string (TypeKeys or CateKeys) with per-test
 * overrides. Master and StyleMaster build the lookup tables, and the Type and Cate helpers combine
 * these into CheckTypeData and CheckCateData calls. Every call gets its own copy of the style
 * master, so nothing a check does to that table reaches the shared static instance. An empty
 * expected string means the check returned no rows.
 */
using System;
using System.Data;
using System.Linq;
using SyogenAp.Common;
using Xunit;

namespace SyogenAp.Tests
{
    /// <summary>
    /// 型式検査（FrmBase.btnCheck_Click）で使う CheckUtil のチェックのテスト
    /// </summary>
    public class CheckUtilTests
    {
        // 型式・類別の1レコードの既定値（LoadData と同じ列順：キー項目、M0270 / V0030、以降ヘッダ順）
        private const string TypeKeys = "RM020=ABC-1 RM030=スクータ M0270=01 RM010=123 M0010=ノア";
        /// <summary>
        /// Category records carry no M0270 column; the style type is passed to CheckCateData as an
        /// argument instead.
        /// </summary>
        private const string CateKeys = "RV020=ABC-1 RV030=スクータ V0030=12 RV010=123";

        // 車両重量 1000 + 定員 4×55 + 最大積載量 300 = 総輪荷重 1520
        private const string Load = "V0510=1000 V0520=4 V0590=300 V0600=200 ";

        /// <summary>
        /// The first three messages need the field name and a bar prepended to form a result line.
        /// </summary>
        private const string Required = "必須項目です。";
        private const string AxleSum = "各軸重と合計の値を確認してください。";
        private const string Weight = "10以上99999以下の半角数字で入力してください。";
        /// <summary>
        /// These two already carry their field prefix, so they are used whole as expected results.
        /// </summary>
        private const string V0360Range = "V0360|0.010以上100未満の半角数字(小数点第三位まで)で入力してください。";
        private const string M0270Code = "M0270|半角数字2桁規定のコードで入力してください。";

        // 車名・車体の形状マスタ（ReadCarName / ReadCarFrame と同じ Code, Name 列）
        private static readonly DataTable CarName = Master("123", "A1B");
        /// <summary>
        /// Body-shape master holding only the codes 100 and XYZ. The good record's V0280=100 and
        /// the V0280 cases in CateFixedValues are checked against it.
        /// </summary>
        private static readonly DataTable CarFrame = Master("100", "XYZ");

        // 様式種別マスタ（ReadStyleType と同じ Code, Name 列に続けてヘッダの項目列）
        // 01 は M0010 を、10 は V0030 を必須とする。
        private static readonly DataTable StyleType = StyleMaster();

        /// <summary>
        /// 正しいレコードの型式検査：CheckBase、型式ごとの CheckTypeData、類別ごとの CheckCateData がどれも誤りを返さない
        /// </summary>
        [Fact]
        public void InspectionOfGoodRecordsFindsNothing()
        {
            // Keeps style 01 from TypeKeys, so the required M0010 is present. M0200 has four
            // digits, inside the 2 to 6 digit rule.
            var type = Record(TypeKeys, "M0090=二輪車 M0100=ガソリン M0200=6000");
            // V0470 500 plus V0480 300 equals V0510 800, which passes the axle-sum check. V0930
            // uses the H26 year accepted for two-wheelers.
            var cate = Record(CateKeys, "V0020=9 V0280=100 V0360=1.5 V0470=500 V0480=300 V0510=800 V0930=H26-ABCDE");
            // The name table passed to CheckBase has one row per record column, marked 0 for type
            // columns and 1 for category columns, with the column name reused as its label.
            var names = new DataTable();
            names.Columns.Add("Code");
            names.Columns.Add("TypeCateKbn");
            names.Columns.Add("ColumnJName");
            // Skip(1) drops TITLE_ROW, which Record adds as the first column.
            foreach (DataColumn c in type.Columns.Cast<DataColumn>().Skip(1))
            {
                names.Rows.Add(c.ColumnName, "0", c.ColumnName);
            }
            foreach (DataColumn c in cate.Columns.Cast<DataColumn>().Skip(1))
            {
                names.Rows.Add(c.ColumnName, "1", c.ColumnName);
            }

            // CheckCateData receives the type's M0270 and M0090 so the two-wheeler rules apply,
            // along with an empty test mode and true for the fuel result.
            Assert.True(CheckUtil.CheckBase(type, cate, names));
            Assert.Equal("", Ng(new CheckUtil().CheckTypeData(type, CarName, StyleType.Copy())));
            Assert.Equal("", Ng(new CheckUtil().CheckCateData(cate, StyleType.Copy(), CarFrame,
                type.Rows[0]["M0270"].ToString(), type.Rows[0]["M0090"].ToString(), "", true)));
        }

        /// <summary>
        /// 誤りのあるレコードは項目ごとに ngTarget と ngReason を列順に返す
        /// </summary>
        [Fact]
        public void BadRecordsListEachFieldWithItsReason()
        {
            // Overriding a default field keeps its position, so errors follow the column order of
            // the defaults. RM010 comes before M0010, and V0030 comes before the appended V0020.
            Assert.Equal("RM010|マスタに登録されていないため、値を設定できません。\nM0010|全角40桁以内で入力してください。",
                Type("RM010=999 M0010=ABC"));
            Assert.Equal("V0030|半角数字4桁以内で入力してください。\nV0020|半角数字「1」、「2」、「9」いずれかで入力してください。",
                Cate("V0030=12345 V0020=3"));
        }

        /// <summary>
        /// 型式の数字・コード項目（M0270 の誤りは以降の項目チェックを打ち切る）
        /// </summary>
        [Theory]
        [InlineData("M0270=1", M0270Code)]
        [InlineData("M0270=.5", M0270Code)] // 桁数・範囲は満たすが小数
        [InlineData("M0270= M0010=ABC", "M0270|" + Required)]
        [InlineData("RM010=12X", "RM010|「型式指定車」・「製造過程」・「新型自動車」・「ＰＨＰ」の場合、数字3桁で入力してください。")]
        [InlineData("RM010=12", "RM010|半角英数字3桁で入力してください。")]
        [InlineData("RM010=999", "RM010|マスタに登録されていないため、値を設定できません。")]
        [InlineData("M0270=10 RM010=A1B", "")]
        [InlineData("M0200=1", "M0200|半角数字2桁以上6桁以内で入力してください。")]
        [InlineData("M0200=12a", "M0200|半角数字2桁以上6桁以内で入力してください。")]
        [InlineData("M0190=", "")] // ロータ数の列がなく単室容積が空
        [InlineData("M0180= M0190=", "")] // ロータ数も単室容積も空
        public void TypeNumbersAndCodes(string fields, string expected)
        {
            // A bad M0270 stops the remaining field checks, which is why the blank M0270 case
            // reports nothing about M0010=ABC.
            Assert.Equal(expected, Type(fields));
        }

        /// <summary>
        /// 類別の数字項目：類別番号は 1～9999 の必須項目、重量は 10～99999
        /// </summary>
        [Theory]
        [InlineData("V0030=12345", "V0030|半角数字4桁以内で入力してください。")]
        [InlineData("V0030=0", "V0030|正しい番号を入力してください。")]
        [InlineData("V0030=", "V0030|" + Required + "\nV0030|" + Required)] // 項目チェックと様式種別マスタの両方
        [InlineData("V0360=100", V0360Range)]
        [InlineData("V0360=0.005", V0360Range)]
        [InlineData("V0470=5", "V0470|" + Weight)]
        [InlineData("V0470=5 V0510=5", "V0470|" + Weight + "\nV0510|" + Weight)]
        [InlineData("V0470=1.5", "V0470|" + Weight)]
        public void CateNumbersAndRanges(string fields, string expected)
        {
            // V0360 must be at least 0.010 and below 100, so both 100 and 0.005 give the same
            // range message. V0030 overrides the default 12 in place.
            Assert.Equal(expected, Cate(fields));
        }

        /// <summary>
        /// 全角項目と固定の値の型式項目
        /// </summary>
        [Theory]
        [InlineData("M0010=ABC", "M0010|全角40桁以内で入力してください。")]
        [InlineData("M0010=ｱｲ", "M0010|全角40桁以内で入力してください。")]
        [InlineData("M0080=アイウエオカキクケコサシスセソタ", "M0080|全角15桁以内で入力してください。")]
        [InlineData("M0090=四輪車", "M0090|特定の文字列を入力してください。")]
        [InlineData("M0170=3", "M0170|半角数字「1」または「2」のいずれかで入力してください。")]
        [InlineData("M0240=12", "M0240|半角数字1桁で入力してください。")]
        public void TypeFullWidthAndFixedValues(string fields, string expected)
        {
            // Half-width katakana fails the full-width rule just as ASCII does. The M0080 text has
            // sixteen characters, one more than the fifteen allowed.
            Assert.Equal(expected, Type(fields));
        }

        /// <summary>
        /// 併用燃料は主燃料（M0110 は M0100、M0120 は M0110）が前提で、燃料の種類の一覧から選ぶ
        /// </summary>
        [Theory]
        [InlineData("M0110=電気", "M0110|燃料の種類(主燃料)が設定されていません。")]
        [InlineData("M0100=ガソリン M0110=電気", "")]
        [InlineData("M0100=ガソリン M0110=灯油", "M0110|特定の文字列を入力してください。")]
        [InlineData("M0100=ガソリン M0120=軽油", "M0120|燃料の種類(併用)が設定されていません。")]
        public void TypeFuelNeedsMainFuel(string fields, string expected)
        {
            // M0110 without M0100 fails. With gasoline as main fuel, electricity is accepted and
            // kerosene is rejected. M0120 fails without M0110 even when M0100 is set.
            Assert.Equal(expected, Type(fields));
        }

        /// <summary>
        /// 様式種別マスタで "1" の項目は必須（マスタにない様式種別では求めない）
        /// </summary>
        [Theory]
        [InlineData("M0010=", "M0010|" + Required)]
        [InlineData("M0270=02 M0010=", "")]
        public void TypeRequiredByStyle(string fields, string expected)
        {
            // Style 02 has no row in StyleType, so a blank M0010 passes there, while the default
            // style 01 flags it as required.
            Assert.Equal(expected, Type(fields));
        }

        /// <summary>
        /// 二輪車（様式種別 01～03）の騒音規制（V0930）は必須で、年度は H13・H26・H28
        /// </summary>
        [Theory]
        [InlineData("01", "", "V0930|" + Required)] // 列がない：様式種別マスタに 01 があるときだけ
        [InlineData("02", "", "")]
        [InlineData("01", "V0930=", "V0930|" + Required)]
        [InlineData("01", "V0930=H20-ABCDE", "V0930|騒音規制年度を「H13」、「H26」又は「H28」にしてください。")]
        public void CateRequiredByStyle(string m0270, string fields, string expected)
        {
            // The two-wheeler text is passed as m0090 so the noise rule applies. With style 02,
            // which is absent from the master, the missing column is accepted.
            Assert.Equal(expected, Cate(fields, m0270, "二輪車"));
        }

        /// <summary>
        /// 軸重の合計：V0470～V0500 の和が V0510、V0620 等の和と 車両重量+55×定員+最大積載量 が V0730
        /// </summary>
        [Theory]
        [InlineData("V0470=500 V0480=300 V0510=800", "")]
        [InlineData("V0470=500 V0480=300 V0510=900", "V0510|" + AxleSum)]
        [InlineData("V0470=500 V0480=300", "V0510|" + AxleSum + "\nV0510|" + AxleSum)]
        [InlineData(Load + "V0620=1520 V0730=1520", "")]
        [InlineData(Load + "V0620=1520 V0730=1500", "V0730|" + AxleSum)]
        [InlineData(Load + "V0620=1500 V0730=1500", "V0730|車両重量、定員、最大積載量と合計の値を確認してください。")]
        [InlineData(Load + "V0630=1420 V0740=1420", "")] // 最少乗員時：1000 + 4×55 + 200
        public void CateCrossFieldSums(string fields, string expected)
        {
            // Load gives 1000 + 4×55 + 300 = 1520 for V0730 and 1000 + 220 + 200 = 1420 for V0740.
            // When V0730 differs from V0620, the axle-sum message is expected. When the two agree
            // but miss 1520, the weight, capacity and load message is expected instead. A missing
            // V0510 is reported twice.
            Assert.Equal(expected, Cate(fields));
        }

        /// <summary>
        /// 決まった値だけを受け付ける類別項目（V0270 は適否が「否」のときだけ）
        /// </summary>
        [Theory]
        [InlineData("10", "V0020=3", "V0020|半角数字「1」、「2」、「9」いずれかで入力してください。")]
        [InlineData("10", "V0260=x", "V0260|全角文字「適」、「否」のいずれかを入力してください。")]
        [InlineData("10", "V0260=適 V0270=アイ", "V0270|適否が「否」の場合に入力してください。")]
        [InlineData("10", "V0260=否 V0270=アイ", "")]
        [InlineData("10", "V0260=否 V0270=ab", "V0270|全角25桁以内で入力してください。")]
        [InlineData("10", "V0290=j", "V0290|半角英字「J」、「V」、「T」のいずれかを入力してください。")]
        [InlineData("10", "V0280=12", "V0280|車体の形状マスタに存在するコードを入力してください。")]
        [InlineData("01", "V0280=XYZ", "V0280|半角英数字3桁かつ車体の形状マスタに存在するコードを入力してください。")]
        public void CateFixedValues(string m0270, string fields, string expected)
        {
            // Under style 10, V0280=12 fails only the master lookup. Under style 01, the combined
            // three-character and master wording is expected even for XYZ.
            Assert.Equal(expected, Cate(fields, m0270));
        }

        /// <summary>
        /// 小数の桁数は入力どおり数える（"1.2345" は小数第四位）
        /// </summary>
        [Theory]
        [InlineData("V0360=1.2345", V0360Range)]
        [InlineData("V0360=1.234", "")]
        [InlineData("V0990=1.25", "V0990|0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。")]
        public void CateDecimalPlaces(string fields, string expected)
        {
            // V0990 allows one decimal place, so 1.25 fails the same way 1.2345 fails for V0360.
            Assert.Equal(expected, Cate(fields));
        }

        /// <summary>
        /// FrmBase が求める燃費モード数・試験モード区分による類別のチェック
        /// </summary>
        [Theory]
        [InlineData("V0990=12.3", "", false, "V0990|同一型式内で３つ以上の燃費を設定することはできません。")]
        [InlineData("", "1", true, "V1035|排ガス識別記号が複数試験モード（JC08）のため、値を設定してください。")]
        [InlineData("RV020=ABC V1035=1", "1", true, "V1035|排ガス識別記号が設定されていないため、値を設定できません。")]
        public void CateCallerFlags(string fields, string testModeKbn, bool fuelResult, string expected)
        {
            // Style 10 and an empty M0090 are fixed, so only the caller flags vary. False for
            // fuelResult yields the V0990 row, and test mode 1 makes V1035 required, or refused
            // once RV020 is changed to ABC.
            Assert.Equal(expected, Cate(fields, "10", "", testModeKbn, fuelResult));
        }

        /// <summary>
        /// Builds a fresh record and checks it against the car-name master and a copy of the style
        /// master.
        /// </summary>
        private static string Type(string fields)
        {
            return Ng(new CheckUtil().CheckTypeData(Record(TypeKeys, fields), CarName, StyleType.Copy()));
        }

        /// <summary>
        /// The defaults describe a style 10 record that is not a two-wheeler, with no test mode and
        /// a passing fuel result, so each test overrides only what it exercises.
        /// </summary>
        private static string Cate(string fields, string m0270 = "10", string m0090 = "", string testModeKbn = "", bool fuelResult = true)
        {
            return Ng(new CheckUtil().CheckCateData(Record(CateKeys, fields), StyleType.Copy(), CarFrame, m0270, m0090, testModeKbn, fuelResult));
        }

        /// <summary>
        /// "項目=値" を空白で区切った既定値と上書き分から、LoadData と同じ形の1レコードの表を作る（TITLE_ROW 列が先頭）
        /// </summary>
        private static DataTable Record(string keys, string fields)
        {
            // Values cannot contain spaces. "X=" splits into the name and an empty string, giving
            // a blank field.
            var pairs = (keys + " " + fields).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(f => f.Split('=')).ToList();
            var dt = new DataTable();
            dt.Columns.Add(SyogenApConst.TITLE_ROW);
            // Columns are added in first-seen order, so an override of a default field keeps that
            // field's position.
            foreach (var p in pairs.Where(p => !dt.Columns.Contains(p[0])))
            {
                dt.Columns.Add(p[0]);
            }
            var dr = dt.NewRow();
            // Later pairs overwrite earlier ones, so override values win over defaults.
            foreach (var p in pairs)
            {
                dr[p[0]] = p[1];
            }
            // TITLE_ROW lists each column name once, comma-separated, in column order.
            dr[SyogenApConst.TITLE_ROW] = string.Join(",", pairs.Select(p => p[0]).Distinct());
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// Code and Name are both set to the code, so a lookup on either column matches.
        /// </summary>
        private static DataTable Master(params string[] codes)
        {
            var dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            foreach (var code in codes)
            {
                dt.Rows.Add(code, code);
            }
            return dt;
        }

        /// <summary>
        /// After Code and Name, a cell of "1" marks that field as required for the style and a
        /// blank leaves it optional. RM010 is optional for both styles.
        /// </summary>
        private static DataTable StyleMaster()
        {
            var dt = Master();
            dt.Columns.Add("RM010");
            dt.Columns.Add("M0010");
            dt.Columns.Add("V0030");
            dt.Rows.Add("01", "型式指定車", "", "1", "");
            dt.Rows.Add("10", "その他", "", "", "1");
            return dt;
        }

        /// <summary>
        /// 結果の各行を "ngTarget|ngReason" にして改行で結ぶ（誤りなしは空文字列）
        /// </summary>
        private static string Ng(DataTable result)
        {
            // Result rows keep their order, so each expected string also asserts the order of the
            // errors.
            return string.Join("\n", result.Rows.Cast<DataRow>().Select(r => r["ngTarget"] + "|" + r["ngReason"]));
        }
    }
}
