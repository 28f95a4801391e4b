using System;
using System.Collections.Generic;

namespace WinFrmTalk.Model.DrawModel
{
    /// <summary>
    /// A node of a tree shown as a list: a group (IsGroup) holds childNode, which are shown below it
    /// while it IsExpand. Count and GetNode number the nodes shown below this one, in tree order.
    /// </summary>
    public class Nodex<T>
    {
        public List<Nodex<T>> childNode { get; set; }

        public bool IsGroup { get; set; }

        public bool IsExpand { get; set; }

        /// <summary>
        /// The depth of the node: 0 for the nodes at the top of the list.
        /// </summary>
        public int NodeLevel { get; set; }

        /// <summary>
        /// How many nodes are shown below this one: its children, and theirs while they are expanded.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                if (childNode != null)
                {
                    foreach (var child in childNode)
                    {
                        count += 1 + (child.IsExpand ? child.Count : 0);
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// The node shown at index below this one (0 is its first child).
        /// </summary>
        public Nodex<T> GetNode(int index)
        {
            if (childNode != null)
            {
                foreach (var child in childNode)
                {
                    if (index == 0)
                    {
                        return child;
                    }
                    int shown = child.IsExpand ? child.Count : 0;
                    if (index <= shown)
                    {
                        return child.GetNode(index - 1);
                    }
                    index -= 1 + shown;
                }
            }
            throw new ArgumentOutOfRangeException(nameof(index));
        }
    }
}
