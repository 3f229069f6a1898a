/*
 * Builds the search settings for video and film pages from two sources, with one DataMode per
 * page. InitInfo adds three _24Eng pages and three PutEng pages and returns the list it filled.
 * The _24Eng factory in this class sets different container, title and position values from the
 * factories of the same name in the other DataInfoSet classes. PutEng finds its list container by
 * id rather than by class name.
 */
using System.Collections.Generic;

namespace WebData
{
    /// <summary>
    /// 网站数据信息类
    /// </summary>
    //搜索:外语教学,人物访谈,环球视野,经典电影
    public class DataInfoSet3
    {
        /// <summary>
        /// This list is appended to on every InitInfo call and never cleared, so a second call on
        /// one instance repeats all six entries.
        /// </summary>
        private List<DataMode> dataInfo = new List<DataMode>();

        /// <summary>
        /// 初始化类；
        /// 更改参数，从而搜索到想要的数据
        /// </summary>
        /// <returns></returns>
        public List<DataMode> InitInfo()
        {
            // 搜索:外语教学
            dataInfo.Add(_24Eng("外语教学", "http://v.24en.com/list1/"));
            //人物访谈
            dataInfo.Add(_24Eng("人物访谈", "http://v.24en.com/list2/"));
            // 环球视野
            dataInfo.Add(_24Eng("环球视野", "http://v.24en.com/list3/"));

            // 经典电影;电影腔调练习
            dataInfo.Add(PutEng("经典电影", "http://www.putclub.com/html/AandV/movie/index.html"));
            // Each list page of a category is a separate entry, so the first index page and each
            // numbered follow-on page need their own Add call.
            dataInfo.Add(PutEng("经典电影", "http://www.putclub.com/html/AandV/movie/list_24_2.html"));
            dataInfo.Add(PutEng("经典电影", "http://www.putclub.com/html/AandV/movie/list_24_3.html"));

            // Returns the field itself, shared with this instance rather than copied.
            return dataInfo;
        }

        /// <summary>
        /// 以[中国英语网]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode ChinaEnglish(string title, string url)
        {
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
            // This differs from the _24Eng in the other classes. The container class is cnt_a and
            // the title is a div matched by the class list_cnt. Every position string has two or
            // three numbers and starts with 1, so values cannot be copied between the two
            // versions.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "div";
            datamode.getListType = "ClassName";

            datamode.getCan = "cnt_a";
            datamode.getLocation = "1;2;";

            datamode.titleLabel = "div";
            datamode.titleType = "ClassName";
            datamode.titleCan = "list_cnt";
            datamode.titleLocation = "1;0;";

            datamode.urlLocation = "1;0;0;";
            datamode.urlType = "href";

            datamode.timeLocation = "1;2;";
            datamode.tipsLocation = "1;1;";

            datamode.webCome = "爱思英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }

        /// <summary>
        /// 以[普特英语网]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode PutEng(string title, string url)
        {
            // getListType is id, which makes this the only factory in this class that finds its
            // container by id instead of ClassName. Its remaining values follow the single-number
            // layout of the _24Eng factory in the other classes.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "div";
            datamode.getListType = "id";

            datamode.getCan = "news_sort";
            datamode.getLocation = "1;2;";

            // Empty titleType and titleCan leave titleLabel as the only non-empty title setting.
            datamode.titleLabel = "li";
            datamode.titleType = "";
            datamode.titleCan = "";
            datamode.titleLocation = "1;";

            datamode.urlLocation = "1;";
            datamode.urlType = "href";

            datamode.timeLocation = "0;";
            datamode.tipsLocation = "1;";

            // webCome is fixed for this source, while webTyle and url come from the caller.
            datamode.webCome = "普特英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }
    }
}
