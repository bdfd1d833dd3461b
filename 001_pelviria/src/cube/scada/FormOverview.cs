/*
 * Loads every row of v_tag_current into one frame titled "All", docked inside pTagGrp, and then
 * keeps it current. After init runs on the UI thread, a background thread calls reloadTag about
 * once a second. Each pass re-queries the view, gives each frame in dicTagGrp the new dictionary
 * and repaints it through Invoke. The frames read the dictionary only when their grids ask for
 * cell values, so the query does not run on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using pelviria.cube.cube;
using pelviria.cube.scada.ZALRIVIA;
using Menporul.Windows.Controls;

namespace pelviria.cube.scada
{
    public partial class FormOverview : Form
    {
        #region declare

        /// <summary>
        /// Keyed by the "tag" column. Each reload replaces the whole object rather than editing it.
        /// </summary>
        private Dictionary<string, System.Data.DataRow> dicTagList;
        /// <summary>
        /// Keyed by frame Title. Dictionary.Add throws on a repeated title.
        /// </summary>
        private Dictionary<string, FrameTagRealtime> dicTagGrp = new Dictionary<string, FrameTagRealtime>();
        /// <summary>
        /// Set before the query runs, so a failed query is logged once and later init calls do not
        /// retry it.
        /// </summary>
        private bool isInit = false;

        #endregion

        #region construct

        public FormOverview()
        {
            InitializeComponent();
        }

        #endregion



        private void FormOverview_Load(object sender, EventArgs e)
        {
            init();

            // Starts only after init has filled dicTagGrp. IsBackground lets the process exit
            // while the loop is still sleeping.
            Thread thdLoop = new Thread(() => doLoop());
            thdLoop.IsBackground = true;
            thdLoop.Start();
        }

        public void init()
        {
            if (isInit)
                return;

            FrameTagRealtime fgrp = new FrameTagRealtime();
            fgrp.Title = "All";
            dicTagGrp.Add(fgrp.Title, fgrp);
            fgrp.Dock = DockStyle.Top;
            pTagGrp.Controls.Add(fgrp);

            isInit = true;
            try
            {
                DMDB db = new DMDB("");
                dicTagList = db.sqlToDic("select * from v_tag_current", "tag");

                fgrp.dicTagList = dicTagList;
                foreach (KeyValuePair<string, System.Data.DataRow> kv in dicTagList)
                {
                    // tagAdd already rebuilds the grid on every call, so the remake that follows
                    // only repeats the last build.
                    fgrp.tagAdd(kv.Value["tag"].ToString());
                }
                fgrp.remake();
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }

        public void reloadTag()
        {
            try
            {
                DMDB db = new DMDB("");
                dicTagList = db.sqlToDic("select * from v_tag_current", "tag");

                foreach (FrameTagRealtime ff in dicTagGrp.Values)
                {
                    // The lock is taken on the dictionary being replaced, not on the new one.
                    lock (ff.dicTagList)
                    {
                        ff.dicTagList = dicTagList;
                    }

                    // Invoke blocks this worker thread until the repaint request has run on the UI
                    // thread.
                    this.Invoke(new System.Action(() =>
                    {
                        ff.doUIUpdate();
                    }));
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }

        public void reload()
        {
        }

        /// <summary>
        /// Returns once the form is disposed (closed); a hidden form keeps polling. Errors are
        /// logged and the loop carries on.
        /// </summary>
        public void doLoop()
        {
            while (!IsDisposed)
            {
                try
                {
                    reloadTag();
                }
                catch (Exception ex)
                {
                    cs.logError(ex);
                }
                // One pass runs about every second plus the query time.
                Thread.Sleep(1000);
            }
        }

    }
}
