/*
 * A registration dialog. On load it shows this machine's network address, without colons, as the
 * machine code. The register button saves that code and the trimmed key to key.dat in the
 * program's folder, then closes the dialog.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EnglishStudy
{
    /// <summary>
    /// 注册窗口：显示本机机器码，把输入的注册码写入 key.dat，重启软件后生效
    /// </summary>
    public class LoginInfo : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txt_machine;
        private Label label2;
        private TextBox txt_key;
        private Button btn_ok;

        public LoginInfo()
        {
            InitializeComponent();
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_machine = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_key = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码：";
            // 
            // txt_machine
            // 
            this.txt_machine.Location = new System.Drawing.Point(71, 15);
            this.txt_machine.Name = "txt_machine";
            this.txt_machine.ReadOnly = true;
            this.txt_machine.Size = new System.Drawing.Size(240, 21);
            this.txt_machine.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "注册码：";
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(71, 48);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(240, 21);
            this.txt_key.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(236, 84);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "注册";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // LoginInfo
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 121);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_key);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_machine);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.LoginInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void LoginInfo_Load(object sender, EventArgs e)
        {
            userCheck.GetMachineNum gmn = new userCheck.GetMachineNum();
            // For example, 00:1A:2B:3C:4D:5E is shown as 001A2B3C4D5E; with no usable adapter the
            // box stays empty.
            txt_machine.Text = gmn.getLocalMac().Replace(":", "");
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            //第一行机器码，第二行注册码，主界面加载时读取第二行
            File.WriteAllText(Application.StartupPath + "\\key.dat", txt_machine.Text + "\r\n" + txt_key.Text.Trim(), Encoding.Unicode);
            // The key has been saved without any check, as UTF-16, and it replaces any earlier
            // key.dat.
            MessageBox.Show("注册信息已保存，重启软件后生效！", "提示");
            this.Close();
        }
    }
}
