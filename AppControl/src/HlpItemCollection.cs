/*
 * Keeps HlpItem entries in a list tied to a host control and finds an entry's position by scanning
 * from the start.
 */
namespace AppControl
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// 帮助信息的样式列表(支持List<>索引访问)
    /// </summary>
    [ListBindable(false)]
    public class HlpItemCollection : System.Collections.Generic.List<HlpItem>
    {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        private Control _owner = null;

        /// <summary>初始化一个帮助信息样式列表</summary>
        /// <param name="owner">关联的宿主控件</param>
        public HlpItemCollection(Control owner)
        {
            _owner = owner;
        }

        /// <summary>获取指定的帮助信息样式对象在列表中的索引值</summary>
        /// <param name="item">帮助信息的样式对象</param>
        /// <returns>属性对象值的索引值,-1为失败!</returns>
        public int GetIndexOfRange(HlpItem item)
        {
            int index = -1;
            for (int i = 0; i < this.Count; i++)
            {
                // Matching uses HlpItem's == operator, and the break keeps the first matching
                // position.
                if (item == this[i])
                {
                    index = i;
                    break;
                }
            }
            // Stays -1 when nothing matches, or when the list is empty and the loop never runs.
            return index;
        }
    }
}
