/*
 * The NewsSearch control, given the page list built by DataInfoSet2 in place of the default list.
 */
using WebData;

namespace EnglishStudy.ControlFolder
{
    /// <summary>
    /// 英语听力搜索
    /// </summary>
    public class ListenSearch : NewsSearch
    {
        public ListenSearch()
            : base(new DataInfoSet2().InitInfo())
        {
        }
    }
}
