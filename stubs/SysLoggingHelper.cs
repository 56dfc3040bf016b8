// Stand-in for the host's logging library: each message is a line on standard output.
using System;

namespace MIRIVO.Cross.Logging
{
    public static class SysLoggingHelper
    {
        public static void Log(string message)
        {
            Console.WriteLine(message);
        }
    }
}
