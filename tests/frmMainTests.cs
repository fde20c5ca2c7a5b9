/*
 * Drives frmMain directly. One test shows that a table created by one query is still there for the
 * next query. The other shows the form and checks that its Load handler closed it.
 */
namespace FentaZa.Taobao.ShopAnalytic
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Xunit;

    public class frmMainTests
    {
        [Fact]
        public void QueryShowsRowsOfTableMadeByEarlierQuery()
        {
            frmMain form = new frmMain();
            form.txtSql.Text = "create table sale(item, qty); insert into sale values ('a', 1), ('b', 2), ('a', 3)";
            form.btnQuery_Click(null, EventArgs.Empty);
            form.txtSql.Text = "select item, sum(qty) from sale group by item order by item";
            form.btnQuery_Click(null, EventArgs.Empty);
            DataTable table = (DataTable)form.dgvResult.DataSource;
            Assert.Equal(2, table.Rows.Count);
            // Item a sums to 1 + 3 = 4, and the sums come back as long.
            Assert.Equal(new object[] { "a", 4L }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "b", 2L }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void StartAfterTrialShowsExpiryAndCloses()
        {
            frmMain form = new frmMain();
            Timer timer = new Timer();
            // Show raises Load synchronously. If a modal window opens there, its message loop lets
            // this tick close the newest form.
            timer.Tick += (sender, e) => Application.OpenForms[Application.OpenForms.Count - 1].Close();
            timer.Start();
            form.Show();
            timer.Stop();
            // Closing a form opened with Show disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
