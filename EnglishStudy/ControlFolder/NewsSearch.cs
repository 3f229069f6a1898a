/*
 * Builds a search panel over a page list. A top bar holds a check-box category picker, a 1–10
 * number box (default 3), and start, pause and stop buttons, with pause and stop disabled at
 * first. It also holds a hidden status label that starts at 3. Below the bar, a details list has
 * six columns in the same order in which SearchWeb fills a row. InitControl then fills the
 * categories and passes the controls to OperatingControl and SoftStatus.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EnglishStudy.EventAction;
using PresentationControls;
using WebData;

namespace EnglishStudy.ControlFolder
{
    /// <summary>
    /// 新闻资讯搜索；其余四个搜索控件继承它，只换成自己的网页列表
    /// </summary>
    public class NewsSearch : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private CheckBoxComboBox checkBoxComboBox1;
        private Label label2;
        private NumericUpDown numericUpDown1;
        private Button btn_start;
        private Button btn_pause;
        private Button btn_stop;
        private Label lab_status;
        private Label lab_load;
        private Label lab_count;
        private ListView listView1;
        private ColumnHeader col_title;
        private ColumnHeader col_time;
        private ColumnHeader col_tips;
        private ColumnHeader col_come;
        private ColumnHeader col_type;
        private ColumnHeader col_url;

        /// <summary>
        /// Uses the page list built by DataInfoSet.
        /// </summary>
        public NewsSearch()
            : this(new DataInfoSet().InitInfo())
        {
        }

        protected NewsSearch(List<DataMode> list)
        {
            InitializeComponent();
            // Needs the controls that InitializeComponent has just created.
            InitControl(list);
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxComboBox1 = new PresentationControls.CheckBoxComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.btn_start = new System.Windows.Forms.Button();
            this.btn_pause = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            this.lab_status = new System.Windows.Forms.Label();
            this.lab_load = new System.Windows.Forms.Label();
            this.lab_count = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.col_title = new System.Windows.Forms.ColumnHeader();
            this.col_time = new System.Windows.Forms.ColumnHeader();
            this.col_tips = new System.Windows.Forms.ColumnHeader();
            this.col_come = new System.Windows.Forms.ColumnHeader();
            this.col_type = new System.Windows.Forms.ColumnHeader();
            this.col_url = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_count);
            this.panel1.Controls.Add(this.lab_load);
            this.panel1.Controls.Add(this.lab_status);
            this.panel1.Controls.Add(this.btn_stop);
            this.panel1.Controls.Add(this.btn_pause);
            this.panel1.Controls.Add(this.btn_start);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkBoxComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 36);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "分类：";
            // 
            // checkBoxComboBox1
            // 
            this.checkBoxComboBox1.Location = new System.Drawing.Point(52, 8);
            this.checkBoxComboBox1.Name = "checkBoxComboBox1";
            this.checkBoxComboBox1.Size = new System.Drawing.Size(150, 20);
            this.checkBoxComboBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "同时加载：";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(282, 8);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(45, 21);
            this.numericUpDown1.TabIndex = 3;
            this.numericUpDown1.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // btn_start
            // 
            this.btn_start.BackColor = System.Drawing.Color.FromArgb(135, 167, 244);
            this.btn_start.Location = new System.Drawing.Point(340, 7);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(60, 23);
            this.btn_start.TabIndex = 4;
            this.btn_start.Text = "开始";
            this.btn_start.UseVisualStyleBackColor = false;
            // 
            // btn_pause
            // 
            this.btn_pause.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn_pause.Enabled = false;
            this.btn_pause.Location = new System.Drawing.Point(406, 7);
            this.btn_pause.Name = "btn_pause";
            this.btn_pause.Size = new System.Drawing.Size(60, 23);
            this.btn_pause.TabIndex = 5;
            this.btn_pause.Text = "暂停";
            this.btn_pause.UseVisualStyleBackColor = false;
            // 
            // btn_stop
            // 
            this.btn_stop.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn_stop.Enabled = false;
            this.btn_stop.Location = new System.Drawing.Point(472, 7);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(60, 23);
            this.btn_stop.TabIndex = 6;
            this.btn_stop.Text = "停止";
            this.btn_stop.UseVisualStyleBackColor = false;
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.Location = new System.Drawing.Point(740, 12);
            this.lab_status.Name = "lab_status";
            this.lab_status.Size = new System.Drawing.Size(11, 12);
            this.lab_status.TabIndex = 7;
            this.lab_status.Text = "3";
            this.lab_status.Visible = false;
            // 
            // lab_load
            // 
            this.lab_load.AutoSize = true;
            this.lab_load.Location = new System.Drawing.Point(546, 12);
            this.lab_load.Name = "lab_load";
            this.lab_load.Size = new System.Drawing.Size(0, 12);
            this.lab_load.TabIndex = 8;
            // 
            // lab_count
            // 
            this.lab_count.AutoSize = true;
            this.lab_count.Location = new System.Drawing.Point(600, 12);
            this.lab_count.Name = "lab_count";
            this.lab_count.Size = new System.Drawing.Size(0, 12);
            this.lab_count.TabIndex = 9;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_title,
            this.col_time,
            this.col_tips,
            this.col_come,
            this.col_type,
            this.col_url});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 36);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(760, 464);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // col_title
            // 
            this.col_title.Text = "标题";
            this.col_title.Width = 220;
            // 
            // col_time
            // 
            this.col_time.Text = "时间";
            this.col_time.Width = 90;
            // 
            // col_tips
            // 
            this.col_tips.Text = "简介";
            this.col_tips.Width = 200;
            // 
            // col_come
            // 
            this.col_come.Text = "来源";
            this.col_come.Width = 90;
            // 
            // col_type
            // 
            this.col_type.Text = "分类";
            this.col_type.Width = 80;
            // 
            // col_url
            // 
            this.col_url.Text = "网址";
            this.col_url.Width = 240;
            // 
            // NewsSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Name = "NewsSearch";
            this.Size = new System.Drawing.Size(760, 500);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }

        private void InitControl(List<DataMode> list)
        {
            //分类列表：网页列表中不重复的分类，按出现的顺序
            foreach (DataMode dm in list)
            {
                // Items.Contains compares with Equals, so pages typed A, B, A give the categories
                // A, B.
                if (!checkBoxComboBox1.Items.Contains(dm.webTyle))
                {
                    checkBoxComboBox1.Items.Add(dm.webTyle);
                }
            }
            OperatingControl start = new OperatingControl();
            // Each button is passed the other two buttons and its own code: start 1, pause 2, stop
            // 3. SearchWeb loads pages only while its status label reads 1.
            start.OperateControl(btn_start, btn_pause, btn_stop, new bool[] { true, true }, lab_status, "1");
            start.OtherControl(listView1, numericUpDown1, checkBoxComboBox1, lab_load);
            OperatingControl pause = new OperatingControl();
            pause.OperateControl(btn_pause, btn_start, btn_stop, new bool[] { true, true }, lab_status, "2");
            pause.OtherControl(listView1, numericUpDown1, checkBoxComboBox1, lab_load);
            OperatingControl stop = new OperatingControl();
            stop.OperateControl(btn_stop, btn_start, btn_pause, new bool[] { true, false }, lab_status, "3");
            stop.OtherControl(listView1, numericUpDown1, checkBoxComboBox1, lab_load);
            new SoftStatus().NewsStatusAction(lab_status, numericUpDown1, listView1, stop, btn_stop, list, lab_count, checkBoxComboBox1);
        }
    }
}
