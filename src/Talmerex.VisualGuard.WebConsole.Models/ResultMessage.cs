using System;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// The JSON answer of an action that reports a message (process copied, imported, or the error that stopped it).
    /// </summary>
    [Serializable]
    public class ResultMessage<T>
    {
        public ResultMessage(T message)
        {
            Message = message;
        }

        public T Message { get; set; }
    }
}
