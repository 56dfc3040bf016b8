/*
 * Reacts to system pipe commands: only the exact text "AppShutdown" runs AppShutdown, and anything
 * else is ignored.
 */
namespace MIRIVO.Sys.Basic
{
    public partial class BaseEntry
    {
        private void BackgroundSysPipeServer_OnCommandReceived(string command)
        {
            if (command == nameof(AppShutdown))
            {
                AppShutdown();
            }
        }
    }
}
