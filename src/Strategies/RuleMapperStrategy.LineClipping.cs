/*
 * Extends the line through two screen points to the edges of the drawing area, maps a time to a
 * bar slot, and releases _Repository when the control is disposed. ManageResolver reads the area
 * bounds from attributeListener, AdapterContainer._InstanceContainer and _Visitor.Height.
 * EnableResolver is static and uses only its arguments.
 */
using System;
using System.Collections.Generic;

namespace mentor.Strategies
{
    partial class RuleMapperStrategy : global::System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Arguments are (x1, y1, x2, y2). The result holds x1 in _MapperTask, y1 in stubTask, x2
        /// in descriptorTask and y2 in m_SerializerTask. When the two points coincide, all four
        /// stay 0.
        /// </summary>
        internal Wrappers.InitializerPropertyWrapper ManageResolver(int vY, int col_ID, int min_temp, int token2counter)
        {
            int b = 0;
            int c = 0;
            int e = 0;
            int i = 0;
            if (!(vY == min_temp) | !(col_ID == token2counter))
            {
                // Equal x values give a vertical line from _InstanceContainer to _Visitor.Height.
                if (vY == min_temp)
                {
                    b = vY;
                    e = vY;
                    c = Visitors.AdapterContainer._InstanceContainer;
                    i = _Visitor.Height;
                }

                // Equal y values give a horizontal line from x 0 to attributeListener.
                if (col_ID == token2counter)
                {
                    b = 0;
                    e = attributeListener;
                    c = col_ID;
                    i = col_ID;
                }

                if (!(vY == min_temp) & !(col_ID == token2counter))
                {
                    int m, o;
                    // Crossings with the four edge lines, as (x, y) pairs: (ag, af) at x =
                    // attributeListener, (ah, ai) at y = _InstanceContainer, (ak, aj) at x = 0,
                    // and (al, am) at y = _Visitor.Height. No denominator is zero in this branch,
                    // and each result is truncated to int.
                    int af = (int)((token2counter - col_ID) / (double)(min_temp - vY) * (attributeListener - vY) + col_ID);
                    int ag = attributeListener;
                    int ah = (int)((min_temp - vY) / (double)(col_ID - token2counter) * (col_ID - Visitors.AdapterContainer._InstanceContainer) + vY);
                    int ai = Visitors.AdapterContainer._InstanceContainer;
                    int aj = (int)((col_ID - token2counter) / (double)(min_temp - vY) * min_temp + token2counter);
                    int ak = 0;
                    int al = (int)((token2counter - _Visitor.Height) / (double)(token2counter - col_ID) * (vY - min_temp) + min_temp);
                    int am = _Visitor.Height;
                    m = Math.Min(Math.Min(ag, ah), Math.Min(ak, al));
                    o = Math.Max(Math.Max(ag, ah), Math.Max(ak, al));
                    // The smallest and the largest x are marked with 99999999. On a tie, only the
                    // first match in ag, ah, ak, al order is marked. For a line that crosses the
                    // area, the two middle x values are where it enters and leaves.
                    if (ag == m)
                    {
                        ag = 99999999;
                    }
                    else if (ah == m)
                    {
                        ah = 99999999;
                    }
                    else if (ak == m)
                    {
                        ak = 99999999;
                    }
                    else if (al == m)
                    {
                        al = 99999999;
                    }

                    if (ag == o)
                    {
                        ag = 99999999;
                    }
                    else if (ah == o)
                    {
                        ah = 99999999;
                    }
                    else if (ak == o)
                    {
                        ak = 99999999;
                    }
                    else if (al == o)
                    {
                        al = 99999999;
                    }

                    // The two unmarked crossings become the end points, in ag, ah, ak, al order.
                    // Example: points (0,0) and (10,10), attributeListener 100, top 0 and height
                    // 50 give x values 100, 0, 0, 50. ah and ag drop out, leaving (0,0) and
                    // (50,50).
                    if (!(ag == 99999999))
                    {
                        b = ag;
                        c = af;
                        ag = 99999999;
                    }
                    else if (!(ah == 99999999))
                    {
                        b = ah;
                        c = ai;
                        ah = 99999999;
                    }
                    else if (!(ak == 99999999))
                    {
                        b = ak;
                        c = aj;
                        ak = 99999999;
                    }
                    else if (!(al == 99999999))
                    {
                        b = al;
                        c = am;
                        al = 99999999;
                    }

                    if (!(ag == 99999999))
                    {
                        e = ag;
                        i = af;
                    }
                    else if (!(ah == 99999999))
                    {
                        e = ah;
                        i = ai;
                    }
                    else if (!(ak == 99999999))
                    {
                        e = ak;
                        i = aj;
                    }
                    else if (!(al == 99999999))
                    {
                        e = al;
                        i = am;
                    }
                }
            }

            return new Wrappers.InitializerPropertyWrapper() { _MapperTask = b, stubTask = c, descriptorTask = e, m_SerializerTask = i};
        }

        /// <summary>
        /// Returns size_pool plus the index of the bar that item falls in. A binary search finds
        /// the last bar beginning at or before item, so col must be sorted by DataBeginDateTime. An
        /// empty list returns size_pool - 1.
        /// </summary>
        internal static int EnableResolver(DateTime item, List<struBarData> col, int size_pool)
        {
            int b = 0;
            if (col.Count <= 0)
            {
                b = size_pool - 1;
                return b;
            }

            int num = 0;
            int num2 = col.Count - 1;
            int num3;
            while (true)
            {
                num3 = num + (num2 - num) / 2;
                if (item <= col[num3].DataBeginDateTime)
                {
                    num2 = num3;
                }
                else
                {
                    num = num3;
                }

                if (num2 - num <= 1)
                {
                    if (col[num2].DataBeginDateTime <= item)
                    {
                        b = num2;
                    }
                    else
                    {
                        b = num;
                    }

                    break;
                }
            }

            DateTime dateTime = item;
            struBarData struBarData = col[b];
            // An item more than five minutes before the found bar's start steps back one. Before
            // the first bar this gives -1, so with size_pool 3 the result is 2, the same as for an
            // empty list.
            if (dateTime < struBarData.DataBeginDateTime.AddMinutes(-5.0))
            {
                b--;
            }

            // An item past the bar's EndDateTime steps forward one, so the index can reach
            // col.Count.
            if (b >= 0 && item > col[b].EndDateTime)
            {
                b++;
            }

            b += size_pool;
            return b;
        }
        protected override void Dispose(bool isv)
        {
            // base.Dispose sits in finally, so it still runs if _Repository.Dispose throws.
            try
            {
                if (isv && _Repository != null)
                {
                    _Repository.Dispose();
                }
            }
            finally
            {
                base.Dispose(isv);
            }
        }
    }

}
