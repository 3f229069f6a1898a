/*
 * Wires one button so that clicking it switches a pair of other controls on or off, recolours them
 * and moves a status label between the load states "1", "2" and "3". OperateControl stores the
 * targets and subscribes the click handler. OtherControl supplies the list view, spinner, checkbox
 * combo and caption that the handler also touches, so both must be called before the first click.
 * The handler writes the new state into the status control last, after every other control has
 * been updated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PresentationControls;

namespace EnglishStudy.EventAction
{
    class OperatingControl
    {
        Control _ExeControl1;
        Control _ExeControl2;
        Control _Status;
        /// <summary>
        /// Index 0 is the enabled state for the first target control and index 1 is for the second.
        /// </summary>
        bool[] _value;
        string _sta_Text;

        /// <summary>
        /// 操作两个控件的启用状态
        /// </summary>
        /// <param name="ActionControl">触发执行的控件</param>
        /// <param name="ExeControl1">被操作的控件第一个</param>
        /// <param name="ExeControl2">被操作的控件第二个</param>
        /// <param name="value">被操作控件的逻辑值</param>
        public void OperateControl(Control ActionControl, Control ExeControl1,Control ExeControl2,bool[] value,Control Status,string sta_Text)
        {
            _ExeControl1 = ExeControl1;
            _ExeControl2 = ExeControl2;
            _value = value;
            _Status = Status;
            _sta_Text = sta_Text;

            // Each call adds another subscription, and the fields hold only the latest arguments,
            // so calling this twice on one instance makes the handler run twice with the second
            // set.
            ActionControl.Click += new EventHandler(ActionControl_Click);
        }

        ListView _lv=null;
        NumericUpDown numericUpDown1=null;
        CheckBoxComboBox checkCombo = null;
        Label _loadType = null;

        public void OtherControl(ListView lv,NumericUpDown _numerUpDown,CheckBoxComboBox _checkCombo,Label loadType)
        {
            _lv=lv;
            numericUpDown1=_numerUpDown;
            checkCombo = _checkCombo;
            _loadType = loadType;
        }


        //触发控件事件方法
        public void ActionControl_Click(object sender, EventArgs e)
        {
            ((Control)sender).Enabled = false;
            ButtonEnableStatus(false, sender  as Control);
            _ExeControl1.Enabled = _value[0];
            ButtonEnableStatus(_value[0],_ExeControl1);
            _ExeControl2.Enabled = _value[1];
            ButtonEnableStatus(_value[1], _ExeControl2);
            // The list is emptied only when restarting after a finished run ("3" to "1"); resuming
            // from a pause ("2" to "1") keeps the rows already loaded.
            if (_Status.Text == "3" && _sta_Text == "1")
            {
                _lv.Items.Clear();//开始清除掉所有信息
            }
            if (_sta_Text == "1")
            {
                // While loading, the count spinner and the source choices are locked so the
                // running search keeps its inputs; state "3" unlocks them again.
                numericUpDown1.Enabled = false;
                checkCombo.Enabled = false;
                _loadType.Text = "加载中";
            }
            else if (_sta_Text == "2")
            {
                _loadType.Text = "暂停";
            }
            else if (_sta_Text == "3")
            {
                numericUpDown1.Enabled = true;
                checkCombo.Enabled = true;
                _loadType.Text = "完成";
            }
            _Status.Text = _sta_Text;
        }
        //按钮启用状态
        void ButtonEnableStatus(bool b, Control _control)
        {
            // Enabled controls get a fixed blue and disabled ones the system shadow colour, so the
            // colour follows each Enabled change made above.
            if (b)
            {
                _control.BackColor = Color.FromArgb(135, 167, 244);
            }
            else
            {
                _control.BackColor = SystemColors.ButtonShadow;
            }
        }
    }
}
