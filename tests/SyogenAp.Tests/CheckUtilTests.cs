using System.Data;
using System.Linq;
using SyogenAp.Common;
using Xunit;

namespace SyogenAp.Tests
{
    public class CheckUtilTests
    {
        [Fact]
        public void GoodTypeRowHasNoError()
        {
            var dt = new DataTable();
            dt.Columns.Add("M0270");
            dt.Rows.Add("01");
            var carName = new DataTable();
            carName.Columns.Add("Code");
            var styleType = new DataTable();
            styleType.Columns.Add("Code");
            Assert.Equal(0, new CheckUtil().CheckTypeData(dt, carName, styleType).Rows.Count);
        }
    }
}
