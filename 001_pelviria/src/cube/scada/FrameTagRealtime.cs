/*
 * Displays tags as columns of a virtual-mode grid with three rows: tag name, current value, and
 * time as HH:mm:ss. Values come from dicTagList, which the owner assigns and may replace. Cells
 * are blank while it is null or lacks a tag. remake rebuilds the columns from lTag and copies
 * Title to the rotated label. Title should therefore be set before tags are added. doUIUpdate only
 * invalidates the grid, so a caller on another thread must marshal to the UI thread itself.
 */
using pelviria.cube.cube;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace pelviria.cube.scada
{
    public partial class FrameTagRealtime : UserControl
    {
        #region declare
        /// <summary>
        /// The setter does not touch the label; only remake copies the title into it.
        /// </summary>
        string FTitle;
        /// <summary>
        /// 타이틀
        /// </summary>
        public string Title { get { return FTitle; } set { FTitle = value; } }


        public Dictionary<string, DataRow> dicTagList = null;
        public List<string> lTag = new List<string>();

        #endregion
        #region construct
        public FrameTagRealtime()
        {
            InitializeComponent();
        }

        private void pTag_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region functions

        public void tagAdd(string tag)
        {
            lTag.Add(tag);
            // Each call rebuilds every column, so adding n tags one by one builds 1 + 2 + ... + n
            // columns in total.
            remake();
        }

        public void remake()
        {
            // Headers stay hidden because row 0 already shows each tag name.
            gv.ColumnHeadersVisible = false;

            gv.Columns.Clear();
            // Leaves 5 px of slack per column. For example, gv.Width 1008 with 4 tags gives 1008 /
            // 4 - 5 = 247. Many tags scroll at 80 px each instead: a width under the column's
            // minimum throws, and the overview stayed empty.
            int wd = Math.Max(gv.Width / lTag.Count - 5, 80);

            for (int i = 0; i < lTag.Count; i++)
            {
                string tag = lTag[i];
                gv.Columns.Add(tag, tag);

                gv.Columns[gv.Columns.Count - 1].Width = wd;
            }

            // The three rows match the three branches of gv_CellValueNeeded.
            gv.RowCount = 3;
            gv.Refresh();

            txtTitle.NewText = Title;
        }

        public void doUIUpdate()
        {
            try
            {
                // Invalidating makes the grid raise CellValueNeeded again for visible cells, which
                // re-reads whatever dicTagList holds now.
                gv.Invalidate();
            }
            catch( Exception ex)
            {
                cs.logError(ex);
            }
        }
        #endregion

        #region event

        private void gv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (dicTagList == null)
                return;

            int row = e.RowIndex, col = e.ColumnIndex;

            if (row < 0)
                return;

            // Header text equals the tag because remake passes the tag as both column name and
            // header.
            string tag = gv.Columns[col].HeaderText;
            if (dicTagList.TryGetValue(tag, out DataRow dr))
            {
                if (row == 0)
                {
                    e.Value = dr["tag"].ToString();

                }
                else if (row == 1)
                {
                    e.Value = dr["value"].ToString();
                }
                else if (row == 2)
                {
                    // Shown as a 24-hour clock with no date, for example 14:05:09.
                    DateTime dt = cs.strTodt(dr["datatime"].ToString());
                    e.Value = dt.ToString("HH:mm:ss");
                }
            }
        }
        #endregion

    }
}
