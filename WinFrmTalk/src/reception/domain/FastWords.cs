/*
 * Models one quick reply that doubles as a node in a tree: a group entry shows its groupName, and
 * a text entry carries content and its creators' ids. Children live in the childNode list
 * inherited from Nodex. InsertNode creates that list on first use, and RemoveNode does nothing
 * while the list is absent.
 */
using System.Collections.Generic;
using WinFrmTalk.Model.DrawModel;

namespace WinFrmTalk.reception.domain
{

    /// <summary>
    /// 快捷回复
    /// </summary>
    public class FastWords : Nodex<FastWords>
    {

        /// <summary>
        ///企业ID 
        /// </summary>
        public int companyMpId
        {
            get;
            set;
        }

        /// <summary>
        /// 快捷语
        /// </summary>
        public string content
        {
            get;
            set;
        }
        /// <summary>
        /// 分组ID
        /// </summary>
        public string groupId
        {
            get;
            set;
        }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string groupName
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long createTime
        {
            get;
            set;
        }

        /// <summary>
        /// 快捷语ID
        /// </summary>
        public string id
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string service_userId
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string create_serviceId
        {
            get;
            set;
        }

        /// <summary>
        /// 对象类型  1:文本 , 4:图门 5：附近
        /// </summary>
        public int type
        {
            get;
            set;
        }

        /// <summary>
        /// 是否已经加载子节点
        /// </summary>
        /// <remarks>只对 是否为分组的item有效</remarks>
        public bool isLoadChild
        {
            get;
            set;
        }

        /// <summary>
        /// The default index 0 puts the child first. An index beyond the current count makes
        /// List.Insert throw.
        /// </summary>
        public void InsertNode(FastWords child, int index = 0)
        {
            
            if (childNode == null)
            {
                childNode = new List<Nodex<FastWords>>();
            }
            
            childNode.Insert(index, child);
        }

        /// <summary>
        /// Removes the first equal entry, if any. A missing child or a list that was never created
        /// leaves things unchanged.
        /// </summary>
        public void RemoveNode(FastWords child)
        {

            if (childNode != null)
            {
                childNode.Remove(child);
            }
        }
    }
}
