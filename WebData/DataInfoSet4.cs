/*
 * Builds the search settings for exam-preparation category pages from three sources, with one
 * DataMode per page. InitInfo adds nine PutEng pages, then ten _24Eng pages, then thirteen
 * ChinaEnglish pages, and returns the list it filled. PutEng sets the same values as its namesake
 * in DataInfoSet3, and _24Eng and ChinaEnglish match their namesakes in DataInfoSet1. Each factory
 * copies its label into webTyle and its page address into url.
 */
using System.Collections.Generic;

namespace WebData
{
    /// <summary>
    /// 网站数据信息类
    /// </summary>
    public class DataInfoSet4
    {
        /// <summary>
        /// This list belongs to the instance and InitInfo appends to it, so calling InitInfo twice
        /// on one object duplicates all thirty-two entries.
        /// </summary>
        private List<DataMode> dataInfo = new List<DataMode>();

        /// <summary>
        /// 初始化类；
        /// 更改参数，从而搜索到想要的数据
        /// </summary>
        /// <returns></returns>
        public List<DataMode> InitInfo()
        {
            //托福英语
            dataInfo.Add(PutEng("托福英语", "http://www.putclub.com/html/exam/toefl/index.html"));

            //专业八级
            dataInfo.Add(PutEng("专业八级", "http://www.putclub.com/html/exam/tem8/index.html"));

            //BEC英语
            dataInfo.Add(PutEng("BEC英语", "http://www.putclub.com/html/exam/bec/index.html"));

            //与六级相关
            // 与英语六级相关的测试
            dataInfo.Add(PutEng("英语六级", "http://www.putclub.com/html/exam/cet6/index.html"));

            //专业四级
            dataInfo.Add(PutEng("专业四级", "http://www.putclub.com/html/exam/tem4/index.html"));

            //与普通四级相关	
            // 与英语四级相关
            dataInfo.Add(PutEng("英语四级", "http://www.putclub.com/html/exam/cet4/index.html"));

            //与雅思相关
            dataInfo.Add(PutEng("雅思英语", "http://www.putclub.com/html/exam/ielts/index.html"));

            //与高考相关
            dataInfo.Add(PutEng("高考英语", "http://www.putclub.com/html/exam/gaokao/index.html"));

            //考研英语
            dataInfo.Add(PutEng("考研英语", "http://www.putclub.com/html/exam/kaoyan/index.html"));


            //与高考相关
            // 与高考英语相关
            dataInfo.Add(_24Eng("高考英语", "http://www.24en.com/gaokao/dynamic/index.html"));

            //与专业四级相关	
            dataInfo.Add(_24Eng("专业四级", "http://24en.com/exam/tem/index.html"));

            //与普通四级相关	
            // 与英语四级相关
            dataInfo.Add(_24Eng("英语四级", "http://24en.com/exam/cet/index.html"));

            //考研英语
            dataInfo.Add(_24Eng("考研英语", "http://24en.com/exam/graduate/index.html"));

            //托福英语
            dataInfo.Add(_24Eng("托福英语", "http://www.24en.com/exam/toefl/index.html"));

            //雅思英语
            dataInfo.Add(_24Eng("雅思英语", "http://www.24en.com/exam/ielts/index.html"));

            //GRE英语
            dataInfo.Add(_24Eng("GRE英语", "http://www.24en.com/exam/gre/index.html"));

            //PETS英语
            dataInfo.Add(_24Eng("PETS英语", "http://www.24en.com/exam/pets/index.html"));

            //BEC英语
            dataInfo.Add(_24Eng("BEC英语", "http://www.24en.com/exam/bec/index.html"));

            //与高考相关
            dataInfo.Add(_24Eng("高考英语", "http://www.24en.com/exam/senior/index.html"));

            //与普通四级相关	
            // 与英语四级相关
            dataInfo.Add(ChinaEnglish("英语四级", "http://www.chinaenglish.com.cn/html/c27/"));

            //与六级相关
            dataInfo.Add(ChinaEnglish("英语六级", "http://www.chinaenglish.com.cn/html/c28/"));

            //与高考相关
            // 与高考英语相关
            dataInfo.Add(ChinaEnglish("高考英语", "http://www.chinaenglish.com.cn/html/c101/"));

            //考研英语
            dataInfo.Add(ChinaEnglish("考研英语", "http://www.chinaenglish.com.cn/html/c165/"));

            //与专业四级相关	
            dataInfo.Add(ChinaEnglish("专业四级", "http://www.chinaenglish.com.cn/html/c347/"));

            //专业八级
            dataInfo.Add(ChinaEnglish("专业八级", "http://www.chinaenglish.com.cn/html/c357/"));

            //托福英语
            dataInfo.Add(ChinaEnglish("托福英语", "http://www.chinaenglish.com.cn/html/c22/"));

            //雅思英语
            dataInfo.Add(ChinaEnglish("雅思英语", "http://www.chinaenglish.com.cn/html/c23/"));

            //BEC英语
            dataInfo.Add(ChinaEnglish("BEC英语", "http://www.chinaenglish.com.cn/html/c166/"));
            //职称英语
            dataInfo.Add(ChinaEnglish("职称英语", "http://www.chinaenglish.com.cn/html/c349/"));

            //PETS英语
            dataInfo.Add(ChinaEnglish("PETS英语", "http://www.chinaenglish.com.cn/html/c348/"));

            //GRE英语
            dataInfo.Add(ChinaEnglish("GRE英语", "http://www.chinaenglish.com.cn/html/c24/"));

            //GMAT英语
            dataInfo.Add(ChinaEnglish("GMAT英语", "http://www.chinaenglish.com.cn/html/c25/"));

            // A label can appear more than once even within one source, as with the two _24Eng
            // entries that share one label. The list keeps both, and the caller gets the field
            // itself rather than a copy.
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
            // The list container and the title are found by class name, and getCan carries two
            // space-separated class names. The position strings hold two numbers for url and time
            // and one for title and tips.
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

            // Only the time and tips locations are set. Their label, type and class fields are
            // never assigned and stay null.
            datamode.timeLocation = "2;1;";
            datamode.tipsLocation = "1;";

            // webCome is fixed per factory, while webTyle and url are the two arguments.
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
            // The container is found by the class cnt_list. titleType and titleCan are empty
            // strings, so titleLabel is the only non-empty title setting. Each position string is
            // a single number: 1 for title, url and tips, and 0 for time.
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

            // Fields this factory never assigns, such as timeLabel, urlLabel or tipsCan, keep
            // their default null.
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
            // getListType is id here, where ChinaEnglish and _24Eng use ClassName. Apart from
            // that, getCan and webCome, its values match _24Eng in this class.
            DataMode datamode = new DataMode();
            datamode.searchType = 0;
            datamode.getListLabel = "div";
            datamode.getListType = "id";

            datamode.getCan = "news_sort";
            // getLocation is the same two-number string in every factory of this class; only the
            // container selector in front of it differs.
            datamode.getLocation = "1;2;";

            datamode.titleLabel = "li";
            datamode.titleType = "";
            datamode.titleCan = "";
            datamode.titleLocation = "1;";

            // urlType is href in every factory, and only urlLocation differs between them.
            datamode.urlLocation = "1;";
            datamode.urlType = "href";

            datamode.timeLocation = "0;";
            datamode.tipsLocation = "1;";

            // webCome is fixed for this source, while the label and the address come from the
            // call.
            datamode.webCome = "普特英语网";
            datamode.webTyle = title;
            datamode.url = url;

            return datamode;
        }
    }
}
