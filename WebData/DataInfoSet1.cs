/*
 * Builds the search settings for topic and trade-English category pages from three sources, with
 * one DataMode per page. InitInfo adds the ChinaEnglish pages first, then the BigEar pages, then
 * the _24Eng pages, and returns the same list it fills. The three factories set the same field
 * values as the factories of the same name in DataInfoSet. Each one copies its label into webTyle
 * and its page address into url.
 */
using System.Collections.Generic;

namespace WebData
{
    /// <summary>
    /// 网站数据信息类
    /// </summary>
    //搜索:双语美文,商务英语,与IT网,与IT网,与旅游相关网,与计算机相关,与金融相关网,与网络通信相关,与旅游相关网,与运动相关,与办公相关,与医药相关,与职场相关,与服饰相关
    public class DataInfoSet1
    {
        /// <summary>
        /// This list belongs to the instance and is never cleared, so calling InitInfo twice on one
        /// object appends the whole set a second time.
        /// </summary>
        private List<DataMode> dataInfo = new List<DataMode>();

        /// <summary>
        /// 初始化类；
        /// 更改参数，从而搜索到想要的数据
        /// </summary>
        /// <returns></returns>
        public List<DataMode> InitInfo()
        {
            //搜索:双语美文
            dataInfo.Add(ChinaEnglish("双语美文", "http://www.chinaenglish.com.cn/html/c61/"));
            // Labels become webTyle values, and several of them recur across sources in this file,
            // so one label can collect pages from more than one site.
            dataInfo.Add(ChinaEnglish("精品美文", "http://www.chinaenglish.com.cn/html/c76/"));
            dataInfo.Add(ChinaEnglish("英文幽默", "http://www.chinaenglish.com.cn/html/englshhumor/"));

            //搜索:商务英语
            dataInfo.Add(ChinaEnglish("商务英语", "http://www.chinaenglish.com.cn/html/c108/"));
            dataInfo.Add(ChinaEnglish("旅游英语", "http://www.chinaenglish.com.cn/html/c109/"));
            dataInfo.Add(ChinaEnglish("体育英语", "http://www.chinaenglish.com.cn/html/c110/"));
            dataInfo.Add(ChinaEnglish("其它行业", "http://www.chinaenglish.com.cn/html/c111/"));

            //搜索:与IT网
            dataInfo.Add(ChinaEnglish("计算机行业英语", "http://www.chinaenglish.com.cn/html/c338/"));
            dataInfo.Add(ChinaEnglish("金融行业英语", "http://www.chinaenglish.com.cn/html/c339/"));
            dataInfo.Add(ChinaEnglish("交通英语", "http://www.chinaenglish.com.cn/html/c340/"));
            dataInfo.Add(ChinaEnglish("办公英语", "http://www.chinaenglish.com.cn/html/c341/"));
            dataInfo.Add(ChinaEnglish("医药行业英语", "http://www.chinaenglish.com.cn/html/c342/"));
            dataInfo.Add(ChinaEnglish("求职英语", "http://www.chinaenglish.com.cn/html/c343/"));
            dataInfo.Add(ChinaEnglish("服装行业英语", "http://www.chinaenglish.com.cn/html/c344/"));
            dataInfo.Add(ChinaEnglish("外贸行业英语", "http://www.chinaenglish.com.cn/html/c345/"));
            dataInfo.Add(ChinaEnglish("趣闻英语", "http://www.chinaenglish.com.cn/html/c374/"));
            dataInfo.Add(ChinaEnglish("口译英语", "http://www.chinaenglish.com.cn/html/c375/"));
            dataInfo.Add(ChinaEnglish("笔译英语", "http://www.chinaenglish.com.cn/html/c376/"));


            //搜索:与IT网
            dataInfo.Add(BigEar("趣闻英语", "http://www.ebigear.com/newslist-51-1.html"));
            // The label on this line is used four times in this run of six BigEar entries. The
            // list therefore holds several entries per label, and only url tells them apart.
            dataInfo.Add(BigEar("趣闻英语", "http://www.ebigear.com/newslist-118-1.html"));
            dataInfo.Add(BigEar("英文幽默", "http://www.ebigear.com/newslist-116-1.html"));
            dataInfo.Add(BigEar("精品美文", "http://www.ebigear.com/newslist-124-1.html"));
            dataInfo.Add(BigEar("趣闻英语", "http://www.ebigear.com/newslist-198-1.html"));
            dataInfo.Add(BigEar("趣闻英语", "http://www.ebigear.com/newslist-201-1.html"));
            //搜索:与求职相关
            dataInfo.Add(BigEar("求职英语", "http://www.ebigear.com/newslist-29-1.html"));
            dataInfo.Add(BigEar("求职英语", "http://www.ebigear.com/newslist-131-1.html"));

            // This entry sits outside the commented groups around it but is built the same way.
            // The comments between the Add calls only group entries for reading and do not change
            // the result.
            dataInfo.Add(BigEar("体育英语", "http://www.ebigear.com/newslist-30-1.html"));
            //搜索:与商务相关
            dataInfo.Add(BigEar("商务英语", "http://www.ebigear.com/newslist-31-1.html"));
            dataInfo.Add(BigEar("办公英语", "http://www.ebigear.com/newslist-154-1.html"));
            dataInfo.Add(BigEar("外贸行业英语", "http://www.ebigear.com/newslist-32-1.html"));
            dataInfo.Add(BigEar("其它行业", "http://www.ebigear.com/newslist-33-1.html"));
            dataInfo.Add(BigEar("其它行业", "http://www.ebigear.com/newslist-34-1.html"));
            dataInfo.Add(BigEar("金融行业英语", "http://www.ebigear.com/newslist-35-1.html"));//与金融相关网
            dataInfo.Add(BigEar("计算机行业英语", "http://www.ebigear.com/newslist-37-1.html"));//与计算机相关
            dataInfo.Add(BigEar("计算机行业英语", "http://www.ebigear.com/newslist-476-1.html"));
            dataInfo.Add(BigEar("计算机行业英语", "http://www.ebigear.com/newslist-477-1.html"));
            dataInfo.Add(BigEar("其它行业", "http://www.ebigear.com/newslist-38-1.html"));

            // The medical pages are spread over four BigEar list pages. Each one is added as its
            // own entry under the same label.
            dataInfo.Add(BigEar("医药行业英语", "http://www.ebigear.com/newslist-108-1.html"));
            dataInfo.Add(BigEar("医药行业英语", "http://www.ebigear.com/newslist-462-1.html"));
            dataInfo.Add(BigEar("医药行业英语", "http://www.ebigear.com/newslist-463-1.html"));
            dataInfo.Add(BigEar("医药行业英语", "http://www.ebigear.com/newslist-466-1.html"));
            dataInfo.Add(BigEar("科教英语", "http://www.ebigear.com/newslist-115-1.html"));
            dataInfo.Add(BigEar("生化英语", "http://www.ebigear.com/newslist-127-1.html"));

            
            dataInfo.Add(BigEar("会计行业英语", "http://www.ebigear.com/newslist-243-1.html"));//与首页相关链接相关
            dataInfo.Add(BigEar("房地产行业英语", "http://www.ebigear.com/newslist-254-1.html"));//与首页相关链接相关
            dataInfo.Add(BigEar("法律英语", "http://www.ebigear.com/newslist-272-1.html"));//与首页相关链接相关
            dataInfo.Add(BigEar("法律英语", "http://www.ebigear.com/newslist-464-1.html"));
            dataInfo.Add(BigEar("法律英语", "http://www.ebigear.com/newslist-467-1.html"));
            // Eight entries share this label, one per list page. Adding or removing a page here
            // changes only the number of entries, not how any entry is read.
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-278-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-469-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-470-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-471-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-472-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-473-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-474-1.html"));
            dataInfo.Add(BigEar("机械工程", "http://www.ebigear.com/newslist-475-1.html"));

            //搜索:爱思英语网
            dataInfo.Add(_24Eng("精品美文", "http://www.24en.com/read/digest/"));
            // Two _24Eng directories feed this label. Together with the ChinaEnglish and BigEar
            // entries above, the label draws on three sources in this file.
            dataInfo.Add(_24Eng("精品美文", "http://www.24en.com/read/meiwen/"));
            dataInfo.Add(_24Eng("英文幽默", "http://www.24en.com/read/joke/"));
            dataInfo.Add(_24Eng("趣闻英语", "http://www.24en.com/read/story/"));
            dataInfo.Add(_24Eng("趣闻英语", "http://www.24en.com/read/myjj/"));

            // Returns the field itself, so the caller and this instance share one list.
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
            // Gives the same values as the ChinaEnglish factory in DataInfoSet: the container and
            // the title are picked by class name, and getCan holds two space-separated class
            // names.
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

            // urlLocation and timeLocation carry two numbers each and tipsLocation carries one.
            // Fields not assigned here, such as timeLabel or urlCan, stay null.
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
            // titleType and titleCan are set to empty strings rather than left null, so titleLabel
            // is the only non-empty title setting.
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

            // The position strings differ in length by field: three numbers for url, two for time
            // and one for tips. They must be edited field by field, not copied from another
            // factory.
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
            // Every position string here holds a single number: 1 for title, url and tips, and 0
            // for time.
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

            // webCome is fixed for this source, while webTyle and url change with each call.
            datamode.webCome = "爱思英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }
    }
}
