using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Base;
using Xunit;

namespace SyogenAp.Tests
{
    public class FrmBaseTests : IDisposable
    {
        private readonly TestWorkDir _work = new TestWorkDir();

        public void Dispose()
        {
            _work.Dispose();
        }

        private static T Field<T>(FrmBase form, string name)
        {
            return TestWorkDir.Field<T>(form, name);
        }

        [Fact]
        public void FunctionButtonsSwitchPanelsAndTabs()
        {
            using (FrmBase form = new FrmBase())
            {
                form.Show();
                string[] names = { "File", "Type", "Cate", "Check", "Print" };
                foreach (string name in names)
                {
                    Field<Button>(form, "btnFunc" + name).PerformClick();
                    Assert.Equal(new[] { "pnl" + name }, names.Select(n => "pnl" + n).Where(p => Field<Panel>(form, p).Visible));
                }

                // 一覧では先頭のタブだけ、作成では入力用の2ページだけを表示する
                Field<Button>(form, "btnFuncType").PerformClick();
                TabControl tabType = Field<TabControl>(form, "tabCtrlType");
                Assert.Equal(new[] { "tabPageType0" }, tabType.TabPages.Cast<TabPage>().Select(p => p.Name));
                Field<Button>(form, "btnMakeType").PerformClick();
                Assert.Equal(new[] { "tabPageType1", "tabPageType2" }, tabType.TabPages.Cast<TabPage>().Select(p => p.Name));
                // 再描画待ち（Application.Idle）を済ませておく。残すと破棄後に次のテストのメッセージループで動く
                TestWorkDir.Call(form, "Application_Idle", null, EventArgs.Empty);
                form.Hide();
            }
        }

        [Fact]
        public void MissingSettingsFileIsReportedAndStopsTheStart()
        {
            File.Delete(Path.Combine(_work.Dir, "CONFIG", "Gas.ini"));
            Exception thrown = null;
            string[] boxes = TestWorkDir.AnswerMessageBoxes(() => thrown = Record.Exception(() => new FrmBase()));
            Assert.IsType<FileNotFoundException>(thrown);
            Assert.Equal(new[] { "排ガスマスタファイルの読込に失敗しました。" }, boxes);
        }
    }
}
