/*
 * Hands back the same list instance, null included.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 反序列化所得列表的转换：原样交回
    /// </summary>
    public class CovertorJsonObjUtil
    {
        public static List<T> convert<T>(List<T> list)
        {
            return list;
        }
    }
}
