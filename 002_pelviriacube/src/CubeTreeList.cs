/*
 * Holds a tree of CubeTreeListItem rows and shows them as one flat column inside pList. Add
 * registers top-level rows in Items, Dics and AllDics, where AllDics is shared with every row so
 * keys stay unique across the whole tree. Remake must run after the tree is filled: itemMake walks
 * the rows recursively, docks each one into pList, hooks its click and hides nested rows. A click
 * toggles the row open or shut, then raises ItemSelected with the row as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube
{
    public class CubeTreeList : UserControl
    {
        private CubePanel pList;
        public CubePanel pTool;
        private CubePanel cubePanel1;
        private CubePanel cubePanel2;
        private CubePanel cubePanel4;
        private CubeTextBox cubeTextBox1;
        private CubePanel cubePanel3;

        public List<CubeTreeListItem> Items = new List<CubeTreeListItem>();
        public Dictionary<string, CubeTreeListItem> Dics = new Dictionary<string, CubeTreeListItem>();
        public Dictionary<string, CubeTreeListItem> AllDics = new Dictionary<string, CubeTreeListItem>();

        public CubeTreeListItem SelectedItem = null;

        private System.ComponentModel.IContainer components = null;

        public CubeTreeList()
        {
            InitializeComponent();
           
        }
        
        public CubeTreeListItem Add(string key, string text)
        {
            CubeTreeListItem item = null;
            try
            {
                item = new CubeTreeListItem();
                item.ParentCubeTreeList = this;
                item.Key = key;
                item.Text = text;
                item.AllDics = AllDics;
                // If the key already exists anywhere in the tree, the new item is still returned
                // but is not stored in any collection, so Remake never shows it.
                if (!AllDics.ContainsKey(key))
                {
                    Items.Add(item);
                    Dics.Add(key, item);
                    AllDics.Add(key, item);
                    item.Dock = DockStyle.Top;

                }
            }
            catch (System.Exception ex)
            { cs.logError(ex, "[ERROR   ]"); }
            return item;
        }

        public void Remake()
        {
            try
            {
                itemMake(Dics);
            }
            catch (System.Exception ex)
            { cs.logError(ex, "[ERROR   ]"); }
        }

        public void itemMake(Dictionary<string, CubeTreeListItem> dic)
        {
            try
            {
                // Every row, at any depth, goes straight into pList rather than into its parent
                // row, so nesting is shown only by order and indentation.
                foreach (var item in dic)
                {
                    CubeTreeListItem value = item.Value;
                    value.pContent.BackColor = this.BackColor;

                    // Removing the handler before adding it keeps one subscription per row when
                    // Remake is called more than once.
                    value.ItemClick -= Item_Click;
                    value.ItemClick += Item_Click;
                    value.Dock = DockStyle.Top;
                    // Rows below the top level start hidden at height 0 and appear when their
                    // parent is expanded.
                    if (value.Depth > 0) { value.Height = 0; }
                    // For key "home" this gives StartupPath\menu\image\icon_home.png; the IconFile
                    // setter skips loading when no such file exists.
                    value.IconFile = Application.StartupPath + "\\menu\\image\\" + "icon_" + value.Key + ".png";
                    
                    pList.Controls.Add(value);
                    // Moving a Top-docked control to the front docks it after those already
                    // placed, so each row lands below the previous one and children follow their
                    // parent.
                    value.BringToFront();
                    if (value.Items.Count > 0)
                    {
                        itemMake(value.Items);
                    }
                }
            }
            catch (System.Exception ex)
            { cs.logError(ex, "[ERROR   ]"); }
        }

        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks button")]
        public event EventHandler ItemSelected;

        /// <summary>
        /// Expects sender to be a CubeTreeListItem, which is what the row's ItemClick passes.
        /// </summary>
        public void Item_Click(object sender, EventArgs e)
        {
            SelectedItem = (CubeTreeListItem)sender;

            if (SelectedItem.IsExpanded) { SelectedItem.Collapse(); } else { SelectedItem.Expand(); }

            if (ItemSelected != null) { ItemSelected(SelectedItem, e); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CubeTreeList));
            this.pList = new pelviria.cube.CubePanel();
            this.pTool = new pelviria.cube.CubePanel();
            this.cubePanel1 = new pelviria.cube.CubePanel();
            this.cubePanel4 = new pelviria.cube.CubePanel();
            this.cubeTextBox1 = new pelviria.cube.CubeTextBox();
            this.cubePanel3 = new pelviria.cube.CubePanel();
            this.cubePanel2 = new pelviria.cube.CubePanel();
            this.pTool.SuspendLayout();
            this.cubePanel1.SuspendLayout();
            this.cubePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pList
            // 
            this.pList.Caption = "";
            this.pList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pList.FillColor = System.Drawing.Color.White;
            this.pList.Location = new System.Drawing.Point(10, 40);
            this.pList.Name = "pList";
            this.pList.Radius = 5;
            this.pList.Size = new System.Drawing.Size(555, 413);
            this.pList.Style = "";
            this.pList.TabIndex = 1;
            // 
            // pTool
            // 
            this.pTool.Caption = "";
            this.pTool.Controls.Add(this.cubePanel1);
            this.pTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTool.FillColor = System.Drawing.Color.White;
            this.pTool.Location = new System.Drawing.Point(10, 10);
            this.pTool.Name = "pTool";
            this.pTool.Radius = 5;
            this.pTool.Size = new System.Drawing.Size(555, 30);
            this.pTool.Style = "";
            this.pTool.TabIndex = 0;
            // 
            // cubePanel1
            // 
            this.cubePanel1.Caption = "";
            this.cubePanel1.Controls.Add(this.cubePanel4);
            this.cubePanel1.Controls.Add(this.cubePanel3);
            this.cubePanel1.Controls.Add(this.cubePanel2);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel1.FillColor = System.Drawing.Color.White;
            this.cubePanel1.Location = new System.Drawing.Point(0, 0);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Radius = 5;
            this.cubePanel1.Size = new System.Drawing.Size(555, 30);
            this.cubePanel1.Style = "Round";
            this.cubePanel1.TabIndex = 0;
            // 
            // cubePanel4
            // 
            this.cubePanel4.Caption = "";
            this.cubePanel4.Controls.Add(this.cubeTextBox1);
            this.cubePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel4.FillColor = System.Drawing.Color.White;
            this.cubePanel4.Location = new System.Drawing.Point(31, 0);
            this.cubePanel4.Name = "cubePanel4";
            this.cubePanel4.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.cubePanel4.Radius = 5;
            this.cubePanel4.Size = new System.Drawing.Size(491, 30);
            this.cubePanel4.Style = "";
            this.cubePanel4.TabIndex = 2;
            // 
            // cubeTextBox1
            // 
            this.cubeTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.cubeTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cubeTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubeTextBox1.Location = new System.Drawing.Point(0, 9);
            this.cubeTextBox1.Name = "cubeTextBox1";
            this.cubeTextBox1.Size = new System.Drawing.Size(491, 14);
            this.cubeTextBox1.TabIndex = 2;
            // 
            // cubePanel3
            // 
            this.cubePanel3.Caption = "";
            this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.cubePanel3.FillColor = System.Drawing.Color.White;
            this.cubePanel3.Location = new System.Drawing.Point(0, 0);
            this.cubePanel3.Name = "cubePanel3";
            this.cubePanel3.Radius = 5;
            this.cubePanel3.Size = new System.Drawing.Size(31, 30);
            this.cubePanel3.Style = "";
            this.cubePanel3.TabIndex = 1;
            // 
            // cubePanel2
            // 
            this.cubePanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cubePanel2.BackgroundImage")));
            this.cubePanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cubePanel2.Caption = "";
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.cubePanel2.FillColor = System.Drawing.Color.White;
            this.cubePanel2.Location = new System.Drawing.Point(522, 0);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Radius = 5;
            this.cubePanel2.Size = new System.Drawing.Size(33, 30);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 0;
            // 
            // CubeTreeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pList);
            this.Controls.Add(this.pTool);
            this.Name = "CubeTreeList";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(575, 463);
            this.pTool.ResumeLayout(false);
            this.cubePanel1.ResumeLayout(false);
            this.cubePanel4.ResumeLayout(false);
            this.cubePanel4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
