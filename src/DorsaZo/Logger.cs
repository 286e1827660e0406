/*
 * Keeps a bounded, thread-safe queue of recent log lines, each prefixed with the current stopwatch
 * text, for a consumer to drain one line at a time or all at once.
 */
namespace DorsaZo
{
  using System.Collections.Generic;

  internal static class Logger
  {
    private const int _maxLoglines = 50;
    private static Queue<string> _loggerQueue = new Queue<string>();
    private static object _queueLockObject = new object();

    public static void AddLogLine(string s)
    {
      lock (_queueLockObject)
      {
        _loggerQueue.Enqueue(MireRia.MyStopWatch.GetCurMs_Text() + s);
        // Drops the oldest entry once the count exceeds 50, so at most 50 lines are ever kept.
        if (_loggerQueue.Count > _maxLoglines) _loggerQueue.Dequeue();
      }
    }

    public static void ClearLogData()
    {
      lock (_queueLockObject)
      {
        _loggerQueue.Clear();
      }
    }

    public static bool LogLinesAvailable()
    {
      bool result;

      lock (_queueLockObject)
      {
        result = (_loggerQueue.Count > 0);
      }

      return result;
    }

    public static string GetLogline()
    {
      // Cheap early exit; the count is tested again inside the lock because another thread may
      // drain the queue in between.
      if (!LogLinesAvailable()) return "";

      string result;

      lock (_queueLockObject)
      {
        result = _loggerQueue.Count > 0 ? _loggerQueue.Dequeue() : "";
      }

      return result;
    }

    public static string[] GetLogLines()
    {
      if (!LogLinesAvailable()) return new string[0];

      string[] result;

      lock (_queueLockObject)
      {
        // Copying and clearing under one lock means no line added meanwhile is lost or returned
        // twice.
        result = _loggerQueue.ToArray();
        _loggerQueue.Clear();
      }

      return result;
    }
  }
}
