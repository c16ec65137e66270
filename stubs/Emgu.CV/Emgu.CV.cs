// Stand-in for Emgu.CV, which no registry here serves. It holds only what FrameExtracter calls;
// the frames come from Debian's ffmpeg.
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Emgu.CV.CvEnum;

namespace Emgu.CV.CvEnum
{
    public enum CapProp
    {
        PosFrames
    }
}

namespace Emgu.CV
{
    /// <summary>One decoded frame; Bitmap is null when the read gave no frame.</summary>
    public class Mat
    {
        public Bitmap Bitmap { get; internal set; }
    }

    /// <summary>Reads the frames of a video file one by one, from a frame that can be set.</summary>
    public class VideoCapture : System.IDisposable
    {
        readonly string fileName;
        int position;

        public VideoCapture(string fileName)
        {
            this.fileName = fileName;
        }

        public void SetCaptureProperty(CapProp property, double value)
        {
            if (property == CapProp.PosFrames)
            {
                position = (int)value;
            }
        }

        /// <summary>Decodes the frame at the current position into the Mat and moves one frame on.</summary>
        public bool Read(Mat mat)
        {
            MemoryStream frame = Run("ffmpeg", "-nostdin -v error -i", "-an -vf trim=start_frame=" + position + " -frames:v 1 -f image2pipe -c:v bmp -");
            position++;
            mat.Bitmap = frame.Length == 0 ? null : new Bitmap(frame);
            return mat.Bitmap != null;
        }

        /// <summary>Nothing stays open between reads: each read runs ffmpeg on the file anew.</summary>
        public void Dispose()
        {
        }

        MemoryStream Run(string program, string options, string outputOptions)
        {
            var start = new ProcessStartInfo(program, options + " \"" + fileName + "\" " + outputOptions)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            var process = Process.Start(start);
            var output = new MemoryStream();
            process.StandardOutput.BaseStream.CopyTo(output);
            process.WaitForExit();
            output.Position = 0;
            return output;
        }
    }
}
