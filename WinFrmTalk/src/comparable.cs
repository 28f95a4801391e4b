/*
 * Orders Visitors in descending order: Compare by TopTime, and CompareLastTime by LastTime, but
 * only between two Visitors whose TopTime values are both positive or both zero.
 */
using WinFrmTalk.Model;
using System;
using System.Collections.Generic;

namespace WinFrmTalk
{
    /// <summary>
    /// Compares two Visitors objects by their TopTime property
    /// </summary>
    public class comparable : IComparer<Visitors>
    {
        /// <summary>
        /// Passing y first reverses the order, so a TopTime of 5 sorts ahead of 3.
        /// </summary>
        public int Compare(Visitors x, Visitors y)
        {
            // 降序排序
            return y.TopTime.CompareTo(x.TopTime);
        }

        // 到达时间降序
        public int CompareLastTime(Visitors x, Visitors y)
        {
            if (x.TopTime>0 && y.TopTime>0)
            {
                return y.LastTime.CompareTo(x.LastTime);
            }
            else if(x.TopTime == 0 && y.TopTime == 0)
            {
                return y.LastTime.CompareTo(x.LastTime);
            }

            // Reached when one TopTime is positive and the other zero, or either is negative; such
            // pairs count as equal.
            return 0;
        }
    }
}
