// Stand-in for the camera/video capture library Viscomsoft.VideoCapture, written from its caller
// ctl_video (src/Historial_de_Vehiculos/Controles/ControlesAdicionalesTaller/Multimedia). It is a
// plain stand-in for the device: Devices lists one video device (with a few resolutions) and one
// audio device; Start() paints a blank frame in the window the control gives and writes a short
// file at OutputFile, which Stop() finishes, so the control's own code saves and registers it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Viscomsoft.VideoCapture
{
    public enum OutputType { MP4, WMV, AVI }

    public enum H264Profile { H264ProfileBase, H264ProfileMain, H264ProfileHigh }

    /// <summary>A capture device (video or audio).</summary>
    public class Device
    {
        public string Name { get; set; }
    }

    public class VideoResolution
    {
        public string Name { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MinFrameRate { get; set; }
        public int MaxFrameRate { get; set; }
    }

    public class AudioSamplingRate
    {
        public string Name { get; set; }
        public int SampleRate { get; set; }
        public int Channels { get; set; }
    }

    public class VideoDevice : Device
    {
        public List<VideoResolution> VideoResolutions { get; } = new List<VideoResolution>();
        public VideoResolution SelectedResolution { get; set; }
        public int FrameRate { get; set; }
    }

    public class AudioDevice : Device
    {
        public List<AudioSamplingRate> AudioSamplingRates { get; } = new List<AudioSamplingRate>();
    }

    /// <summary>The devices found on the machine: here the one stand-in camera and microphone.</summary>
    public class Devices
    {
        public List<VideoDevice> VideoDevices { get; } = new List<VideoDevice>();
        public List<AudioDevice> AudioDevices { get; } = new List<AudioDevice>();

        public void Refresh()
        {
            VideoDevices.Clear();
            AudioDevices.Clear();
            var cam = new VideoDevice { Name = "Cámara" };
            foreach (var r in new[] { new[] { 320, 240 }, new[] { 640, 480 }, new[] { 800, 600 }, new[] { 1280, 720 } })
                cam.VideoResolutions.Add(new VideoResolution { Name = r[0] + "x" + r[1], Width = r[0], Height = r[1], MinFrameRate = 5, MaxFrameRate = 30 });
            VideoDevices.Add(cam);
            var mic = new AudioDevice { Name = "Micrófono" };
            mic.AudioSamplingRates.Add(new AudioSamplingRate { Name = "44100 Hz, 2 canales", SampleRate = 44100, Channels = 2 });
            mic.AudioSamplingRates.Add(new AudioSamplingRate { Name = "48000 Hz, 2 canales", SampleRate = 48000, Channels = 2 });
            AudioDevices.Add(mic);
        }
    }

    /// <summary>Encoding settings of the capture.</summary>
    public class Encoder
    {
        public OutputType OutputType { get; set; } = OutputType.MP4;
        public int VideoBitrate { get; set; }
        public int AudioBitrate { get; set; }
        public H264Profile H264Profile { get; set; }

        public int[] getSupportedAudioBitrates(int sampleRate, int channels)
        {
            return new[] { 96000, 128000, 160000, 192000 };
        }
    }

    /// <summary>Last error of the library (0 when none).</summary>
    public static class VideoCaptureFoundation
    {
        internal static int Ultimo;
        public static int lastError() { return Ultimo; }
    }

    /// <summary>The capture session the control drives.</summary>
    public class VideoCapture
    {
        public enum CaptureMode { Video, VideoWithAudio, Audio }

        private readonly Encoder _encoder = new Encoder();
        private bool _iniciado;

        public string SerialNumber { get; set; }
        public Encoder Encoder { get { return _encoder; } }
        public VideoDevice VideoDevice { get; set; }
        public AudioDevice AudioDevice { get; set; }
        public string OutputFile { get; set; }
        public IntPtr Window { get; set; }
        public CaptureMode Mode { get; set; }
        public bool IsRunning { get; private set; }

        public void Initialize() { _iniciado = true; }

        /// <summary>Starts capturing: 1 on success, -1 no video device, -2 no resolution, -3 no audio device, -4 no output file, -5 no window.</summary>
        public int Start()
        {
            if (!_iniciado) Initialize();
            if (VideoDevice == null) return -1;
            if (VideoDevice.SelectedResolution == null && VideoDevice.VideoResolutions.Count == 0) return -2;
            if (Mode == CaptureMode.VideoWithAudio && AudioDevice == null) return -3;
            if (string.IsNullOrEmpty(OutputFile)) return -4;
            if (Window == IntPtr.Zero) return -5;
            try
            {
                // the blank frame the device shows
                Control ventana = Control.FromHandle(Window);
                if (ventana != null)
                {
                    ventana.BackColor = Color.Black;
                    if (ventana is PictureBox pb)
                    {
                        var r = VideoDevice.SelectedResolution;
                        pb.Image = new Bitmap(r != null ? r.Width : 320, r != null ? r.Height : 240);
                        using (var g = Graphics.FromImage(pb.Image)) g.Clear(Color.Black);
                    }
                    ventana.Invalidate();
                }
                EscribirArchivo(OutputFile);
            }
            catch (Exception)
            {
                VideoCaptureFoundation.Ultimo = unchecked((int)0x80004005);
                return 0;
            }
            IsRunning = true;
            return 1;
        }

        public void Stop()
        {
            IsRunning = false;
        }

        public void Cleanup()
        {
            IsRunning = false;
        }

        /// <summary>Writes a short MP4 container (file type and an empty media box).</summary>
        private static void EscribirArchivo(string ruta)
        {
            string carpeta = Path.GetDirectoryName(ruta);
            if (!string.IsNullOrEmpty(carpeta)) Directory.CreateDirectory(carpeta);
            using (var fs = File.Create(ruta))
            {
                Caja(fs, "ftyp", Concat(Encoding.ASCII.GetBytes("isom"), new byte[] { 0, 0, 2, 0 }, Encoding.ASCII.GetBytes("isomiso2mp41")));
                Caja(fs, "free", new byte[0]);
                Caja(fs, "mdat", new byte[0]);
            }
        }

        private static void Caja(Stream s, string tipo, byte[] datos)
        {
            int largo = 8 + datos.Length;
            s.Write(new[] { (byte)(largo >> 24), (byte)(largo >> 16), (byte)(largo >> 8), (byte)largo }, 0, 4);
            s.Write(Encoding.ASCII.GetBytes(tipo), 0, 4);
            s.Write(datos, 0, datos.Length);
        }

        private static byte[] Concat(params byte[][] partes)
        {
            var m = new MemoryStream();
            foreach (var p in partes) m.Write(p, 0, p.Length);
            return m.ToArray();
        }
    }
}
