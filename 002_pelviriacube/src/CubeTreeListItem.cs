/*
 * Draws one clickable row of a tree list: a panel with the caption, an icon on the left, and
 * collapsed and expanded arrow images on the right. Child rows live in Items by key, and AllDics
 * is the dictionary shared with the owning tree, so a key is rejected if it appears anywhere in
 * the tree. Rows are shown and hidden only by height: Expand gives direct children ItemHeight,
 * while Collapse sets every descendant to 0. Clicking the panel raises ItemClick, which the tree
 * handles to toggle the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using pelviria.cube.cube;

namespace pelviria.cube
{
    public class CubeTreeListItem : UserControl
    {
        private PrivateFontCollection pf;
        private CubePanel imgIcon;
        public CubePanel pContent;
        private CubePanel imgCollapsed;
        private CubePanel imgExpanded;

        #region 프로퍼티

        /// <summary>
        /// Setting this field directly skips the style change that ShowBox makes.
        /// </summary>
        public bool FShowBox = true;

        /// <summary>
        /// True draws pContent with the "Round" style, false with no style.
        /// </summary>
        public bool ShowBox
        {
            get { return FShowBox; }
            set
            {
                FShowBox = value;
                if (value)
                {
                    pContent.Style = "Round";
                    pContent.Invalidate();
                }
                else
                {
                    pContent.Style = "";
                    pContent.Invalidate();
                }
                this.Invalidate();
            }
        }

        private string FIconFile = "";

        /// <summary>
        /// The path is stored even when the file is missing, and in that case the icon shown before
        /// stays in place.
        /// </summary>
        public string IconFile
        {
            get { return FIconFile; }
            set
            {
                FIconFile = value;
                if (File.Exists(IconFile))
                {
                    using (Stream BitmapStream = System.IO.File.OpenRead(IconFile))
                    using (Image img = System.Drawing.Image.FromStream(BitmapStream))
                    {
                        // A copy, as an image read from a stream needs the stream while it lives.
                        this.imgIcon.BackgroundImage = new Bitmap(img);
                    }
                }
            }
        }
        
        public string Key = "";
        /// <summary>
        /// Zero for top-level rows; Add gives each child its parent's depth plus one.
        /// </summary>
        public int Depth = 0;
        /// <summary>
        /// Must be set before Add is called on this row; with null, Add's lookup fails, the error
        /// is logged and an unregistered item is returned.
        /// </summary>
        public Dictionary<string, CubeTreeListItem> AllDics = null;
        public Dictionary<string, CubeTreeListItem> Items = new Dictionary<string, CubeTreeListItem>();
        public bool IsExpanded = false;

        private string FText = "";

        public override string Text
        {
            get { return FText; }
            set
            {
                FText = value;
                pContent.Caption = value;
                pContent.Invalidate();
            }
        }

        
        private int FItemHeight = 30;

        /// <summary>
        /// Resizes only this row and, when it is expanded, its direct children; deeper rows keep
        /// their height.
        /// </summary>
        public int ItemHeight
        {
            get { return FItemHeight; }
            set
            {
                FItemHeight = value;
                this.Height = ItemHeight;
                if (IsExpanded)
                {
                    foreach (CubeTreeListItem node in Items.Values)
                    {
                        node.Height = ItemHeight;
                    }
                }
            }
        }

        public CubeTreeList ParentCubeTreeList = null;
        public CubeXls.CubeXlsRow XlsRow = null;

        #endregion

        private System.ComponentModel.IContainer components = null;

        public CubeTreeListItem()
        {
            InitializeComponent();

            pf = new PrivateFontCollection();
            // The font file path is relative, so it resolves against the working directory.
            pf.AddFontFile(System.IO.Path.Combine("font", cs._FONT));
            // This replaces the font set in InitializeComponent.
            this.Font = new Font("Segoe UI", 10);
            this.pContent.Font = new Font("Segoe UI", 10);
        }

        private void CubeTreeListItem_Load(object sender, EventArgs e)
        {

        }

        private void pContent_MouseEnter(object sender, EventArgs e)
        {
            this.pContent.Invalidate();
        }

        private void pContent_MouseLeave(object sender, EventArgs e)
        {
            this.pContent.Invalidate();
        }

        /// <summary>
        /// The new row is only created and registered; it appears once the tree's Remake adds it to
        /// the list.
        /// </summary>
        public CubeTreeListItem Add(string Key, string Text)
        {
            CubeTreeListItem item = null;
            try
            {
                item = new CubeTreeListItem();
                item.Key = Key;
                item.Text = Text;
                item.Depth = Depth + 1;
                item.AllDics = AllDics;
                // Indents ten pixels per level, so a row at depth 2 gets a 20-pixel left padding.
                item.Padding = new Padding(10 * item.Depth, 0, 0, 0);
                if (!AllDics.ContainsKey(Key))
                {
                    AllDics.Add(Key, item);

                    if (!Items.ContainsKey(Key))
                    {
                        Items.Add(Key, item);

                        // The arrow shows once the row has at least one child.
                        if (this.imgCollapsed.Visible == false)
                        {
                            this.imgCollapsed.Visible = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            { cs.logError(ex, "[ERROR   ]"); }
            return item;
        }

        /// <summary>
        /// With no argument this uses the row's own children and shows the collapsed arrow. The
        /// nested Collapse call passes no argument, so every descendant is also marked shut, gets
        /// the collapsed arrow, and has its children set to height 0.
        /// </summary>
        public void Collapse(Dictionary<string, CubeTreeListItem> dic = null)
        {
            IsExpanded = false;
            if (dic == null)
            {
                dic = Items;
                if (Items.Count > 0)
                {
                    this.imgCollapsed.Visible = true;
                    this.imgExpanded.Visible = false;
                }                
            }
            foreach (var item in dic)
            {
                CubeTreeListItem value = item.Value;
                value.Height = 0;
                if (value.Items.Count > 0)
                {
                    value.Collapse();
                }
            }
        }

        /// <summary>
        /// Only direct children get height; grandchildren stay at 0 because Collapse hid them, so a
        /// row opens one level at a time. When a dictionary is passed, the arrows are left
        /// unchanged, but IsExpanded is still set.
        /// </summary>
        public void Expand(Dictionary<string, CubeTreeListItem> dic = null)
        {
            IsExpanded = true;
            if (dic == null)
            {
                dic = Items;
                if (Items.Count > 0)                
                    {
                    this.imgCollapsed.Visible = false;
                    this.imgExpanded.Visible = true;
                }                
            }
            foreach (var item in dic)
            {
                CubeTreeListItem value = item.Value;
                value.Height = ItemHeight;
            }
        }

        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks button")]
        public event EventHandler ItemClick;

        private void pContent_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes this row as sender so the tree can cast it back to CubeTreeListItem.
            if (ItemClick != null) ItemClick(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The font collection is created in the constructor, so it is freed here along with
            // the control.
            if (disposing) pf.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CubeTreeListItem));
            this.pContent = new pelviria.cube.CubePanel();
            this.imgCollapsed = new pelviria.cube.CubePanel();
            this.imgExpanded = new pelviria.cube.CubePanel();
            this.imgIcon = new pelviria.cube.CubePanel();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pContent
            // 
            this.pContent.Caption = "";
            this.pContent.Controls.Add(this.imgCollapsed);
            this.pContent.Controls.Add(this.imgExpanded);
            this.pContent.Controls.Add(this.imgIcon);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.FillColor = System.Drawing.Color.White;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pContent.Name = "pContent";
            this.pContent.Padding = new System.Windows.Forms.Padding(1);
            this.pContent.Radius = 5;
            this.pContent.Size = new System.Drawing.Size(331, 30);
            this.pContent.Style = "Round";
            this.pContent.TabIndex = 0;
            this.pContent.Tag = "";
            this.pContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseEnter += new System.EventHandler(this.pContent_MouseEnter);
            this.pContent.MouseLeave += new System.EventHandler(this.pContent_MouseLeave);
            // 
            // imgCollapsed
            // 
            this.imgCollapsed.BackColor = System.Drawing.Color.Transparent;
            this.imgCollapsed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgCollapsed.BackgroundImage")));
            this.imgCollapsed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgCollapsed.Caption = "";
            this.imgCollapsed.Dock = System.Windows.Forms.DockStyle.Right;
            this.imgCollapsed.Enabled = false;
            this.imgCollapsed.FillColor = System.Drawing.Color.White;
            this.imgCollapsed.Location = new System.Drawing.Point(266, 1);
            this.imgCollapsed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgCollapsed.Name = "imgCollapsed";
            this.imgCollapsed.Radius = 5;
            this.imgCollapsed.Size = new System.Drawing.Size(32, 28);
            this.imgCollapsed.Style = "";
            this.imgCollapsed.TabIndex = 3;
            this.imgCollapsed.Visible = false;
            // 
            // imgExpanded
            // 
            this.imgExpanded.BackColor = System.Drawing.Color.Transparent;
            this.imgExpanded.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imgExpanded.BackgroundImage")));
            this.imgExpanded.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgExpanded.Caption = "";
            this.imgExpanded.Dock = System.Windows.Forms.DockStyle.Right;
            this.imgExpanded.Enabled = false;
            this.imgExpanded.FillColor = System.Drawing.Color.White;
            this.imgExpanded.Location = new System.Drawing.Point(298, 1);
            this.imgExpanded.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgExpanded.Name = "imgExpanded";
            this.imgExpanded.Radius = 5;
            this.imgExpanded.Size = new System.Drawing.Size(32, 28);
            this.imgExpanded.Style = "";
            this.imgExpanded.TabIndex = 2;
            this.imgExpanded.Visible = false;
            // 
            // imgIcon
            // 
            this.imgIcon.BackColor = System.Drawing.Color.Transparent;
            this.imgIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgIcon.Caption = "";
            this.imgIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.imgIcon.Enabled = false;
            this.imgIcon.FillColor = System.Drawing.Color.White;
            this.imgIcon.Location = new System.Drawing.Point(1, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Radius = 5;
            this.imgIcon.Size = new System.Drawing.Size(32, 28);
            this.imgIcon.Style = "";
            this.imgIcon.TabIndex = 1;
            // 
            // CubeTreeListItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pContent);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CubeTreeListItem";
            this.Size = new System.Drawing.Size(331, 30);
            this.Load += new System.EventHandler(this.CubeTreeListItem_Load);
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
