/*
 * Builds three 64×48 ARGB test frames, each with its square 16 pixels further right, and passes
 * them to Engine.Publish under the name "example". It then lists every sender the reader reports
 * through IMSenders, opens a reader on that name, derives a frame count from duration and rate,
 * and saves each frame it takes as a PNG in the folder, printing size and start time.
 */
namespace MPLATFORMLib.Example
{
    using System;
    using System.IO;
    using MPLATFORMLib.StandIn;

    static class Program
    {
        const int Width = 64, Height = 48;

        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : "frames";
            Directory.CreateDirectory(folder);

            Engine.Register();
            var props = new M_AV_PROPS
            {
                vidProps = new M_VID_PROPS { fccType = eMFCC.eMFCC_ARGB32, nWidth = Width, nHeight = Height, nRowBytes = Width * 4, dblRate = 25 }
            };
            for (int n = 0; n < 3; n++)
                Engine.Publish("example", new Frame(props, Draw(n)));

            MFSinkReader reader = new MFSinkReader();
            var senders = (IMSenders)reader;
            senders.SendersGetCount(out int count);
            for (int i = 0; i < count; i++)
            {
                senders.SendersGetByIndex(i, out string name, out M_VID_PROPS video, out M_AUD_PROPS audio);
                Console.WriteLine($"sender {name}: {video.nWidth}x{video.nHeight}, {video.dblRate} fps");
            }

            reader.ReaderOpen("example", "");
            reader.SourceAVPropsGet(out M_AV_PROPS avProps);
            reader.ReaderDurationGet(out double duration);
            // Rounding before the cast keeps a duration just short of whole frames from losing
            // one: 0.11999 s at 25 fps gives 2.99975, which becomes 3, where a bare cast gives 2.
            int frames = (int)Math.Round(duration * avProps.vidProps.dblRate);
            for (int n = 0; n < frames; n++)
            {
                reader.SourceFrameGet(0, out IMFFrame frame, "");
                string file = Path.Combine(folder, $"frame_{n}.png");
                frame.MFVideoSaveToFile(file);
                frame.MFAVPropsGet(out M_AV_PROPS frameProps, out int audioSamples);
                frame.MFTimeGet(out M_TIME time);
                // Dividing by 1e7 turns rtStartTime into seconds, so 400000 prints as 0.040 s.
                Console.WriteLine($"{file}: {frameProps.vidProps.nWidth}x{frameProps.vidProps.nHeight}, {time.rtStartTime / 1e7:0.000} s");
            }
            reader.ReaderClose();
        }

        static int[] Draw(int n)
        {
            var pixels = new int[Width * Height];
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    bool square = x >= 8 + n * 16 && x < 24 + n * 16 && y >= 16 && y < 32;
                    // The pixels are stored row by row; for n = 2 the square covers x 40 to 55 and
                    // y 16 to 31. The unchecked casts let ARGB values above int.MaxValue fit into
                    // an int.
                    pixels[y * Width + x] = square ? unchecked((int)0xFFE03020) : unchecked((int)0xFF203060);
                }
            return pixels;
        }
    }
}
