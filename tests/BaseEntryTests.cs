/*
 * Checks that BaseEntry's lifecycle methods report success, that the shutdown action can be
 * replaced, and that pipe commands reach a module only until it is disposed.
 */
using System.IO;
using MIRIVO.Bg.CommonLib.BackgroundSysPipe;
using MIRIVO.Sys.Basic;
using Xunit;

namespace Tests
{
    public class BaseEntryTests
    {
        /// <summary>
        /// An empty subclass so that only BaseEntry's own behavior is tested.
        /// </summary>
        private class Module : BaseEntry
        {
        }

        [Fact]
        public void LifecycleDefaultsReportSuccess()
        {
            Module module = new Module();
            Assert.True(module.Initial());
            Assert.True(module.Dispose());
        }

        [Fact]
        public void AppShutdownRunsLastAssignedAction()
        {
            Module module = new Module();
            string ran = "";
            module.AssignAppShutdownAction(() => ran += "a");
            module.AssignAppShutdownAction(() => ran += "b");
            module.AppShutdown();
            // Clearing the action must make AppShutdown do nothing rather than throw, so ran stays
            // "b".
            module.AssignAppShutdownAction(null);
            module.AppShutdown();
            Assert.Equal("b", ran);
        }

        [Fact]
        public void PipeCommandRunsShutdownAction()
        {
            Module module = new Module();
            int runs = 0;
            module.AssignAppShutdownAction(() => runs++);
            // "Hello" is ignored and "AppShutdown" runs the action once.
            SysPipeServer.Listen(new StringReader("Hello\nAppShutdown\n"));
            Assert.Equal(1, runs);
            module.Dispose();
            // After Dispose the module must stop receiving pipe commands, so runs stays 1.
            SysPipeServer.Listen(new StringReader("AppShutdown\n"));
            Assert.Equal(1, runs);
        }
    }
}
