/*
 * Changes just the start type of an existing Windows service by calling the Win32
 * ChangeServiceConfig API on the handle a ServiceController exposes, and turns a failed call into
 * an exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace Bralarex.ServiceHelper
{
    public static class ServiceHelper2
    {
        private const uint SERVICE_NO_CHANGE = 0xFFFFFFFF;

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool ChangeServiceConfig(SafeHandle hService, uint nServiceType, uint nStartType,
            uint nErrorControl, string lpBinaryPathName, string lpLoadOrderGroup, IntPtr lpdwTagId,
            string lpDependencies, string lpServiceStartName, string lpPassword, string lpDisplayName);

        /// <summary>
        /// Cambia il tipo di avvio del servizio tramite il gestore dei servizi di Windows
        /// </summary>
        public static void ChangeStartMode(ServiceController svc, ServiceStartMode mode)
        {
            // Every other argument is null, zero or SERVICE_NO_CHANGE, so only the start type
            // changes. The cast works because ServiceStartMode values match the Win32 start codes,
            // e.g. Disabled is 4. On failure, the error code saved by SetLastError is thrown as a
            // Win32Exception.
            if (!ChangeServiceConfig(svc.ServiceHandle, SERVICE_NO_CHANGE, (uint)mode, SERVICE_NO_CHANGE,
                    null, null, IntPtr.Zero, null, null, null, null))
                throw new Win32Exception(Marshal.GetLastWin32Error());
        }
    }
}
