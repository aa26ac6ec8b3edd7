namespace BrareVio
{
    partial class FavoritesEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavoritesEditor));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motorolaTGIDFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexDecimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edacsTgidFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afsFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locationFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.degToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TreeView_FE = new System.Windows.Forms.TreeView();
            this.TabControlView = new System.Windows.Forms.TabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(149, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.motorolaTGIDFormatToolStripMenuItem,
            this.edacsTgidFormatToolStripMenuItem,
            this.locationFormatToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(48, 22);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // motorolaTGIDFormatToolStripMenuItem
            // 
            this.motorolaTGIDFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.decimalToolStripMenuItem,
            this.hexDecimalToolStripMenuItem});
            this.motorolaTGIDFormatToolStripMenuItem.Name = "motorolaTGIDFormatToolStripMenuItem";
            this.motorolaTGIDFormatToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.motorolaTGIDFormatToolStripMenuItem.Text = "Motorola/P25 TGID Format";
            this.motorolaTGIDFormatToolStripMenuItem.DropDownOpening += new System.EventHandler(this.motorolaTGIDFormatToolStripMenuItem_DropDownOpening);
            // 
            // decimalToolStripMenuItem
            // 
            this.decimalToolStripMenuItem.Name = "decimalToolStripMenuItem";
            this.decimalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.decimalToolStripMenuItem.Text = "Decimal";
            this.decimalToolStripMenuItem.Click += new System.EventHandler(this.decimalToolStripMenuItem_Click);
            // 
            // hexDecimalToolStripMenuItem
            // 
            this.hexDecimalToolStripMenuItem.Name = "hexDecimalToolStripMenuItem";
            this.hexDecimalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.hexDecimalToolStripMenuItem.Text = "Hexadecimal";
            this.hexDecimalToolStripMenuItem.Click += new System.EventHandler(this.hexDecimalToolStripMenuItem_Click);
            // 
            // edacsTgidFormatToolStripMenuItem
            // 
            this.edacsTgidFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.afsFormatToolStripMenuItem,
            this.decimalFormatToolStripMenuItem});
            this.edacsTgidFormatToolStripMenuItem.Name = "edacsTgidFormatToolStripMenuItem";
            this.edacsTgidFormatToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.edacsTgidFormatToolStripMenuItem.Text = "EDACS TGID Format";
            this.edacsTgidFormatToolStripMenuItem.DropDownOpening += new System.EventHandler(this.edacsTgidFormatToolStripMenuItem_DropDownOpening);
            // 
            // afsFormatToolStripMenuItem
            // 
            this.afsFormatToolStripMenuItem.Name = "afsFormatToolStripMenuItem";
            this.afsFormatToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.afsFormatToolStripMenuItem.Text = "AFS Format";
            this.afsFormatToolStripMenuItem.Click += new System.EventHandler(this.afsFormatToolStripMenuItem_Click);
            // 
            // decimalFormatToolStripMenuItem
            // 
            this.decimalFormatToolStripMenuItem.Name = "decimalFormatToolStripMenuItem";
            this.decimalFormatToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.decimalFormatToolStripMenuItem.Text = "Decimal Format";
            this.decimalFormatToolStripMenuItem.Click += new System.EventHandler(this.decimalFormatToolStripMenuItem_Click);
            // 
            // locationFormatToolStripMenuItem
            // 
            this.locationFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dmsToolStripMenuItem,
            this.degToolStripMenuItem});
            this.locationFormatToolStripMenuItem.Name = "locationFormatToolStripMenuItem";
            this.locationFormatToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.locationFormatToolStripMenuItem.Text = "Location Format";
            this.locationFormatToolStripMenuItem.DropDownOpening += new System.EventHandler(this.locationFormatToolStripMenuItem_DropDownOpening);
            // 
            // dmsToolStripMenuItem
            // 
            this.dmsToolStripMenuItem.Name = "dmsToolStripMenuItem";
            this.dmsToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.dmsToolStripMenuItem.Text = "DMS : DDD MM'SS.ss";
            this.dmsToolStripMenuItem.Click += new System.EventHandler(this.dmsToolStripMenuItem_Click);
            // 
            // degToolStripMenuItem
            // 
            this.degToolStripMenuItem.Name = "degToolStripMenuItem";
            this.degToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.degToolStripMenuItem.Text = "DEG : DDD.dddddd";
            this.degToolStripMenuItem.Click += new System.EventHandler(this.degToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 22);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TreeView_FE);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.TabControlView);
            this.splitContainer1.Size = new System.Drawing.Size(784, 514);
            this.splitContainer1.SplitterDistance = 222;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            // 
            // TreeView_FE
            // 
            this.TreeView_FE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView_FE.Location = new System.Drawing.Point(0, 0);
            this.TreeView_FE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TreeView_FE.Name = "TreeView_FE";
            this.TreeView_FE.Size = new System.Drawing.Size(222, 514);
            this.TreeView_FE.TabIndex = 0;
            this.TreeView_FE.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_FE_BeforeExpand);
            this.TreeView_FE.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_FE_BeforeSelect);
            // 
            // TabControlView
            // 
            this.TabControlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlView.Location = new System.Drawing.Point(0, 0);
            this.TabControlView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TabControlView.Name = "TabControlView";
            this.TabControlView.SelectedIndex = 0;
            this.TabControlView.Size = new System.Drawing.Size(557, 514);
            this.TabControlView.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FavoritesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::BrareVio.Properties.Settings.Default.FavoriteEditor_ClientSize;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::BrareVio.Properties.Settings.Default, "FavoriteEditor_ClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FavoritesEditor";
            this.Text = "Favorites List Editor";
            this.Load += new System.EventHandler(this.FavoritesEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FavoritesEditor_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView TreeView_FE;
        private System.Windows.Forms.TabControl TabControlView;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem motorolaTGIDFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hexDecimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edacsTgidFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem afsFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decimalFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem locationFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem degToolStripMenuItem;
    }
}
