/*
 * Walks a list of pages with one browser, one page at a time. GetWebSearch claims the first page
 * still at 0, marks it 1 and navigates to it. The completion handler scrapes that page into the
 * ListView, marks it 2, updates the done/total label and calls GetWebSearch again. Nothing starts
 * unless the status label reads 1, and the label becomes 3 once no page is left at 0 or 1.
 * InitControl must run before the first GetWebSearch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WebData;

namespace EnglishStudy.SearchSource
{
    /// <summary>
    /// 用一个 WebBrowser 逐个加载所选网页，把网页中的条目列到 ListView 中
    /// searchType：0 未加载，1 加载中，2 已完成
    /// </summary>
    class SearchWeb
    {
        /// <value>所选的网页，十个 SearchWeb 共用</value>
        public List<DataMode> _list = new List<DataMode>();
        /// <value>最后处理过的网址，同一网页重复完成时跳过</value>
        public string tempUrl = "";

        ListView _listView;
        Label _status;
        WebBrowser _wb;
        Label _typeCount;
        //正在加载的网页
        DataMode _dm = null;

        public void InitControl(ListView listView, Label status, WebBrowser wb, Label typeCount)
        {
            _listView = listView;
            _status = status;
            _wb = wb;
            _typeCount = typeCount;
            _wb.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
        }

        //开始状态下取下一个未加载的网页；都已完成时把状态改为 3
        public void GetWebSearch()
        {
            // A page already in flight blocks another Navigate, so the single browser never has
            // two loads going.
            if (_status.Text != "1" || _dm != null)
            {
                return;
            }
            foreach (DataMode dm in _list)
            {
                if (dm.searchType == 0)
                {
                    _dm = dm;
                    dm.searchType = 1;
                    _wb.Navigate(dm.url);
                    return;
                }
            }
            foreach (DataMode dm in _list)
            {
                // _dm is null here, so a page still at 1 is not this instance's own load. With a
                // shared list, writing 3 is left to the instance that finishes last.
                if (dm.searchType == 1)
                {
                    return;
                }
            }
            _status.Text = "3";
        }

        void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire more than once per navigation, as it does for frames. A
            // repeat for the last processed address is skipped, and so is any completion that
            // arrives while no page is pending.
            if (_dm == null || e.Url.ToString() == tempUrl)
            {
                return;
            }
            DataMode dm = _dm;
            // Cleared before scraping, so that the closing GetWebSearch call can claim the next
            // page.
            _dm = null;
            //停止时网页已重置为 0，这时完成的网页不再列出
            if (dm.searchType == 1)
            {
                tempUrl = e.Url.ToString();
                AddItems(dm);
                dm.searchType = 2;
                int count = 0;
                foreach (DataMode d in _list)
                {
                    if (d.searchType == 2)
                    {
                        count++;
                    }
                }
                // For example, with 3 of 5 pages at 2 the label reads 3/5.
                _typeCount.Text = count + "/" + _list.Count;
            }
            // Also runs for a page that was reset to 0; unless the status reads 1, it returns at
            // once.
            GetWebSearch();
        }

        //按 DataMode 的位置找出网页中的条目
        void AddItems(DataMode dm)
        {
            HtmlElement list = null;
            foreach (HtmlElement he in _wb.Document.GetElementsByTagName(dm.getListLabel))
            {
                // Only the first element with that tag and attribute value is used. If there is
                // none, GetLocation keeps null and no row is added.
                if (he.GetAttribute(dm.getListType) == dm.getCan)
                {
                    list = he;
                    break;
                }
            }
            list = GetLocation(list, dm.getLocation);
            if (list == null)
            {
                return;
            }
            // Every descendant with the tag is listed, nested ones included.
            foreach (HtmlElement item in list.GetElementsByTagName(dm.titleLabel))
            {
                if (dm.titleType != "" && item.GetAttribute(dm.titleType) != dm.titleCan)
                {
                    continue;
                }
                ListViewItem lvi = new ListViewItem(GetText(item, dm.titleLocation));
                lvi.SubItems.Add(GetText(item, dm.timeLocation));
                lvi.SubItems.Add(GetText(item, dm.tipsLocation));
                lvi.SubItems.Add(dm.webCome);
                lvi.SubItems.Add(dm.webTyle);
                HtmlElement url = GetLocation(item, dm.urlLocation);
                lvi.SubItems.Add(url == null ? "" : url.GetAttribute(dm.urlType));
                _listView.Items.Add(lvi);
            }
        }

        //位置如 "1;2;"：依次取第 1 个、第 2 个子元素，找不到时为 null
        HtmlElement GetLocation(HtmlElement he, string location)
        {
            // An empty location returns he unchanged, so GetText(item, "") gives the item's own
            // text. A part that is not a number makes Convert.ToInt32 throw FormatException.
            foreach (string s in location.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = Convert.ToInt32(s);
                if (he == null || i >= he.Children.Count)
                {
                    return null;
                }
                he = he.Children[i];
            }
            return he;
        }

        string GetText(HtmlElement item, string location)
        {
            HtmlElement he = GetLocation(item, location);
            return he == null ? "" : he.InnerText;
        }
    }
}
