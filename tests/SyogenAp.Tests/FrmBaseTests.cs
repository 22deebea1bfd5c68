using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Base;
using Xunit;

namespace SyogenAp.Tests
{
    public class FrmBaseTests : IDisposable
    {
        private readonly string _oldDir = Environment.CurrentDirectory;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FrmBaseTests()
        {
            Write("Setting/StyleType.ini", "CODE,01,型式指定車\r\nRM010,M0010\r\n1,1\r\n");
            Write("Setting/CodeJName.ini", "RM010,0,車名\r\n");
            Write("CONFIG/CarName.ini", "123,ノア\r\n");
            Write("CONFIG/CarFrame.ini", "1,ラダー\r\n");
            Write("CONFIG/Gas.ini", "DBA,ガソリン,A,0\r\n");
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDir;
            Directory.Delete(_dir, true);
        }

        private void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(_dir, path)));
            File.WriteAllText(Path.Combine(_dir, path), text, Encoding.GetEncoding("Shift_JIS"));
        }

        private static T Field<T>(FrmBase form, string name)
        {
            return (T)typeof(FrmBase).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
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
                form.Hide();
            }
        }
    }
}
