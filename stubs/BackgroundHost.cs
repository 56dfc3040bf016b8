// Stand-in for the background host: loads one module and hands it standard input as the system pipe.
using System;
using MIRIVO.Bg.BackgroundBasic;
using MIRIVO.Bg.CommonLib.BackgroundSysPipe;
using MIRIVO.Sys.Basic;

IBackgroundProject module = new EmptyModule();
module.AssignAppShutdownAction(() =>
{
    Console.WriteLine("Dispose: " + module.Dispose());
    Environment.Exit(0);
});
Console.WriteLine("Initial: " + module.Initial());
SysPipeServer.Listen(Console.In);

internal class EmptyModule : BaseEntry
{
}
