/*
 * Builds the search settings for listening-material category pages, with one DataMode per page. It
 * uses three factories whose values match those of the same names in DataInfoSet1. InitInfo adds
 * three ChinaEnglish pages, then four _24Eng pages, then nine BigEar pages, and returns the list
 * it filled. Only the label and the page address change between calls.
 */
using System.Collections.Generic;

namespace WebData
{
    /// <summary>
    /// 网站数据信息类
    /// </summary>
    //搜索:Faith轻松电台,VOA英语听力,BBC英语
    public class DataInfoSet2
    {
        /// <summary>
        /// This list belongs to the instance and every InitInfo call appends to it, so repeated
        /// calls on one object duplicate the entries.
        /// </summary>
        private List<DataMode> dataInfo = new List<DataMode>();

        /// <summary>
        /// 初始化类；
        /// 更改参数，从而搜索到想要的数据
        /// </summary>
        /// <returns></returns>
        public List<DataMode> InitInfo()
        {
            //搜索:Faith轻松电台
            dataInfo.Add(ChinaEnglish("Faith轻松电台", "http://www.chinaenglish.com.cn/html/c98/"));
            //搜索:VOA英语听力
            dataInfo.Add(ChinaEnglish("VOA英语听力", "http://www.chinaenglish.com.cn/VOAYingYuTingLi/"));
            //搜索:BBC英语
            dataInfo.Add(ChinaEnglish("BBC英语", "http://www.chinaenglish.com.cn/html/c139/"));

            //搜索:VOA英语听力
            dataInfo.Add(_24Eng("VOA英语听力", "http://www.24en.com/voa/news/"));
            // These are four entries from one source under the same label, and only url tells them
            // apart. Grouping by webTyle shows them as a single category.
            dataInfo.Add(_24Eng("VOA英语听力", "http://www.24en.com/voa/fashion/"));
            dataInfo.Add(_24Eng("VOA英语听力", "http://www.24en.com/voa/habit/"));
            dataInfo.Add(_24Eng("VOA英语听力", "http://www.24en.com/voa/goenglish/"));

            //搜索:BBC英语
            dataInfo.Add(BigEar("BBC英语", "http://www.ebigear.com/reslist-1350-1.html"));
            // These BigEar addresses use a reslist path rather than the newslist path used in the
            // other classes, yet BigEar gives them the same selector settings.
            dataInfo.Add(BigEar("BBC英语", "http://www.ebigear.com/reslist-1137-1.html"));
            dataInfo.Add(BigEar("BBC英语", "http://www.ebigear.com/reslist-1138-1.html"));
            dataInfo.Add(BigEar("BBC英语", "http://www.ebigear.com/reslist-1154-1.html"));

            //搜索:VOA英语听力
            dataInfo.Add(BigEar("VOA英语听力", "http://www.ebigear.com/reslist-421-1.html"));
            // Five more BigEar pages share the listening label, which already has entries from the
            // other two sources above.
            dataInfo.Add(BigEar("VOA英语听力", "http://www.ebigear.com/reslist-648-1.html"));
            dataInfo.Add(BigEar("VOA英语听力", "http://www.ebigear.com/reslist-1109-1.html"));
            dataInfo.Add(BigEar("VOA英语听力", "http://www.ebigear.com/reslist-192-1.html"));
            dataInfo.Add(BigEar("VOA英语听力", "http://www.ebigear.com/reslist-1870-1.html"));

            // Returns the field itself, not a copy.
            return dataInfo;
        }

        /// <summary>
        /// 以[中国英文网]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode ChinaEnglish(string title, string url)
        {
            // The list container and the title are both found by class name, and getCan names two
            // classes separated by a space.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "div";
            datamode.getListType = "ClassName";
            datamode.getCan = "mframe mR";
            datamode.getLocation = "1;2;";

            datamode.titleLabel = "div";
            datamode.titleType = "ClassName";
            datamode.titleCan = "cont";
            datamode.titleLocation = "0;";

            // Each location string is a series of numbers, each followed by a semicolon. Here url
            // and time use two numbers and title and tips use one.
            datamode.urlLocation = "0;0;";
            datamode.urlType = "href";

            datamode.timeLocation = "2;1;";
            datamode.tipsLocation = "1;";

            datamode.webCome = "中国英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }

        /// <summary>
        /// 以[大耳朵英语网]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode BigEar(string title, string url)
        {
            // Empty titleType and titleCan make titleLabel the only non-empty title setting. The
            // url position has three numbers and time has two.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "div";
            datamode.getListType = "ClassName";

            datamode.getCan = "contentlist commbox";
            datamode.getLocation = "1;2;";

            datamode.titleLabel = "li";
            datamode.titleType = "";
            datamode.titleCan = "";
            datamode.titleLocation = "0;";

            datamode.urlLocation = "0;0;0;";
            datamode.urlType = "href";

            datamode.timeLocation = "2;3;";
            datamode.tipsLocation = "1;";

            datamode.webCome = "大耳朵英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }

        /// <summary>
        /// 以[爱思英语网]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode _24Eng(string title, string url)
        {
            // The position strings are single numbers: 1 for title, url and tips, and 0 for time.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "div";
            datamode.getListType = "ClassName";

            datamode.getCan = "cnt_list";
            datamode.getLocation = "1;2;";

            datamode.titleLabel = "li";
            datamode.titleType = "";
            datamode.titleCan = "";
            datamode.titleLocation = "1;";

            datamode.urlLocation = "1;";
            datamode.urlType = "href";

            datamode.timeLocation = "0;";
            datamode.tipsLocation = "1;";

            // webCome is fixed per factory, while webTyle and url are the two arguments.
            datamode.webCome = "爱思英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }
    }
}
