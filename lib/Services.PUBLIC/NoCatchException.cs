// Services.PUBLIC (the program's own library): an error the program has already reported; the global handler ignores it.
using System;

namespace Services.PUBLIC
{
    /// <summary>
    /// 不需要再处理（不再提示）的异常
    /// </summary>
    [Serializable]
    public class NoCatchException : Exception
    {
        public NoCatchException(string message) : base(message) { }
    }
}
