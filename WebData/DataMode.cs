namespace WebData
{
    /// <summary>
    /// 查找单个链接序列。作为类DataInfoSet的成份组成。
    /// </summary>
    /// <value>没有标注默认是指定字符串</value>
    public class DataMode
    {
        /// <value>来源网站名称</value>
        public  string webCome;
        /// <value>htmlSearch类型，初始化时构建</value>
        public int searchType;
        /// <value>构筑类型，初始化时构建</value>
        public string webTyle;
        /// <value>网页第一层访问址</value>
        public string url;

        /// <value>看上去有用的链接列表</value>
        public string getListLabel;
        /// <value>看上去有用的链接列表</value>
        public string getListType;
        /// <value>看上去有用的链接列表</value>
        public string getCan;
        /// <value>看上去有用的链接列表</value>
        public string getLocation;


        /// <value>判断是不是网址需要的HTML编码</value>
        public string titleLabel;
        /// <value>判断是不是网址需要的HTML编码</value>
        public string titleType;
        /// <value>判断是不是网址需要的HTML编码</value>
        public string titleCan;
        /// <value>判断是不是网址需要的，位置数值指定字符串</value>
        public string titleLocation;
        
        /// <value>判断是否有时间记录用的HTML编码</value>
        public string timeLabel;
        /// <value>判断是否有时间记录用的HTML编码</value>
        public string timeType;
        /// <value>判断是否有时间记录用的HTML编码</value>
        public string timeCan;
        /// <value>判断是否有时间记录用的HTML编码，时间所在位置，数值指定字符串</value>
        public string timeLocation;
        
        /// <value>判断是什么网址用的HTML编码</value>
        public string urlLabel;
        /// <value>判断是什么网址用的HTML编码</value>
        public string urlType;
        /// <value>判断是什么网址用的HTML编码</value>
        public string urlCan;
        /// <value>判断是什么网址用的HTML编码，网址所在位置，数值指定字符串</value>
        public string urlLocation;
        
        /// <value>查找对象用的HTML编码</value>
        public string tipsLabel;
        /// <value>查找对象用的HTML编码</value>
        public string tipsType;
        /// <value>查找对象用的HTML编码</value>
        public string tipsCan;
        /// <value>查找对象用的HTML编码</value>
        public string tipsLocation;
    }

    /// <summary>
    /// 查找单个介绍序列。
    /// </summary>
    /// <value>没有标注默认是指定字符串</value>
    public class DataInfoMode
    {
        /// <value>来源网站名称</value>
        public string webCome;
        /// <value>看上去有用的链接列表</value>
        public string getListLabel;
        /// <value>看上去有用的链接列表</value>
        public string getListType;
        /// <value>看上去有用的链接列表</value>
        public string getCan;
        /// <value>看上去有用的链接列表</value>
        public string getLocation;
    }
}
