/*
 * Forces a full garbage collection and waits for pending finalizers. It then calls
 * SetProcessWorkingSetSize with -1 for both sizes, which asks Windows to trim the process working
 * set.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;


namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    public class LiberadorMemoria
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        public void LimpiarMemoria()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
        }
    }
}
