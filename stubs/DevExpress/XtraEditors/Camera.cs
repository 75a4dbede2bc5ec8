// Stands in for DevExpress.XtraEditors.Camera (CameraControl, VideoStretchMode) as src/ uses it.
// No video capture back end exists under Mono here: like the Viscomsoft device stand-in, GetDevices
// lists one plain device whose frames are blank; without a running device the control shows its
// DeviceNotFoundString and TakeSnapshot gives null.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Camera;

namespace DevExpress.XtraEditors.Camera
{
    public enum VideoStretchMode { ZoomOutside }

    public class CameraControl : Control
    {
        public CameraControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); BackColor = Color.Black; ForeColor = Color.White; }

        /// <summary>The capture devices present: the one plain device of this stand-in.</summary>
        public static List<CameraDeviceInfo> GetDevices() { return new List<CameraDeviceInfo> { new CameraDeviceInfo("camara:0", "Cámara") }; }

        public CameraDevice Device { get; set; }
        public bool AutoStartDefaultDevice { get; set; } = true;
        public string DeviceNotFoundString { get; set; } = "";
        public bool ShowSettingsButton { get; set; } = true;
        public VideoStretchMode VideoStretchMode { get; set; }

        public void Start() { Device?.Start(); Invalidate(); }
        public void Stop() { Device?.Stop(); Invalidate(); }
        public Bitmap TakeSnapshot() { return Device?.TakeSnapshot(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Device == null || !Device.IsRunning)
                TextRenderer.DrawText(e.Graphics, DeviceNotFoundString, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
