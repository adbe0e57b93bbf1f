/*
 * Raised for user-facing prompts, such as DeclareLocalStore's missing-data message.
 */
using System;

namespace Solritix.Api
{
    /// <summary>
    /// 业务提示异常：Message 为给用户看的提示文字
    /// </summary>
    public class MsgException : Exception
    {
        public MsgException(string message) : base(message)
        {
        }
    }
}
