// Services.PUBLIC (the program's own library): a buffered log file.
using System;
using System.IO;
using System.Text;

namespace Services.PUBLIC
{
    /// <summary>
    /// 日志：先写入缓存，满一定条数或 Flush 时写入日志文件
    /// </summary>
    public static class LogMethod
    {
        /// <summary>true：本地程序（客户端），日志写在临时目录；false：写在程序目录下</summary>
        public static bool _isLocal = false;

        /// <summary>
        /// Guards both _buffer and _count; Log, Flush and DeleteLogFile all take it. Log calls
        /// Flush while already holding it, which works because C# lock is reentrant on the same
        /// thread.
        /// </summary>
        private static readonly object _lock = new object();
        private static readonly StringBuilder _buffer = new StringBuilder();
        /// <summary>
        /// Number of entries buffered since the last successful write. It is reset only after the
        /// file append succeeds, so after a failed write every further Log call tries to flush
        /// again.
        /// </summary>
        private static int _count = 0;

        /// <summary>日志文件路径</summary>
        public static string LogFilePath
        {
            get
            {
                // The path is recomputed on every access, so changing _isLocal redirects later
                // flushes and deletes; buffered entries go to whichever path is current when Flush
                // runs.
                string dir = _isLocal
                    ? Path.Combine(Path.GetTempPath(), "DordariaSop")
                    : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                return Path.Combine(dir, "Log.txt");
            }
        }

        /// <summary>删除日志文件</summary>
        public static void DeleteLogFile()
        {
            lock (_lock)
            {
                try
                {
                    if (File.Exists(LogFilePath)) File.Delete(LogFilePath);
                }
                catch (Exception) { }
            }
        }

        /// <summary>记录日志</summary>
        public static void Log(string msg)
        {
            lock (_lock)
            {
                // Each entry is stamped when Log is called, to the millisecond, not when it
                // reaches disk.
                _buffer.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, msg).AppendLine();
                // Entries are written after every 20 lines; anything fewer stays in memory until
                // Flush is called directly.
                if (++_count >= 20) Flush();
            }
        }

        /// <summary>缓存写入日志文件</summary>
        public static void Flush()
        {
            lock (_lock)
            {
                // An empty buffer returns before any disk access, so no empty file or folder is
                // created.
                if (_buffer.Length == 0) return;
                try
                {
                    string path = LogFilePath;
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.AppendAllText(path, _buffer.ToString(), Encoding.UTF8);
                    // The buffer is cleared only after the append succeeds; if the write throws,
                    // the text is kept and retried with the next flush.
                    _buffer.Clear();
                    _count = 0;
                }
                catch (Exception) { }
            }
        }
    }
}
