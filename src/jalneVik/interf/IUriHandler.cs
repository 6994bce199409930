using System;

namespace jalneVik.interf
{
    /// <summary>
    /// 处理case、设计上兼容延展
    /// </summary>
    public interface IUriHandler
    {
        /// <param name="uri"></param>
        /// <returns>是否处理了uri</returns>
        bool HandleUri(Uri uri);
    }
}
