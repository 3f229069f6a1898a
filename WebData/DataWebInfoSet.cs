/*
 * Builds a list of page-description settings with one DataInfoMode, made by Cen21Web. InitInfo
 * appends it to a list owned by the instance and returns that list.
 */
using System.Collections.Generic;

namespace WebData
{
    /// <summary>
    /// 网站数据信息类
    ///     仅限网站介绍的查找和记录，便于后期检索
    /// </summary>
    public class DataWebInfoSet
    {
        private List<DataInfoMode> dataInfo = new List<DataInfoMode>();

        /// <summary>
        /// 初始化类；
        /// 更改参数，从而搜索到想要的数据
        /// </summary>
        /// <returns></returns>
        public List<DataInfoMode> InitInfo()
        {
            //搜索:21世纪报
            dataInfo.Add(Cen21Web("21世纪报"));

            return dataInfo;
        }

        /// <summary>
        /// 搜索21世纪报
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        private DataInfoMode Cen21Web(string title)
        {
            DataInfoMode datamode = new DataInfoMode();
            datamode.webCome = title;
            datamode.getListLabel = "table";
            datamode.getListType = "ClassName";

            datamode.getCan = "Table1";
            // The DataMode factory of the same name in DataInfoSet uses three numbers for
            // getLocation; this one uses two. webCome comes from the argument rather than a fixed
            // string.
            datamode.getLocation = "0;0;";

            return datamode;
        }
    }
}
