/*
 * Builds the search settings for four news sources, with one DataMode for each category page.
 * InitInfo calls one private factory per source in a fixed order and passes it a category label
 * and a page address. Each factory fills the same set of DataMode fields with fixed selector and
 * position strings for its source, then copies the two arguments into webTyle and url. The
 * factories keep no state and never touch the list, so entries come back in exactly the order of
 * the Add calls.
 */
using System.Collections.Generic;

namespace WebData
{
    /// <summary>
    /// 网站数据信息类
    /// </summary>
    //搜索:21世纪报,中国英语网,大耳朵英语网,爱思英语网
    public class DataInfoSet
    {
        /// <summary>
        /// InitInfo fills this list and returns it by reference. It is created once per instance
        /// and never cleared, so a second InitInfo call on the same object appends every entry
        /// again and the result holds each entry twice.
        /// </summary>
        private List<DataMode> dataInfo = new List<DataMode>();

        /// <summary>
        /// 初始化类；
        /// 更改参数，从而搜索到想要的数据
        /// </summary>
        /// <returns></returns>
        public List<DataMode> InitInfo()
        {
            //搜索:21世纪报
            #region 搜索1
            dataInfo.Add(Cen21Web("科技", "http://www.i21st.cn/story/index_Tech_100.html"));
            dataInfo.Add(Cen21Web("政治", "http://www.i21st.cn/story/index_Politics_100.html"));
            dataInfo.Add(Cen21Web("教育", "http://www.i21st.cn/story/index_Edu_1.html"));
            dataInfo.Add(Cen21Web("法律", "http://www.i21st.cn/story/index_Law_100.html"));
            dataInfo.Add(Cen21Web("文艺", "http://www.i21st.cn/story/index_Arts_100.html"));
            dataInfo.Add(Cen21Web("体育", "http://www.i21st.cn/story/index_Sports_100.html"));
            dataInfo.Add(Cen21Web("自然", "http://www.i21st.cn/story/index_Nature_1000.html"));
            dataInfo.Add(Cen21Web("娱乐", "http://www.i21st.cn/story/index_Ent_1000.html"));
            dataInfo.Add(Cen21Web("生活", "http://www.i21st.cn/story/index_Lifestyle_1000.html"));
            dataInfo.Add(Cen21Web("金融", "http://www.i21st.cn/story/index_Finance_100.html"));
            dataInfo.Add(Cen21Web("商贸", "http://www.i21st.cn/story/index_Biz_1000.html"));
            dataInfo.Add(Cen21Web("互联网", "http://www.i21st.cn/story/index_Web_10000.html"));
            dataInfo.Add(Cen21Web("文化", "http://www.i21st.cn/story/index_Culture_1000.html"));
            dataInfo.Add(Cen21Web("人物", "http://www.i21st.cn/story/index_People_1000.html"));
            dataInfo.Add(Cen21Web("其他", "http://www.i21st.cn/story/index_Misc_1000.html"));
#endregion

            //搜索:中国英语网
            #region 搜索2
            dataInfo.Add(ChinaEnglish("法律", "http://www.chinaenglish.com.cn/html/c267/"));
            dataInfo.Add(ChinaEnglish("政治", "http://www.chinaenglish.com.cn/html/c266/"));
            dataInfo.Add(ChinaEnglish("生活", "http://www.chinaenglish.com.cn/html/c268/"));
            dataInfo.Add(ChinaEnglish("娱乐", "http://www.chinaenglish.com.cn/html/c334/"));
            dataInfo.Add(ChinaEnglish("体育", "http://www.chinaenglish.com.cn/html/c269/"));
            dataInfo.Add(ChinaEnglish("科技", "http://www.chinaenglish.com.cn/html/c335/"));
            dataInfo.Add(ChinaEnglish("互联网", "http://www.chinaenglish.com.cn/html/c337/"));
            // This label was already used four lines above for another page of the same source.
            // The list keeps both entries, so grouping by webTyle merges two pages of one source.
            dataInfo.Add(ChinaEnglish("娱乐", "http://www.chinaenglish.com.cn/html/c393/"));
#endregion


            //搜索:大耳朵英语网
            #region 搜索3
            dataInfo.Add(BigEar("其他", "http://www.ebigear.com/newslist-110-1.html"));
            dataInfo.Add(BigEar("金融", "http://www.ebigear.com/newslist-111-1.html"));
            dataInfo.Add(BigEar("文化", "http://www.ebigear.com/newslist-113-1.html"));
            dataInfo.Add(BigEar("政治", "http://www.ebigear.com/newslist-206-1.html"));
            dataInfo.Add(BigEar("科技", "http://www.ebigear.com/newslist-207-1.html"));
#endregion

            // 搜索:爱思英语网
            #region 搜索4
            dataInfo.Add(_24Eng("政治", "http://www.24en.com/read/news/politics/"));
            dataInfo.Add(_24Eng("生活", "http://www.24en.com/read/news/life/"));
            dataInfo.Add(_24Eng("教育", "http://www.24en.com/read/news/culture-education/"));
            dataInfo.Add(_24Eng("体育", "http://www.24en.com/read/news/sports/"));
            dataInfo.Add(_24Eng("科技", "http://www.24en.com/read/news/science-technology/"));
            dataInfo.Add(_24Eng("金融", "http://www.24en.com/read/news/finance-economics/"));
#endregion

            // Returns the field itself, not a copy, so any change the caller makes to the list is
            // also seen by later calls on this instance.
            return dataInfo;
        }

        /// <summary>
        /// 以[21世纪报]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode Cen21Web(string title, string url)
        {
            // This is the only factory here whose list container label is a table rather than a
            // div. Its title type is a border value rather than a class name, and its position
            // strings are longer: urlLocation has four numbers where ChinaEnglish has two.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "table";
            datamode.getListType = "ClassName";

            datamode.getCan = "Table1";
            datamode.getLocation = "0;0;0;";

            datamode.titleLabel = "table";
            datamode.titleType = "border";
            datamode.titleCan = "0";
            datamode.titleLocation = "0;0;";

            datamode.urlLocation = "0;0;0;0;";
            datamode.urlType = "href";

            // For time and tips only the location string is given. timeLabel, timeType, timeCan,
            // tipsLabel, tipsType, tipsCan, urlLabel and urlCan are never assigned here, so they
            // keep their default null.
            datamode.timeLocation = "0;3;";
            datamode.tipsLocation = "0;2;";

            // webCome is fixed per factory, while webTyle and url come from the caller, so one
            // factory serves every category page of its source.
            datamode.webCome = "21世纪报";
            datamode.webTyle = title;
            datamode.url = url;
            return datamode;
        }

        /// <summary>
        /// 以[中国英文网]的方式搜索数据
        /// </summary>
        /// <param name="title"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        private DataMode ChinaEnglish(string title, string url)
        {
            // Unlike Cen21Web, both the list container and the title are chosen by class name, and
            // getCan holds two class names separated by a space.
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
            // titleType and titleCan are set to empty strings rather than left null, which leaves
            // titleLabel as the only non-empty title setting.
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
            // The selector shape matches BigEar with a different container class. Every position
            // string here is a single number: 1 for title, url and tips, and 0 for time.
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

            datamode.webCome = "爱思英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }
    }
}
