/*
 * Builds a text report of an exception and each of its inner exceptions.
 */
using System;
using System.Text;

namespace CodeByHeart
{
    static class Utilities
    {
        /// <summary>
        /// 异常的类型、消息和堆栈，以及每个内部异常的同样信息。
        /// </summary>
        public static StringBuilder GetExceptionInfo(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            // Walks outermost first, two lines per exception; a null argument yields an empty
            // builder.
            for (; ex != null; ex = ex.InnerException)
            {
                sb.AppendLine(ex.GetType().FullName + ": " + ex.Message);
                sb.AppendLine(ex.StackTrace);
            }
            return sb;
        }
    }
}
