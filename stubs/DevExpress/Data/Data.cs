// Stands in for DevExpress.Data (SummaryItemType, CurrencyDataController) and
// DevExpress.Data.Camera (CameraDevice, CameraDeviceInfo) as src/ uses them.
using System;
using System.Drawing;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }

    public static class CurrencyDataController
    {
        /// <summary>Held only: the stand-in grid does no cross-thread checks.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Data.Camera
{
    /// <summary>Names a capture device: its system path (moniker) and its display name.</summary>
    public class CameraDeviceInfo
    {
        public CameraDeviceInfo(string monikerString, string name) { MonikerString = monikerString; Name = name; }
        public string MonikerString { get; }
        public string Name { get; }
        public override string ToString() { return Name; }
    }

    /// <summary>
    /// A capture device. This stand-in has no video capture back end (Mono offers none): a running
    /// device delivers blank (black) frames, a stopped one none (TakeSnapshot gives null).
    /// </summary>
    public class CameraDevice : IDisposable
    {
        private readonly CameraDeviceInfo info;
        public CameraDevice(CameraDeviceInfo info) { this.info = info; }
        internal bool IsRunning { get; private set; }
        public void Start() { IsRunning = true; }
        public void Stop() { IsRunning = false; }
        public Bitmap TakeSnapshot()
        {
            if (!IsRunning) return null;
            var cuadro = new Bitmap(640, 480);
            using (var g = Graphics.FromImage(cuadro)) g.Clear(Color.Black);
            return cuadro;
        }
        public void Dispose() { Stop(); }
    }
}
