/*
 * Lists the rows of the user_info table in a virtual-mode grid, filtered by the ID and name boxes,
 * and lets the user edit cells in place, add a record through a modal FormAdminInfo dialog, or
 * delete the selected row. The reload method queries the database into dtEmpDataList and sets the
 * grid's RowCount. The grid then pulls each value through CellValueNeeded and getCell, and sends
 * edits back through CellValuePushed, which writes both the table row and the database. Each
 * column's tooltip text names its table field, and the header text is used when the tooltip is
 * empty.
 */
#pragma warning disable 0169, 0219, 0618, 0162, 0414
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls.RJControls;


namespace pelviria.cube.scada.Norrodex
{
    public partial class FormUserList : Form
    {
        /// <summary>
        /// Holds the result of the last reload and stays null until one succeeds; grid row indexes
        /// point straight into its Rows.
        /// </summary>
        DataTable dtEmpDataList = null;
        public FormUserList()
        {
            InitializeComponent();
        }
        private void btnEmpReload_Click(object sender, EventArgs e)
        {
            reload();
        }
        private void FormUserList_Load(object sender, EventArgs e)
        {
            try
            {
                // With the designer text "Novo Administrador", this test fails and the width stays
                // 191.
                if (btnEmpDataNew.Text == "New Admin")
                {
                    btnEmpDataNew.Width = 130;
                }

                for(int i = 0; i < gvEmpDataList.Columns.Count; i++)
                {
                    gvEmpDataList.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    gvEmpDataList.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                reload();
            }
            catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }

            edtYear.Text = DateTime.Now.Year.ToString();

            // Fills the month list with "1" to "12" and selects the current month, so March shows
            // "3".
            comboMonth.Items.Clear();
            for (int i = 1; i <= 12; i++)
            {
                comboMonth.Items.Add(i.ToString());
            }

            comboMonth.Text = DateTime.Now.Month.ToString();
        }

        public void reload()
        {
            try
            {
                DMDB db = new DMDB("");

                string sql = "select * from user_info ";
                // Both parameters are always passed, wrapped for substring match: an ID of "ad"
                // becomes "%ad%".
                Dictionary<string, object> param = new Dictionary<string, object> { { "@id", "%" + edtID.Text + "%" }, { "@name", "%" + edtName.Text + "%" } };
                // Each filter is appended with "and", and the Replace turns only the first one
                // into "where". ID alone gives "...user_info where userid like @id "; both filters
                // add "and name like @name ". With no filter, nothing is replaced.
                if (edtID.Text.Length > 0) sql += "and userid like @id ";
                if (edtName.Text.Length > 0) sql += "and name like @name ";
                
                sql = sql.Replace("info and", "info where");

                dtEmpDataList = db.sqlToDT(sql, param, false);

                // In virtual mode, RowCount sets how many rows the grid asks for, and Invalidate
                // makes it fetch every visible cell again.
                gvEmpDataList.RowCount = dtEmpDataList.Rows.Count;
                gvEmpDataList.Invalidate();
            }
            catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
        }

        private void gvEmpDataList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void gvEmpDataList_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            e.Value = getCell(r, c);
        }

        /// <summary>
        /// Returns "" when there is no table, the row is out of range, or a lookup throws, for
        /// example when no table column matches the field name.
        /// </summary>
        public string getCell(int r, int c)
        {
            string rtn = "";

            if (dtEmpDataList == null) return rtn;

            if (r >= 0 && r < dtEmpDataList.Rows.Count)
            {
                try
                {
                    DataRow dr = dtEmpDataList.Rows[r];

                    string field = gvEmpDataList.Columns[c].ToolTipText;
                    if (field == "")
                    {
                        field = gvEmpDataList.Columns[c].HeaderText;
                    }

                    // Column 0 maps to no table field and shows a 1-based row number, so row 0
                    // shows "1".
                    if (c == 0)
                    {
                        rtn = (r + 1).ToString();                 
                    }
                    else
                    {
                        rtn = dr[field].ToString();
                    }                   
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }

            return rtn;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gvEmpDataList_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            if (r >= 0 && r < dtEmpDataList.Rows.Count)
            {
                try
                {
                    DataRow dr = dtEmpDataList.Rows[r];

                    string userid = dr["userid"].ToString();
                    // Edits to the row whose userid is exactly "admin" are dropped, and the cell
                    // keeps showing the stored value.
                    if (userid == "admin")
                    {
                        return;
                    }


                    string field = gvEmpDataList.Columns[c].HeaderText;
                    if (gvEmpDataList.Columns[c].ToolTipText != "") field = gvEmpDataList.Columns[c].ToolTipText;

                    if (field.ToLower() == "userid") { return; }
                    if (field.ToLower() == "permission") { return; }

                    // Updates the cached row first so the grid redisplays the new value. The
                    // database update then uses the row's first column as the idx value.
                    dr[field] = e.Value.ToString();

                    // Update

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add(field, e.Value.ToString());
                    DMDB db = new DMDB("");
                    db.updateDic("user_info", dic, " idx = " + dr[0].ToString());
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }
        }

        private void btnEmpDataNew_Click(object sender, EventArgs e)
        {
            FormAdminInfo form = new FormAdminInfo(true);
            // Reloads after the dialog closes, whatever result it returns.
            form.ShowDialog();
            reload();
        }

        private void btnEmpDataDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvEmpDataList.RowCount == 0)
                {
                    cs.doMsgShow("Não há dados a eliminar.");
                    return;
                }


                // Since MultiSelect is off and the grid is virtual, the selected row's index is
                // also its DataTable index. This check ignores case, so "Admin" is also blocked.
                DataRow row = dtEmpDataList.Rows[gvEmpDataList.SelectedRows[0].Index];
                if (row["userid"].ToString().ToUpper() == "ADMIN")
                {
                    cs.doMsgShow("Não é posivel apagar conta de administrador");
                    return;
                }
            }
            catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }

            // An exception in the check above is only logged, and the confirmation still follows.
            if (cs.doMsgShow("Deseja apagar?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    DataRow dr = dtEmpDataList.Rows[gvEmpDataList.SelectedRows[0].Index];

                    string sql = "delete from user_info where idx = " + dr[0].ToString();
                    DMDB db = new DMDB("");

                    db.sqlExec(sql);

                    // Reloading keeps RowCount and the cached table in step with the deleted row.
                    reload();

                    cs.doMsgShow("Com sucesso Apagar registrod.");
                }
                catch (Exception ex) { cs.logError(ex, "[ERROR   ]"); }
            }
        }
    }
}
