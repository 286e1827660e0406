/*
 * Provides a process-wide stopwatch that starts the first time the class is used. GetCurMs_Text
 * gives the elapsed milliseconds as a ten-digit, zero-padded prefix. GetMs_SinceLastCall returns
 * the time since its previous call, measured from the stopwatch start on the first call.
 */
using System.Diagnostics;
using System.Globalization;

namespace MireRia
{
    //-----------------------------------------------------------------------------------------------------
    internal static class MyStopWatch
    {
        private static Stopwatch stopWatch;
        //
        private static long lastCall; //Debug_Count_MS_DIFF_SINCE_LAST_CALL()
        //------------------------------------------------------------------------------------------------- 
        static MyStopWatch()
        {
            stopWatch = new Stopwatch();
            stopWatch.Start();
        }
        //-------------------------------------------------------------------------------------------------         
        public static string GetCurMs_Text()
            => "[ms] " + stopWatch.ElapsedMilliseconds.ToString("D10", CultureInfo.CurrentCulture) + ": ";
        //-------------------------------------------------------------------------------------------------
        public static long GetMs_SinceLastCall()
        {
            // lastCall starts at 0, so the first result equals the total elapsed time.
            long returnVal = stopWatch.ElapsedMilliseconds - lastCall;
            lastCall = stopWatch.ElapsedMilliseconds;
            return returnVal;
        }
    }
}
