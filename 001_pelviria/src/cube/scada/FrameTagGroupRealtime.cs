/*
 * Shows a tag group as one grid row, with one column per tag, under a title label. Cell text comes
 * from the dictionary of the FormTagList found in CubeEq.fTagList. makeGrid captures that list and
 * adds this control to its lFrameTagGrp under a lock. Until makeGrid runs, fTagList is null and
 * the cells stay blank. doUIUpdate lets a worker thread ask for a repaint.
 */
using pelviria.cube.cube;
using pelviria.cube.scada.ZALRIVIA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube.scada
{
    public partial class FrameTagGroupRealtime : UserControl
    {
        #region declare
        /// <summary>
        /// 타이틀
        /// </summary>
        public string Title { get { return txtTagGrp.Text; } set { txtTagGrp.Text = value; } }

        public Dictionary<string, DataRow> dicTagList = null;
        /// <summary>
        /// Column order follows insertion order.
        /// </summary>
        public List<string> lTag = new List<string>();

        /// <summary>
        /// 데이터 갱신해주는 그리드와 연결
        /// </summary>
        public FormTagList fTagList = null;

        #endregion
        #region construct

        public FrameTagGroupRealtime()
        {
            InitializeComponent();
        }
        private void FrameTagGroupRealtime_Load(object sender, EventArgs e)
        {
            // Runs on the control's first load and replaces the designer's 36 px rows and 9 pt
            // font.
            gv.Font = new Font(this.Font.FontFamily, 8);
            gv.RowTemplate.Height = 20;
        }

        #endregion

        #region functions
        
        public void tagAdd(string tag)
        {
            lTag.Add(tag);
        }

        public void makeGrid()
        {
            try
            {
                gv.Columns.Clear();
                // Width is split evenly and integer division drops the remainder: a Width of 992
                // with 3 tags gives columns of 330 px.
                int i = 0, wd = this.Width / lTag.Count;

                foreach (var tag in lTag)
                {
                    gv.Columns.Add(tag, tag);
                    gv.Columns[i].Width = wd;
                    i++;
                }
                // In virtual mode this single row holds no data; each cell's text is requested
                // through CellValueNeeded.
                gv.RowCount = 1;

                gv.Invalidate();

                fTagList = CubeEq.fTagList;
                lock (fTagList.lFrameTagGrp) fTagList.lFrameTagGrp.Add(this);

            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }

        #endregion

        #region events
        private void gv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (fTagList == null)
                return;

            int row = e.RowIndex, col = e.ColumnIndex;

            if (row < 0 )
                return;

            // The header text is the tag, because each column was added with the tag as both name
            // and header.
            string tag = gv.Columns[col].HeaderText;
            if (fTagList.dicTagList.TryGetValue(tag, out DataRow dr))
            {
                // Only row 0 is filled. Its text is the value column with the unit column
                // appended, with no separator.
                if( row == 0)
                {
                    string unit = dr["단위"].ToString();
                    e.Value = dr["값"].ToString() + unit;

                }
            }
        }

        public void doUIUpdate()
        {
            // Invoke makes this callable from a worker thread; the caller waits until the
            // invalidate has run.
            this.Invoke(new System.Action(() =>
            {
                gv.Invalidate();
            }));
        }

        #endregion

    }
}
