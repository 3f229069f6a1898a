/*
 * The NewsSearch control, given the page list built by DataInfoSet1 in place of the default list.
 */
using WebData;

namespace EnglishStudy.ControlFolder
{
    /// <summary>
    /// 经典美文搜索
    /// </summary>
    public class SharticleSearch : NewsSearch
    {
        public SharticleSearch()
            : base(new DataInfoSet1().InitInfo())
        {
        }
    }
}
