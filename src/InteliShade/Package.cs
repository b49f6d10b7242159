/*
 * Initialize creates the language service, sites it on the package and publishes it in the service
 * container. It then registers the package with the OLE component manager for idle time and keeps
 * the returned ID. Each FDoIdle call forwards to the service's OnIdle, and Dispose revokes the
 * registration with the saved ID. The other IOleComponent members give fixed answers or do
 * nothing.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using Babel;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;

namespace InteliShade
{
    /// <summary>
    /// The package Visual Studio loads. It offers the language service for .fx files and hands
    /// it the idle time that the OLE component manager gives the package.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true)]
    [ProvideService(typeof(LanguageService))]
    [ProvideLanguageService(typeof(LanguageService), Configuration.Name, 0, CodeSense = true, ShowCompletion = true, QuickInfo = true, AutoOutlining = true, EnableCommenting = true)]
    [ProvideLanguageExtension(typeof(LanguageService), Configuration.Extension)]
    [Guid("3F3DB85A-8636-43A5-8EC6-EC987F3CA14E")]
    public sealed class InteliShadePackage : Package, IOleComponent
    {
        #region Fields

        /// <summary>
        /// Null until Initialize runs, which is why FDoIdle checks it before use.
        /// </summary>
        private LanguageService languageService;
        /// <summary>
        /// The ID FRegisterComponent returns; zero means not registered, and Dispose relies on
        /// that.
        /// </summary>
        private uint componentID;

        #endregion

        #region Overrides of Package

        /// <summary>
        /// Creates and sites the language service, adds it to the service container so Visual
        /// Studio finds it by its type, and registers for periodic idle time.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization comes first, as the service lookups and AddService below go
            // through the package.
            base.Initialize();

            languageService = new LanguageService();
            // Siting gives the service the package as its service provider.
            languageService.SetSite(this);
            ((IServiceContainer)this).AddService(typeof(LanguageService), languageService, true);

            // Without a component manager the package registers nothing and gets no idle calls.
            IOleComponentManager manager = GetService(typeof(SOleComponentManager)) as IOleComponentManager;
            if (manager != null)
            {
                OLECRINFO[] info = new OLECRINFO[1];
                // cbSize must hold the struct's marshalled size for the manager to accept it.
                info[0].cbSize = (uint)Marshal.SizeOf(typeof(OLECRINFO));
                // Asks for idle time including periodic calls; the periodic flag then arrives in
                // grfidlef, and FDoIdle passes it on.
                info[0].grfcrf = (uint)_OLECRF.olecrfNeedIdleTime | (uint)_OLECRF.olecrfNeedPeriodicIdleTime;
                info[0].grfcadvf = (uint)_OLECADVF.olecadvfModal | (uint)_OLECADVF.olecadvfRedrawOff | (uint)_OLECADVF.olecadvfWarningsOff;
                // The periodic interval is in milliseconds: 1000 asks for about one call a second.
                info[0].uIdleTimeInterval = 1000;
                manager.FRegisterComponent(this, info, out componentID);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a registered component is revoked, and resetting the ID to zero makes a second
            // Dispose do nothing.
            if (componentID != 0)
            {
                IOleComponentManager manager = GetService(typeof(SOleComponentManager)) as IOleComponentManager;
                if (manager != null)
                    manager.FRevokeComponent(componentID);
                componentID = 0;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region IOleComponent

        public int FDoIdle(uint grfidlef)
        {
            // Tells the service whether this is a periodic idle call; returning 0 reports that no
            // more idle time is needed now.
            if (languageService != null)
                languageService.OnIdle((grfidlef & (uint)_OLEIDLEF.oleidlefPeriodic) != 0);
            return 0;
        }

        public int FContinueMessageLoop(uint uReason, IntPtr pvLoopData, MSG[] pMsgPeeked)
        {
            // 1 lets a modal message loop keep running.
            return 1;
        }

        public int FPreTranslateMessage(MSG[] pMsg)
        {
            // 0: no message is translated or consumed here.
            return 0;
        }

        public int FQueryTerminate(int fPromptUser)
        {
            // 1 lets the host terminate without objection.
            return 1;
        }

        public int FReserved1(uint dwReserved, uint message, IntPtr wParam, IntPtr lParam)
        {
            return 1;
        }

        public IntPtr HwndGetWindow(uint dwWhich, uint dwReserved)
        {
            // No window is offered, whatever dwWhich asks for.
            return IntPtr.Zero;
        }

        public void OnActivationChange(IOleComponent pic, int fSameComponent, OLECRINFO[] pcrinfo, int fHostIsActivating, OLECHOSTINFO[] pchostinfo, uint dwReserved)
        {
        }

        public void OnAppActivate(int fActive, uint dwOtherThreadID)
        {
        }

        public void OnEnterState(uint uStateID, int fEnter)
        {
        }

        public void OnLoseActivation()
        {
        }

        public void Terminate()
        {
        }

        #endregion
    }
}
