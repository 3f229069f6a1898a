/*
 * The NewsSearch control, given the page list built by DataInfoSet3 in place of the default list.
 */
using WebData;

namespace EnglishStudy.ControlFolder
{
    /// <summary>
    /// 视听鉴赏搜索
    /// </summary>
    public class VideoSearch : NewsSearch
    {
        public VideoSearch()
            : base(new DataInfoSet3().InitInfo())
        {
        }
    }
}
