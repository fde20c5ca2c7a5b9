/*
 * Runs the SQL typed in the text box against InMemoryDatabase and shows the result in a grid. On
 * load, two AppStartup checks must both pass, or the window closes.
 */
namespace FentaZa.Taobao.ShopAnalytic
{
    using System;
    using System.Windows.Forms;

    internal class frmMain : Form
    {
        internal TextBox txtSql = new TextBox();
        internal DataGridView dgvResult = new DataGridView();

        public frmMain()
        {
            Button btnQuery = new Button();
            btnQuery.Text = "查询";
            btnQuery.Dock = txtSql.Dock = DockStyle.Top;
            btnQuery.Click += btnQuery_Click;
            dgvResult.Dock = DockStyle.Fill;
            // Docking is laid out from the last control to the first, so txtSql takes the top,
            // btnQuery sits below it, and dgvResult fills the rest.
            Controls.AddRange(new Control[] { dgvResult, btnQuery, txtSql });
            Load += frmMain_Load;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Because || short-circuits, CheckValidate runs only after DoTimeCheck passes.
            if (!AppStartup.DoTimeCheck() || !AppStartup.CheckValidate())
            {
                Close();
            }
        }

        internal void btnQuery_Click(object sender, EventArgs e)
        {
            dgvResult.DataSource = InMemoryDatabase.GetResult(txtSql.Text);
        }
    }
}
