/*
 * Builds the main window: a left menu of six entries, each selecting one of six full-size content
 * panels, with a menu bar and status strip. On load it reads key.dat beside the executable and
 * compares its second line with a code derived from this machine's network address. A match marks
 * the title as registered. Otherwise a one-minute timer closes the window after three ticks. Menu
 * handlers open the registration and about dialogs or launch web pages in the default browser.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using EnglishStudy.ControlFolder;
namespace EnglishStudy
{
    /// <summary>
    /// Each side entry pan_N, with its lab_N and pic_N, pairs with one content panel Info_pan_N
    /// through the shared suffix N from 1 to 6. InitControl finds these controls by building their
    /// names from that suffix, so renaming one side of a pair breaks the lookup.
    /// </summary>
    public class LRS_MainForm : Form
    {
        /// <summary>
        /// Replaced on every pass of the loop in InitControl, so afterwards it holds only the
        /// instance made for item 6.
        /// </summary>
        private EnglishStudy.EventAction.ControlColor cc;
        /// <summary>
        /// timer1 is created with this container, so components.Dispose in Dispose releases the
        /// timer along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 退出EToolStripMenuItem;
        private ToolStripMenuItem 购买BToolStripMenuItem;
        private ToolStripMenuItem 帮助HToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Splitter splitter1;
        private Panel panel1;
        private Panel panel2;
        private Label lab_name;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Panel panel3;
        private Panel pan_5;
        private Label lab_5;
        private PictureBox pic_5;
        private Panel pan_4;
        private Label lab_4;
        private PictureBox pic_4;
        private Panel pan_3;
        private Label lab_3;
        private PictureBox pic_3;
        private Panel pan_2;
        private Label lab_2;
        private PictureBox pic_2;
        private Panel pan_1;
        private Label lab_1;
        private PictureBox pic_1;
        private Panel info_Pan;
        private Panel Info_pan_5;
        private Panel Info_pan_4;
        private Panel Info_pan_3;
        private Panel Info_pan_2;
        private Panel Info_pan_1;
        private Label label5;
        private WebBrowser webBrowser1;
        private NewsSearch newsSearch1;
        private SharticleSearch sharticleSearch1;
        private ListenSearch listenSearch1;
        private VideoSearch videoSearch1;
        private ToolStripMenuItem 点击进入中国共享软件购买ToolStripMenuItem;
        private ToolStripMenuItem 忆婷工作室主网站ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private Timer timer1;
        private Panel pan_6;
        private Label lab_6;
        private PictureBox pic_6;
        private Panel Info_pan_6;
        private examSearch examSearch1;
        private ToolStripMenuItem 注册ToolStripMenuItem;
        public LRS_MainForm()
        {
            // InitializeComponent also attaches the Load and Tick handlers, so the registration
            // check and the trial timer take effect only after it runs.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only base.Dispose runs and the container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels are added to the form with info_Pan first and menuStrip1 last, and WinForms docks
        /// controls in the reverse of that order. The strips, panel1 and splitter1 therefore take
        /// their edges before info_Pan fills the rest. Inside panel1 the same rule puts panel2 at
        /// the top, then the 3-pixel panel3 on the left, then the Top-docked entries in the order
        /// pan_5, pan_1, pan_2, pan_3, pan_4, pan_6. The designer locations match this, at y = 24,
        /// 74, 124, 174, 224 and 274.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LRS_MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.购买BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.点击进入中国共享软件购买ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.忆婷工作室主网站ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pan_6 = new System.Windows.Forms.Panel();
            this.lab_6 = new System.Windows.Forms.Label();
            this.pic_6 = new System.Windows.Forms.PictureBox();
            this.pan_4 = new System.Windows.Forms.Panel();
            this.lab_4 = new System.Windows.Forms.Label();
            this.pic_4 = new System.Windows.Forms.PictureBox();
            this.pan_3 = new System.Windows.Forms.Panel();
            this.lab_3 = new System.Windows.Forms.Label();
            this.pic_3 = new System.Windows.Forms.PictureBox();
            this.pan_2 = new System.Windows.Forms.Panel();
            this.lab_2 = new System.Windows.Forms.Label();
            this.pic_2 = new System.Windows.Forms.PictureBox();
            this.pan_1 = new System.Windows.Forms.Panel();
            this.lab_1 = new System.Windows.Forms.Label();
            this.pic_1 = new System.Windows.Forms.PictureBox();
            this.pan_5 = new System.Windows.Forms.Panel();
            this.lab_5 = new System.Windows.Forms.Label();
            this.pic_5 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lab_name = new System.Windows.Forms.Label();
            this.info_Pan = new System.Windows.Forms.Panel();
            this.Info_pan_6 = new System.Windows.Forms.Panel();
            this.examSearch1 = new EnglishStudy.ControlFolder.examSearch();
            this.Info_pan_5 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label5 = new System.Windows.Forms.Label();
            this.Info_pan_4 = new System.Windows.Forms.Panel();
            this.videoSearch1 = new EnglishStudy.ControlFolder.VideoSearch();
            this.Info_pan_3 = new System.Windows.Forms.Panel();
            this.listenSearch1 = new EnglishStudy.ControlFolder.ListenSearch();
            this.Info_pan_2 = new System.Windows.Forms.Panel();
            this.sharticleSearch1 = new EnglishStudy.ControlFolder.SharticleSearch();
            this.Info_pan_1 = new System.Windows.Forms.Panel();
            this.newsSearch1 = new EnglishStudy.ControlFolder.NewsSearch();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pan_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_6)).BeginInit();
            this.pan_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_4)).BeginInit();
            this.pan_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_3)).BeginInit();
            this.pan_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_2)).BeginInit();
            this.pan_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_1)).BeginInit();
            this.pan_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_5)).BeginInit();
            this.panel2.SuspendLayout();
            this.info_Pan.SuspendLayout();
            this.Info_pan_6.SuspendLayout();
            this.Info_pan_5.SuspendLayout();
            this.Info_pan_4.SuspendLayout();
            this.Info_pan_3.SuspendLayout();
            this.Info_pan_2.SuspendLayout();
            this.Info_pan_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.购买BToolStripMenuItem,
            this.注册ToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.退出EToolStripMenuItem});
            this.文件ToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            // 
            // 退出EToolStripMenuItem
            // 
            this.退出EToolStripMenuItem.Name = "退出EToolStripMenuItem";
            this.退出EToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.退出EToolStripMenuItem.Text = "退出(&E)";
            this.退出EToolStripMenuItem.Click += new System.EventHandler(this.退出EToolStripMenuItem_Click);
            // 
            // 购买BToolStripMenuItem
            // 
            this.购买BToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.点击进入中国共享软件购买ToolStripMenuItem});
            this.购买BToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.购买BToolStripMenuItem.Name = "购买BToolStripMenuItem";
            this.购买BToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.购买BToolStripMenuItem.Text = "购买";
            // 
            // 点击进入中国共享软件购买ToolStripMenuItem
            // 
            this.点击进入中国共享软件购买ToolStripMenuItem.Name = "点击进入中国共享软件购买ToolStripMenuItem";
            this.点击进入中国共享软件购买ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.点击进入中国共享软件购买ToolStripMenuItem.Text = "点击进入中国共享软件购买";
            this.点击进入中国共享软件购买ToolStripMenuItem.Click += new System.EventHandler(this.点击进入中国共享软件购买ToolStripMenuItem_Click);
            // 
            // 注册ToolStripMenuItem
            // 
            this.注册ToolStripMenuItem.Name = "注册ToolStripMenuItem";
            this.注册ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.注册ToolStripMenuItem.Text = "注册";
            this.注册ToolStripMenuItem.Click += new System.EventHandler(this.注册ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.忆婷工作室主网站ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 忆婷工作室主网站ToolStripMenuItem
            // 
            this.忆婷工作室主网站ToolStripMenuItem.Name = "忆婷工作室主网站ToolStripMenuItem";
            this.忆婷工作室主网站ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.忆婷工作室主网站ToolStripMenuItem.Text = "英语听读写主页";
            this.忆婷工作室主网站ToolStripMenuItem.Click += new System.EventHandler(this.忆婷工作室主网站ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.关于ToolStripMenuItem.Text = "关于...";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 712);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(125, 17);
            this.toolStripStatusLabel1.Text = "忆婷软件--英语听读看";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(177, 211, 255);
            this.splitter1.Location = new System.Drawing.Point(125, 24);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 688);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.pan_6);
            this.panel1.Controls.Add(this.pan_4);
            this.panel1.Controls.Add(this.pan_3);
            this.panel1.Controls.Add(this.pan_2);
            this.panel1.Controls.Add(this.pan_1);
            this.panel1.Controls.Add(this.pan_5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(125, 688);
            this.panel1.TabIndex = 3;
            // 
            // pan_6
            // 
            this.pan_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pan_6.Controls.Add(this.lab_6);
            this.pan_6.Controls.Add(this.pic_6);
            this.pan_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_6.Location = new System.Drawing.Point(3, 274);
            this.pan_6.Name = "pan_6";
            this.pan_6.Padding = new System.Windows.Forms.Padding(10);
            this.pan_6.Size = new System.Drawing.Size(122, 50);
            this.pan_6.TabIndex = 11;
            this.pan_6.Tag = false;
            // 
            // lab_6
            // 
            this.lab_6.BackColor = System.Drawing.Color.Transparent;
            this.lab_6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_6.Location = new System.Drawing.Point(40, 10);
            this.lab_6.Name = "lab_6";
            this.lab_6.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lab_6.Size = new System.Drawing.Size(100, 30);
            this.lab_6.TabIndex = 2;
            this.lab_6.Text = "考试大全";
            // 
            // pic_6
            // 
            this.pic_6.BackColor = System.Drawing.Color.Transparent;
            this.pic_6.BackgroundImage = global::EnglishStudy.Properties.Resources.ex;
            this.pic_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_6.Location = new System.Drawing.Point(10, 10);
            this.pic_6.Name = "pic_6";
            this.pic_6.Size = new System.Drawing.Size(30, 30);
            this.pic_6.TabIndex = 1;
            this.pic_6.TabStop = false;
            // 
            // pan_4
            // 
            this.pan_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pan_4.Controls.Add(this.lab_4);
            this.pan_4.Controls.Add(this.pic_4);
            this.pan_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_4.Location = new System.Drawing.Point(3, 224);
            this.pan_4.Name = "pan_4";
            this.pan_4.Padding = new System.Windows.Forms.Padding(10);
            this.pan_4.Size = new System.Drawing.Size(122, 50);
            this.pan_4.TabIndex = 10;
            this.pan_4.Tag = false;
            // 
            // lab_4
            // 
            this.lab_4.BackColor = System.Drawing.Color.Transparent;
            this.lab_4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_4.Location = new System.Drawing.Point(40, 10);
            this.lab_4.Name = "lab_4";
            this.lab_4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lab_4.Size = new System.Drawing.Size(100, 30);
            this.lab_4.TabIndex = 2;
            this.lab_4.Text = "视听鉴赏";
            // 
            // pic_4
            // 
            this.pic_4.BackColor = System.Drawing.Color.Transparent;
            this.pic_4.BackgroundImage = global::EnglishStudy.Properties.Resources.video;
            this.pic_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_4.Location = new System.Drawing.Point(10, 10);
            this.pic_4.Name = "pic_4";
            this.pic_4.Size = new System.Drawing.Size(30, 30);
            this.pic_4.TabIndex = 1;
            this.pic_4.TabStop = false;
            // 
            // pan_3
            // 
            this.pan_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pan_3.Controls.Add(this.lab_3);
            this.pan_3.Controls.Add(this.pic_3);
            this.pan_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_3.Location = new System.Drawing.Point(3, 174);
            this.pan_3.Name = "pan_3";
            this.pan_3.Padding = new System.Windows.Forms.Padding(10);
            this.pan_3.Size = new System.Drawing.Size(122, 50);
            this.pan_3.TabIndex = 9;
            this.pan_3.Tag = false;
            // 
            // lab_3
            // 
            this.lab_3.BackColor = System.Drawing.Color.Transparent;
            this.lab_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_3.Location = new System.Drawing.Point(40, 10);
            this.lab_3.Name = "lab_3";
            this.lab_3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lab_3.Size = new System.Drawing.Size(100, 30);
            this.lab_3.TabIndex = 2;
            this.lab_3.Text = "英语听力";
            // 
            // pic_3
            // 
            this.pic_3.BackColor = System.Drawing.Color.Transparent;
            this.pic_3.BackgroundImage = global::EnglishStudy.Properties.Resources.iTunes3;
            this.pic_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_3.Location = new System.Drawing.Point(10, 10);
            this.pic_3.Name = "pic_3";
            this.pic_3.Size = new System.Drawing.Size(30, 30);
            this.pic_3.TabIndex = 1;
            this.pic_3.TabStop = false;
            // 
            // pan_2
            // 
            this.pan_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pan_2.Controls.Add(this.lab_2);
            this.pan_2.Controls.Add(this.pic_2);
            this.pan_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_2.Location = new System.Drawing.Point(3, 124);
            this.pan_2.Name = "pan_2";
            this.pan_2.Padding = new System.Windows.Forms.Padding(10);
            this.pan_2.Size = new System.Drawing.Size(122, 50);
            this.pan_2.TabIndex = 8;
            this.pan_2.Tag = false;
            // 
            // lab_2
            // 
            this.lab_2.BackColor = System.Drawing.Color.Transparent;
            this.lab_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_2.Location = new System.Drawing.Point(40, 10);
            this.lab_2.Name = "lab_2";
            this.lab_2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lab_2.Size = new System.Drawing.Size(100, 30);
            this.lab_2.TabIndex = 2;
            this.lab_2.Text = "经典美文";
            // 
            // pic_2
            // 
            this.pic_2.BackColor = System.Drawing.Color.Transparent;
            this.pic_2.BackgroundImage = global::EnglishStudy.Properties.Resources.Mp31;
            this.pic_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_2.Location = new System.Drawing.Point(10, 10);
            this.pic_2.Name = "pic_2";
            this.pic_2.Size = new System.Drawing.Size(30, 30);
            this.pic_2.TabIndex = 1;
            this.pic_2.TabStop = false;
            // 
            // pan_1
            // 
            this.pan_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pan_1.Controls.Add(this.lab_1);
            this.pan_1.Controls.Add(this.pic_1);
            this.pan_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_1.Location = new System.Drawing.Point(3, 74);
            this.pan_1.Name = "pan_1";
            this.pan_1.Padding = new System.Windows.Forms.Padding(10);
            this.pan_1.Size = new System.Drawing.Size(122, 50);
            this.pan_1.TabIndex = 7;
            this.pan_1.Tag = false;
            // 
            // lab_1
            // 
            this.lab_1.BackColor = System.Drawing.Color.Transparent;
            this.lab_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_1.Location = new System.Drawing.Point(40, 10);
            this.lab_1.Name = "lab_1";
            this.lab_1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lab_1.Size = new System.Drawing.Size(100, 30);
            this.lab_1.TabIndex = 1;
            this.lab_1.Text = "新闻资讯";
            // 
            // pic_1
            // 
            this.pic_1.BackColor = System.Drawing.Color.Transparent;
            this.pic_1.BackgroundImage = global::EnglishStudy.Properties.Resources._1274625018_icon52_NET;
            this.pic_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_1.Location = new System.Drawing.Point(10, 10);
            this.pic_1.Name = "pic_1";
            this.pic_1.Size = new System.Drawing.Size(30, 30);
            this.pic_1.TabIndex = 0;
            this.pic_1.TabStop = false;
            // 
            // pan_5
            // 
            this.pan_5.BackColor = System.Drawing.Color.FromArgb(177, 211, 255);
            this.pan_5.Controls.Add(this.lab_5);
            this.pan_5.Controls.Add(this.pic_5);
            this.pan_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_5.Location = new System.Drawing.Point(3, 24);
            this.pan_5.Name = "pan_5";
            this.pan_5.Padding = new System.Windows.Forms.Padding(10);
            this.pan_5.Size = new System.Drawing.Size(122, 50);
            this.pan_5.TabIndex = 6;
            this.pan_5.Tag = true;
            // 
            // lab_5
            // 
            this.lab_5.BackColor = System.Drawing.Color.Transparent;
            this.lab_5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lab_5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_5.Location = new System.Drawing.Point(40, 10);
            this.lab_5.Name = "lab_5";
            this.lab_5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lab_5.Size = new System.Drawing.Size(100, 30);
            this.lab_5.TabIndex = 2;
            this.lab_5.Text = "软件首页";
            // 
            // pic_5
            // 
            this.pic_5.BackColor = System.Drawing.Color.Transparent;
            this.pic_5.BackgroundImage = global::EnglishStudy.Properties.Resources.Color_2C_20Graphite;
            this.pic_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_5.Location = new System.Drawing.Point(10, 10);
            this.pic_5.Name = "pic_5";
            this.pic_5.Size = new System.Drawing.Size(30, 30);
            this.pic_5.TabIndex = 1;
            this.pic_5.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(3, 664);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::EnglishStudy.Properties.Resources.ItemPane;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.lab_name);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(125, 24);
            this.panel2.TabIndex = 0;
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.BackColor = System.Drawing.Color.Transparent;
            this.lab_name.Location = new System.Drawing.Point(8, 6);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(41, 12);
            this.lab_name.TabIndex = 0;
            this.lab_name.Text = "功能区";
            // 
            // info_Pan
            // 
            this.info_Pan.Controls.Add(this.Info_pan_6);
            this.info_Pan.Controls.Add(this.Info_pan_5);
            this.info_Pan.Controls.Add(this.Info_pan_4);
            this.info_Pan.Controls.Add(this.Info_pan_3);
            this.info_Pan.Controls.Add(this.Info_pan_2);
            this.info_Pan.Controls.Add(this.Info_pan_1);
            this.info_Pan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_Pan.Location = new System.Drawing.Point(130, 24);
            this.info_Pan.Name = "info_Pan";
            this.info_Pan.Size = new System.Drawing.Size(886, 688);
            this.info_Pan.TabIndex = 5;
            // 
            // Info_pan_6
            // 
            this.Info_pan_6.Controls.Add(this.examSearch1);
            this.Info_pan_6.Location = new System.Drawing.Point(239, 226);
            this.Info_pan_6.Name = "Info_pan_6";
            this.Info_pan_6.Size = new System.Drawing.Size(200, 100);
            this.Info_pan_6.TabIndex = 5;
            this.Info_pan_6.Tag = false;
            this.Info_pan_6.Visible = false;
            // 
            // examSearch1
            // 
            this.examSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examSearch1.Location = new System.Drawing.Point(0, 0);
            this.examSearch1.Name = "examSearch1";
            this.examSearch1.Size = new System.Drawing.Size(200, 100);
            this.examSearch1.TabIndex = 0;
            // 
            // Info_pan_5
            // 
            this.Info_pan_5.Controls.Add(this.webBrowser1);
            this.Info_pan_5.Controls.Add(this.label5);
            this.Info_pan_5.Location = new System.Drawing.Point(239, 120);
            this.Info_pan_5.Name = "Info_pan_5";
            this.Info_pan_5.Size = new System.Drawing.Size(200, 100);
            this.Info_pan_5.TabIndex = 4;
            this.Info_pan_5.Tag = true;
            this.Info_pan_5.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(200, 100);
            this.webBrowser1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(80, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "label5";
            // 
            // Info_pan_4
            // 
            this.Info_pan_4.Controls.Add(this.videoSearch1);
            this.Info_pan_4.Location = new System.Drawing.Point(239, 14);
            this.Info_pan_4.Name = "Info_pan_4";
            this.Info_pan_4.Size = new System.Drawing.Size(200, 100);
            this.Info_pan_4.TabIndex = 3;
            this.Info_pan_4.Tag = false;
            this.Info_pan_4.Visible = false;
            // 
            // videoSearch1
            // 
            this.videoSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoSearch1.Location = new System.Drawing.Point(0, 0);
            this.videoSearch1.Name = "videoSearch1";
            this.videoSearch1.Size = new System.Drawing.Size(200, 100);
            this.videoSearch1.TabIndex = 0;
            // 
            // Info_pan_3
            // 
            this.Info_pan_3.Controls.Add(this.listenSearch1);
            this.Info_pan_3.Location = new System.Drawing.Point(18, 226);
            this.Info_pan_3.Name = "Info_pan_3";
            this.Info_pan_3.Size = new System.Drawing.Size(200, 100);
            this.Info_pan_3.TabIndex = 2;
            this.Info_pan_3.Tag = false;
            this.Info_pan_3.Visible = false;
            // 
            // listenSearch1
            // 
            this.listenSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listenSearch1.Location = new System.Drawing.Point(0, 0);
            this.listenSearch1.Name = "listenSearch1";
            this.listenSearch1.Size = new System.Drawing.Size(200, 100);
            this.listenSearch1.TabIndex = 0;
            // 
            // Info_pan_2
            // 
            this.Info_pan_2.Controls.Add(this.sharticleSearch1);
            this.Info_pan_2.Location = new System.Drawing.Point(18, 120);
            this.Info_pan_2.Name = "Info_pan_2";
            this.Info_pan_2.Size = new System.Drawing.Size(200, 100);
            this.Info_pan_2.TabIndex = 1;
            this.Info_pan_2.Tag = false;
            this.Info_pan_2.Visible = false;
            // 
            // sharticleSearch1
            // 
            this.sharticleSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sharticleSearch1.Location = new System.Drawing.Point(0, 0);
            this.sharticleSearch1.Name = "sharticleSearch1";
            this.sharticleSearch1.Size = new System.Drawing.Size(200, 100);
            this.sharticleSearch1.TabIndex = 0;
            // 
            // Info_pan_1
            // 
            this.Info_pan_1.Controls.Add(this.newsSearch1);
            this.Info_pan_1.Location = new System.Drawing.Point(18, 14);
            this.Info_pan_1.Name = "Info_pan_1";
            this.Info_pan_1.Size = new System.Drawing.Size(200, 100);
            this.Info_pan_1.TabIndex = 0;
            this.Info_pan_1.Tag = false;
            this.Info_pan_1.Visible = false;
            // 
            // newsSearch1
            // 
            this.newsSearch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newsSearch1.Location = new System.Drawing.Point(0, 0);
            this.newsSearch1.Name = "newsSearch1";
            this.newsSearch1.Size = new System.Drawing.Size(200, 100);
            this.newsSearch1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LRS_MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.info_Pan);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "LRS_MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "英语听读看";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LRS_MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pan_6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_6)).EndInit();
            this.pan_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_4)).EndInit();
            this.pan_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_3)).EndInit();
            this.pan_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_2)).EndInit();
            this.pan_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_1)).EndInit();
            this.pan_5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.info_Pan.ResumeLayout(false);
            this.Info_pan_6.ResumeLayout(false);
            this.Info_pan_5.ResumeLayout(false);
            this.Info_pan_5.PerformLayout();
            this.Info_pan_4.ResumeLayout(false);
            this.Info_pan_3.ResumeLayout(false);
            this.Info_pan_2.ResumeLayout(false);
            this.Info_pan_1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The key check reads the second line of key.dat as written and compares it with ordinal
        /// ==. Take a file holding "name" and then "ABC": Lines is ["name","ABC"], and the form
        /// counts as registered only if the computed code is exactly "ABC". Any difference in case,
        /// or a trailing space on that line, fails the match.
        /// </summary>
        private void LRS_MainForm_Load(object sender, EventArgs e)
        { 
            //加载主界面 需要先从文件中读取 key，
            //文件是否存在
            if (File.Exists(Application.StartupPath + "\\key.dat"))
            {
                //文件存在读取内容
                TextBox tb = new TextBox();
                // A TextBox is used only to split the file text into Lines; the file must be read
                // as Unicode to match how it was written.
                tb.Text = File.ReadAllText(Application.StartupPath + "\\key.dat", Encoding.Unicode);
                //验证内容
                userCheck.GetMachineNum gmn = new userCheck.GetMachineNum();
                //计算本机注册码
                string str = gmn.SetPassMd(gmn.getLocalMac().Replace(":", ""));
                // The Length check keeps an empty or one-line file from throwing; both cases count
                // as unregistered, like a wrong second line.
                if (tb.Lines.Length > 1 && str == tb.Lines[1])
                {
                    // The suffix goes after the title set in InitializeComponent, and Load fires
                    // once per form, so the title gets exactly one marker.
                    this.Text += "  【注册版】";
                }
                else
                {
                    this.Text += "  【未注册】";
                    // Starts the trial countdown; the registered branch never enables the timer,
                    // so it never closes the window.
                    timer1.Enabled = true;
                }

            }
            else
            {
                // A missing file leads to the same unregistered title and trial timer as a wrong
                // code.
                this.Text += "  【未注册】";
                timer1.Enabled = true;
            }
            // Runs after the registration check, so the side menu is wired whatever the outcome.
            InitControl();
            // webBrowser1 sits inside Info_pan_5, the panel InitControl has just shown, so the
            // user sees this page as soon as the form appears, registered or not.
            webBrowser1.Navigate("http://english-rts.example/EnglishRTS.aspx");
        }
        private void InitControl()
        {
            // The home panel starts visible to match pan_5, which the designer highlights and tags
            // true; all other content panels start hidden.
            Info_pan_5.Visible = true;
            // In this file, Info_pan_5 is the only content panel docked to fill. The others keep
            // their designer size of 200 by 100 and their scattered positions.
            Info_pan_5.Dock = DockStyle.Fill;
            // The loop runs from 1 to 6 to match the numeric suffixes in the control names.
            // Find(...)[0] throws if a control is renamed and the name is no longer found.
            for (int i = 1; i <= 6; i++)
            {
                // The hover and press color 177,211,255 is the same as pan_5's designer BackColor
                // and the splitter's color. The leave color 245,245,245 equals WhiteSmoke, the
                // background of panel1, so an entry the mouse leaves blends back into the menu.
                cc = new EventAction.ControlColor();
                cc.MouseOverColor(177,211,255);
                cc.MouseDownColor(177,211,255);
                cc.MouseLeaveColor(245, 245, 245);
                // The panel, its label and its picture are wired separately, so a click on any
                // part of the entry selects it. All six menu panels and all six content panels are
                // passed in so that the selected pair can be highlighted or shown and the others
                // reset.
                cc.MouseControl(panel1.Controls.Find("pan_" + i, true)[0], //需要响应的控件
                                panel1.Controls.Find("pan_" + i, true)[0],//需要修改颜色的控件
                                info_Pan.Controls.Find("Info_pan_" + i, true)[0],//需要显示的控件
                                new Control[] { pan_1, pan_2, pan_3, pan_4, pan_5, pan_6 },//将所有总的点击切换颜色的控件的一起处理的控件
                                new Control[] { Info_pan_1, Info_pan_2, Info_pan_3, Info_pan_4, Info_pan_5, Info_pan_6 });//将所有的要显示的控件统一处理
                // Find is called with searchAllChildren set to true. That lets it reach lab_N and
                // pic_N, which are nested inside pan_N rather than sitting directly in panel1.
                cc.MouseControl(panel1.Controls.Find("lab_" + i, true)[0], //需要响应的控件
                                panel1.Controls.Find("pan_" + i, true)[0],//需要修改颜色的控件
                                info_Pan.Controls.Find("Info_pan_" + i, true)[0],//需要显示的控件
                                new Control[] { pan_1, pan_2, pan_3, pan_4, pan_5, pan_6 },//将所有总的点击切换颜色的控件的一起处理的控件
                                new Control[] { Info_pan_1, Info_pan_2, Info_pan_3, Info_pan_4, Info_pan_5, Info_pan_6 });//将所有的要显示的控件统一处理
                cc.MouseControl(panel1.Controls.Find("pic_" + i, true)[0], //需要响应的控件
                                panel1.Controls.Find("pan_" + i, true)[0],//需要修改颜色的控件
                                info_Pan.Controls.Find("Info_pan_" + i, true)[0],//需要显示的控件
                                new Control[] { pan_1, pan_2, pan_3, pan_4, pan_5, pan_6 },//将所有总的点击切换颜色的控件的一起处理的控件
                                new Control[] { Info_pan_1, Info_pan_2, Info_pan_3, Info_pan_4, Info_pan_5, Info_pan_6 });//将所有的要显示的控件统一处理

            }
        }
        private void 退出EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The trial timer closes the form through this same call, so both paths raise the
            // usual closing events.
            this.Close();
        }
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //AboutBox 显示关于的窗口
            AboutBox about = new AboutBox();
            // ShowDialog blocks this handler until the box closes. The message loop keeps running
            // meanwhile, so timer ticks still arrive.
            about.ShowDialog();
        }

        private void 信息注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoginInfo login = new LoginInfo();
            login.ShowDialog();
        }
        /// <summary>
        /// Counts elapsed timer ticks; with Interval 60000 ms, a value of 3 means about three
        /// minutes since load.
        /// </summary>
        private int time = 0;
        /// <summary>
        /// With a 60000 ms interval the ticks come at about 1, 2 and 3 minutes after load. Only the
        /// third tick, where time goes from 2 to 3, ends the trial.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // time is an instance field starting at 0, so a new launch begins a fresh three-tick
            // count.
            time++;
            // Stop runs before the message box, so no further tick can fire while the box is open.
            if (time == 3)
            {
                timer1.Stop();
                MessageBox.Show("试用时间到，如果要继续试用，请重启软件！", "提示");
                // Close runs only after the user dismisses the message box, because
                // MessageBox.Show blocks until then.
                this.Close();
            }
        }

        private void 忆婷工作室主网站ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Launching a URL as FileName relies on shell execution, which is the default here, so
            // the default browser opens the page.
            System.Diagnostics.Process my = new System.Diagnostics.Process();
            my.StartInfo.FileName = "http://english-rts.example/EnglishRTS.aspx";
            my.Start();
        }

        private void 注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same registration dialog as the handler above.
            LoginInfo login = new LoginInfo();
            // The dialog is modal, so the trial timer keeps counting while it is open. Registering
            // inside it does not change this form's title or stop timer1.
            login.ShowDialog();
        }

        private void 点击进入中国共享软件购买ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This works the same way as the home-page handler: the page address is passed as
            // FileName and opens in the default browser.
            System.Diagnostics.Process my = new System.Diagnostics.Process();
            my.StartInfo.FileName = "http://www.sharebank.com.cn/soft/soft_view.php?id=38010";
            my.Start();
        }

    }
}
