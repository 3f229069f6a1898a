/*
 * Drives a pool of web search workers from a status label: when its text becomes "1" it collects
 * the data modes chosen in the checkbox combo and starts the number of workers set in the spinner,
 * and when it becomes "3" it resets every mode and replays a click on the given button through the
 * shared OperatingControl. NewsStatusAction must be called first; it stores the controls, builds
 * the worker pool, then subscribes to the label. All started workers share one list of selected
 * modes, which is rebuilt on each start.
 */
using EnglishStudy.SearchSource;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WebData;
using PresentationControls;

namespace EnglishStudy.EventAction
{
    class SoftStatus
    {
        NumericUpDown _numUpDown;
        List<SearchWeb> search = new List<SearchWeb>();
        List<DataMode> datamodeList;

        ListView _listView;
        Label _label;
        OperatingControl _oc;
        Button _bt;
        Label _typeCount;

        /// <summary>
        /// Shared by reference with every started worker, so clearing and refilling it on the next
        /// start changes what all of them see.
        /// </summary>
        List<DataMode> ActionmodeList = new List<DataMode>();
        List<SearchWeb> webList = new List<SearchWeb>();
        CheckBoxComboBox _checkBoxcom;

        public void NewsStatusAction(Label control, NumericUpDown numUpDown, ListView listView, OperatingControl oc, Button bt, List<DataMode> ldm,Label typeCount, CheckBoxComboBox checkBoxcom)
        {
            _numUpDown = numUpDown;
            _listView = listView;
            _label = control;
            datamodeList = ldm;
            _bt = bt;
            _oc = oc;
            _typeCount = typeCount;
            _checkBoxcom = checkBoxcom;
            InitSearchThread();
            control.TextChanged += new EventHandler(control_TextChanged);
        }

        void control_TextChanged(object sender, EventArgs e)
        {
            if (_label.Text == "1")
            {
                AddSelectWebMode();
                WebBrowAction();
            }
            else if (_label.Text == "3")
            {
                ClearListType();
                // Runs the click handler directly with _bt as sender; the handler does not read
                // its EventArgs, so passing null is accepted.
                _oc.ActionControl_Click(_bt, null);
            }
        }

        void AddSelectWebMode()
        {
            ActionmodeList.Clear();
            // For each checked entry, every mode whose webTyle equals its trimmed text is added,
            // in checkbox order; two checked entries with the same text add the same modes twice.
            for (int j = 0; j < _checkBoxcom.Items.Count; j++)
            {
                for (int i = 0; i < datamodeList.Count; i++)
                {
                    DataMode dm = datamodeList[i];
                    if (_checkBoxcom.CheckBoxItems[j].Checked && _checkBoxcom.CheckBoxItems[j].Text.Trim() == dm.webTyle)
                    {
                        ActionmodeList.Add(dm);
                    }
                }
            }
        }

        void ClearListType()
        {
            for (int i = 0; i < datamodeList.Count; i++)
            {
                DataMode dm = datamodeList[i];
                // A search type of 0 is written into every mode when a run completes, so the next
                // run begins from that value.
                dm.searchType = 0;
            }
        }

        void InitSearchThread()
        {
            // Ten workers are built once, each with its own WebBrowser; script error dialogs are
            // suppressed so page scripts do not stop a worker with a popup.
            for (int i = 0; i < 10; i++)
            {
                SearchWeb sw = new SearchWeb();
                WebBrowser wb = new WebBrowser();
                wb.ScriptErrorsSuppressed = true;
                sw.InitControl(_listView, _label, wb,_typeCount);
                webList.Add(sw);
            }
        }

        public void WebBrowAction()
        {

            // Starts the first N workers, where N is the spinner value converted to an int; for
            // example, a value of 3 starts webList[0] through webList[2].
            for (int j = 0; j < Convert.ToInt32(_numUpDown.Value); j++)
            {
                webList[j]._list = ActionmodeList;
                // Cleared before each start so a worker does not keep the address left from its
                // previous run.
                webList[j].tempUrl = "";
                webList[j].GetWebSearch();
            }

        }
    }
}
