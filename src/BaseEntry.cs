/*
 * Base for background projects that hooks its command handler onto the static
 * SysPipeServer.OnCommandReceived event when constructed and removes it in Dispose, so an override
 * that skips base.Dispose leaves the handler subscribed. The power, session, network and standby
 * hooks do nothing and are meant to be overridden. AppShutdown logs, then runs whatever callback
 * the host last passed to AssignAppShutdownAction.
 */
using System;

using MIRIVO.Bg.BackgroundBasic;
using MIRIVO.Bg.CommonLib.BackgroundSysPipe;
using MIRIVO.Cross.Logging;

namespace MIRIVO.Sys.Basic
{
    public partial class BaseEntry : IBackgroundProject
    {
        /// <summary>
        /// Null until AssignAppShutdownAction is called.
        /// </summary>
        private Action _appShutdownAction;
        protected BaseEntry()
        {
            // The handler is added to a static event; Dispose removes it.
            SysPipeServer.OnCommandReceived += BackgroundSysPipeServer_OnCommandReceived;
        }

        #region Empty
        public virtual bool Dispose()
        {
            SysPipeServer.OnCommandReceived -= BackgroundSysPipeServer_OnCommandReceived;
            return true;
        }

        /// <summary>
        /// Returns true with no setup work.
        /// </summary>
        public virtual bool Initial()
        {
            return true;
        }

        public virtual void PowerResume()
        {

        }

        public virtual void PowerStatusChanged()
        {

        }

        public virtual void PowerSuspend()
        {

        }

        public virtual void UserLock()
        {

        }

        public virtual void UserLogon()
        {

        }

        public virtual void UserLogout()
        {

        }

        public virtual void UserUnlock()
        {

        }

        public virtual void NetworkChanged()
        {

        }

        public virtual void Terminated()
        {

        }

        public virtual void ModernStandbySuspend()
        {

        }

        public virtual void ModernStandbyResume()
        {

        }
        #endregion


        public void AssignAppShutdownAction(Action action)
        {
            // Each call replaces the earlier callback, and passing null clears it.
            _appShutdownAction = action;
        }

        public void AppShutdown()
        {
            SysLoggingHelper.Log($"AppShutdown()");
            // With no callback assigned, shutdown only writes the log line.
            _appShutdownAction?.Invoke();
        }
    }
}
