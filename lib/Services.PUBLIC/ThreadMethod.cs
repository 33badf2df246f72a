// Services.PUBLIC (the program's own library): starting work on a new thread.
using System;
using System.Threading;

namespace Services.PUBLIC
{
    /// <summary>
    /// 线程
    /// </summary>
    public static class ThreadMethod
    {
        /// <summary>在新线程中执行 action，返回已启动的线程</summary>
        public static Thread ThreadStart(this Action action, bool isBackground)
        {
            Thread thread = new Thread(new System.Threading.ThreadStart(action));
            thread.IsBackground = isBackground;
            thread.Start();
            return thread;
        }

        /// <summary>在新线程中执行 func，完成后以其结果调用 callback（仍在该线程中）</summary>
        public static Thread ThreadStart(Func<object> func, Action<object> callback, bool isBackground)
        {
            return ThreadStart(new Action(() =>
            {
                object result = func();
                if (callback != null) callback(result);
            }), isBackground);
        }
    }
}
