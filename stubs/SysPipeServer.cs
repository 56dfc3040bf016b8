// Stand-in for the host's system pipe server: each line of the reader is a command.
using System;
using System.IO;

namespace MIRIVO.Bg.CommonLib.BackgroundSysPipe
{
    public static class SysPipeServer
    {
        public static event Action<string> OnCommandReceived;

        public static void Listen(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                OnCommandReceived?.Invoke(line);
            }
        }
    }
}
