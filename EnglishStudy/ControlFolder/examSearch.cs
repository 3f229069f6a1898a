/*
 * The NewsSearch control, given the page list built by DataInfoSet4 in place of the default list.
 */
using WebData;

namespace EnglishStudy.ControlFolder
{
    /// <summary>
    /// 考试大全搜索
    /// </summary>
    public class examSearch : NewsSearch
    {
        public examSearch()
            : base(new DataInfoSet4().InitInfo())
        {
        }
    }
}
