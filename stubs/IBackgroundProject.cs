// Stand-in for the background host's module interface.
using System;

namespace MIRIVO.Bg.BackgroundBasic
{
    public interface IBackgroundProject
    {
        bool Initial();
        bool Dispose();
        void AssignAppShutdownAction(Action action);
    }
}
