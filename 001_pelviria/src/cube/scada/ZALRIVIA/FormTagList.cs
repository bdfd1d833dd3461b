/*
 * Keeps screen controls in step with the tag_list table. A background thread started in the
 * constructor reads the whole table once a second and maps each row to a tag and value, folding
 * active _ON and _OFF rows onto their base tag. It pushes that value to every control registered
 * under the tag, then asks each registered tag group to refresh. Forms are registered through
 * init, which walks their control tree with add and indexes each control by its Tag string. The
 * tag-to-control map and the group list are shared with the UI thread and are read and written
 * under their own locks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace pelviria.cube.scada.ZALRIVIA
{
    public partial class FormTagList : Form
    {
        /// <summary>
        /// Tag to every control carrying that Tag; filled by add and read by uiUpdate.
        /// </summary>
        public Dictionary<string, List<Control>> dicTagObj = new Dictionary<string, List<Control>>();
        /// <summary>
        /// Reverse map that keeps the first tag seen for each control.
        /// </summary>
        public Dictionary<Control, string> dicObjTag = new Dictionary<Control, string>();
        /// <summary>
        /// Registered forms by Name, used so init handles each Name once.
        /// </summary>
        public Dictionary<string, Form> dicForm = new Dictionary<string, Form>();
        /// <summary>
        /// Replaced on each poll with the rows of tag_list keyed by the "태그" column.
        /// </summary>
        public Dictionary<string, DataRow> dicTagList = new Dictionary<string, DataRow>();
        /// <summary>
        /// Groups refreshed at the end of each poll pass.
        /// </summary>
        public List<FrameTagGroupRealtime> lFrameTagGrp = new List<FrameTagGroupRealtime>();
        public FormTagList()
        {
            InitializeComponent();

            // A background thread does not keep the process alive after the last foreground thread
            // ends; polling starts here, before any form is registered.
            Thread oThread = new Thread(new ThreadStart(() => doLoop()));
            oThread.IsBackground = true;
            oThread.Start();

        }

        /// <summary>
        /// Never returns. Each pass is wrapped in try, so a failure ends only that pass; the sleep
        /// still follows and the next pass starts a second later.
        /// </summary>
        public void doLoop()
        {
            while (true)
            {
                try
                {
                    DMDB db = new DMDB("");
                    lock (dicTagList)
                    {
                        // The whole dictionary is replaced each pass, so a tag dropped from the
                        // table stops receiving updates and its controls keep their last value.
                        dicTagList = db.sqlToDic("select * from tag_list", "태그");
                    }
                    foreach (KeyValuePair<string, DataRow> kv in dicTagList)
                    {
                        string tag = kv.Key;
                        string v = kv.Value["값"].ToString();
                        // An _ON row counts as on ("1") only when its value is not 0.
                        if (tag.EndsWith("_ON") && cs.strToDouble(v) != 0)
                        {
                            v = "1";
                        }
                        // Trace: "P-281_ON" = "2.5" becomes ("P-281", "1"); "P-281_ON" = "0"
                        // passes on unchanged as ("P-281_ON", "0"); a plain tag passes as is.
                        if (tag.EndsWith("_ON") && v == "1") 
                        { 
                            int i = tag.LastIndexOf("_ON");
                            tag = tag.Substring(0, i);
                        }
                        else if (tag.EndsWith("_OFF") && v == "1") 
                        {
                            // An active _OFF row drives the base tag with "0", so "P-281_OFF" =
                            // "1" becomes ("P-281", "0"). When both rows of a pair are active, the
                            // one later in dictionary order wins for that pass.
                            int i = tag.LastIndexOf("_OFF");
                            tag = tag.Substring(0, i);
                            if (v == "1") v = "0";
                        }
                        // Called on this thread for every row; uiUpdate moves each control change
                        // onto the UI thread.
                        uiUpdate(tag, v);

                    }
                    // Screens register their groups on the UI thread (makeGrid), so the list is
                    // copied under its lock.
                    FrameTagGroupRealtime[] grps;
                    lock (lFrameTagGrp) grps = lFrameTagGrp.ToArray();
                    foreach (FrameTagGroupRealtime tagGrp in grps)
                    {
                        // Groups refresh only after every row of this pass has been pushed.
                        tagGrp.doUIUpdate();
                    }
                }
                catch (Exception e)
                {
                    cs.logError(e, "[ERROR   ]");
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Registers a form once per Name: a form whose Name is already known is skipped, even if
        /// it is another instance.
        /// </summary>
        public void init(Form f)
        {
            try
            {
                if (dicForm.ContainsKey(f.Name)) return;
                dicForm.Add(f.Name, f);
                foreach (Control obj in f.Controls)
                {
                    add(obj);
                }
            }
            catch (Exception e)
            {
                cs.logError(e, "[ERROR   ]");
            }
        }

        /// <summary>
        /// Walks depth-first, so children are registered before their parent. A non-string Tag
        /// makes the cast throw; the catch logs it and skips only this control. Adding the same
        /// control twice lists it twice under its tag, so it is then updated twice per pass.
        /// </summary>
        public void add(Control obj)
        {
            try
            {
                if (obj.Controls.Count > 0)
                {
                    foreach (Control control in obj.Controls)
                    {
                        add(control);
                    }
                }
                if (obj.Tag != null)
                {
                    string tag = (string)obj.Tag;
                    bool b = false;
                    // uiUpdate reads dicTagObj on the poll thread, under the same lock.
                    lock (dicTagObj)
                    {
                        if (!dicTagObj.ContainsKey(tag))
                        {
                            dicTagObj.Add(tag, new List<Control>());
                        }
                        dicTagObj[tag].Add(obj);
                    }
                    b = true;
                    if (!dicObjTag.ContainsKey(obj))
                    {
                        dicObjTag.Add(obj, tag);
                    }

                    if (b)
                    {
                        if (obj is TextBox)
                        {
                        }
                        else if (obj is CheckBox)
                        {
                            // A CheckBox shows lime as soon as it is registered, before any value
                            // arrives; TextBoxes are left as they are.
                            obj.BackColor = Color.Lime;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                cs.logError(e, "[ERROR   ]");
            }
        }
        /// <summary>
        /// Sets a tag's controls on the UI thread. A TextBox gets the raw text. A CheckBox is
        /// checked only for exactly "1", turning lime, and otherwise turns silver. Other control
        /// types and unknown tags are left alone.
        /// </summary>
        public void uiUpdate(string tag, string v)
        {
            try
            {
                List<Control> l = null;
                // add fills dicTagObj on the UI thread: the controls are copied under its lock.
                lock (dicTagObj) if (dicTagObj.TryGetValue(tag, out l)) l = l.ToList();
                if (l != null)
                {
                    foreach (Control c in l)
                    {
                        // Invoke is synchronous, so the poll thread waits on the UI thread for
                        // each control; it needs this form's window handle, and until that exists
                        // the call throws and the catch logs it.
                        this.Invoke(new Action(() =>
                       {
                           if (c is TextBox)
                           {
                               c.Text = v;
                           }
                           else if (c is CheckBox)
                           {
                               CheckBox cb = (CheckBox)c;
                               cb.Checked = (v == "1");
                               cb.BackColor = cb.Checked ? Color.Lime : Color.Silver;
                           }
                       }));
                    }
                }
            }
            catch (Exception e)
            {
                cs.logError(e, "[ERROR   ]");
            }
        }

        private void FormTagList_Load(object sender, EventArgs e)
        {

        }
    }
}
