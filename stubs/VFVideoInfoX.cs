// Stand-in for the media-info ActiveX control, a native Windows COM component that can't be had
// here. It implements MelsaVo.IVFVideoInfoX in managed code: file info through Debian's ffprobe,
// DVD info from the DVD's IFO files, codec, filter and device lists through ffmpeg. Members that
// nothing in the project calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MelsaVo
{
    public class VFVideoInfoX : IVFVideoInfoX
    {
        private static readonly string[] AudioCodings = { "AC3", "", "MPEG-1", "MPEG-2", "LPCM", "", "DTS", "" };
        private static readonly int[] PictureWidths = { 720, 704, 352, 352 };

        private List<Dictionary<string, string>> streams = new List<Dictionary<string, string>>();
        private Dictionary<string, string> format = new Dictionary<string, string>();
        private List<byte[]> titles = new List<byte[]>();
        private List<string>[] lists = new List<string>[7];

        public string FileName { get; set; }

        // File info: ReadInfo keeps ffprobe's key=value lines of each stream and of the format.

        public void ReadInfo()
        {
            streams = new List<Dictionary<string, string>>();
            format = new Dictionary<string, string>();
            Dictionary<string, string> section = format;
            foreach (string line in Run("ffprobe", "-v error -show_streams -show_format \"" + FileName + "\"").Split('\n'))
            {
                int equals = line.IndexOf('=');
                if (line.Trim() == "[STREAM]")
                {
                    streams.Add(section = new Dictionary<string, string>());
                }
                else if (line.Trim() == "[FORMAT]")
                {
                    section = format;
                }
                else if (equals > 0)
                {
                    section[line.Substring(0, equals)] = line.Substring(equals + 1).Trim();
                }
            }
        }

        private List<Dictionary<string, string>> Streams(string codecType)
        {
            return streams.Where(s => Value(s, "codec_type") == codecType).ToList();
        }

        private Dictionary<string, string> Video
        {
            get { return Streams("video").FirstOrDefault() ?? new Dictionary<string, string>(); }
        }

        private static string Value(Dictionary<string, string> section, string key)
        {
            string value;
            return section.TryGetValue(key, out value) ? value : "";
        }

        private static double Number(string value)
        {
            double number;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }

        /// <summary>
        /// The stream's duration, or the file's where the container stores none for the stream.
        /// </summary>
        private string Duration(Dictionary<string, string> stream)
        {
            string duration = Value(stream, "duration");
            return duration == "N/A" ? Value(format, "duration") : duration;
        }

        public string Video_Codec { get { return Value(Video, "codec_name"); } }

        public string Video_Duration { get { return Duration(Video); } }

        public int Video_Width { get { return (int)Number(Value(Video, "width")); } }

        public int Video_Height { get { return (int)Number(Value(Video, "height")); } }

        public string Video_FourCC { get { return Value(Video, "codec_tag_string"); } }

        public string Video_AspectRatioStr { get { return Value(Video, "display_aspect_ratio"); } }

        public double Video_FrameRate
        {
            get
            {
                string[] fraction = Value(Video, "avg_frame_rate").Split('/');
                return fraction.Length == 2 && Number(fraction[1]) != 0 ? Number(fraction[0]) / Number(fraction[1]) : 0;
            }
        }

        public int Video_Bitrate { get { return (int)Number(Value(Video, "bit_rate")); } }

        public int Video_FramesCount
        {
            get
            {
                int frames;
                return int.TryParse(Value(Video, "nb_frames"), out frames) ? frames : (int)Math.Round(Number(Video_Duration) * Video_FrameRate);
            }
        }

        public uint AudioStreamsCount() { return (uint)Streams("audio").Count; }

        public uint TextStreamsCount() { return (uint)Streams("subtitle").Count; }

        public string Audio_Bitrate(int StreamNumber) { return Value(Streams("audio")[StreamNumber], "bit_rate"); }

        public string Audio_Channels(int StreamNumber) { return Value(Streams("audio")[StreamNumber], "channels"); }

        public string Audio_SampleRate(int StreamNumber) { return Value(Streams("audio")[StreamNumber], "sample_rate"); }

        /// <summary>
        /// Bits per sample; where the codec gives none, those of its sample format (fltp: 32).
        /// </summary>
        public string Audio_BPS(int StreamNumber)
        {
            Dictionary<string, string> stream = Streams("audio")[StreamNumber];
            if (Number(Value(stream, "bits_per_sample")) > 0)
            {
                return Value(stream, "bits_per_sample");
            }
            switch (Value(stream, "sample_fmt").TrimEnd('p'))
            {
                case "u8": return "8";
                case "s16": return "16";
                case "s32": case "flt": return "32";
                case "s64": case "dbl": return "64";
            }
            return "";
        }

        public string Audio_Codec(int StreamNumber) { return Value(Streams("audio")[StreamNumber], "codec_name"); }

        public string Audio_CodecInfo(int StreamNumber) { return Value(Streams("audio")[StreamNumber], "codec_long_name"); }

        public string Audio_Duration(int StreamNumber) { return Duration(Streams("audio")[StreamNumber]); }

        public string Text_Codec(int StreamNumber) { return Value(Streams("subtitle")[StreamNumber], "codec_name"); }

        public string Text_CodecInfo(int StreamNumber) { return Value(Streams("subtitle")[StreamNumber], "codec_long_name"); }

        public string Text_Language(int StreamNumber) { return Value(Streams("subtitle")[StreamNumber], "TAG:language"); }

        // DVD info: ReadDVDInfo reads the title table of VIDEO_TS.IFO in FileName's folder; a
        // title's attributes come from the VTS_nn_0.IFO that holds it.

        public int DVD_Disc_NumOfTitles { get { return titles.Count; } }

        public byte DVD_Title_TotalTime_bHours { get; private set; }

        public byte DVD_Title_TotalTime_bMinutes { get; private set; }

        public byte DVD_Title_TotalTime_bSeconds { get; private set; }

        public string DVD_Title_MainAttributes_VideoAttributes_Compression { get; private set; }

        public int DVD_Title_MainAttributes_VideoAttributes_SourceResolutionX { get; private set; }

        public int DVD_Title_MainAttributes_VideoAttributes_SourceResolutionY { get; private set; }

        public int DVD_Title_MainAttributes_VideoAttributes_AspectX { get; private set; }

        public int DVD_Title_MainAttributes_VideoAttributes_AspectY { get; private set; }

        public int DVD_Title_MainAttributes_NumberOfAudioStreams { get; private set; }

        public string DVD_Title_MainAttributes_AudioAttributes_AudioFormat { get; private set; }

        public int DVD_Title_MainAttributes_AudioAttributes_NumberOfChannels { get; private set; }

        public int DVD_Title_MainAttributes_AudioAttributes_Language { get; private set; }

        public int DVD_Title_MainAttributes_NumberOfSubpictureStreams { get; private set; }

        public int DVD_Title_MainAttributes_SubpictureAttributes_Language { get; private set; }

        public void ReadDVDInfo()
        {
            byte[] vmg = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(FileName), "VIDEO_TS.IFO"));
            int table = Word(vmg, 0xC4) * 2048;
            titles = new List<byte[]>();
            for (int i = 0; i < Half(vmg, table); i++)
            {
                // 12 bytes a title; at 6 its title set number, at 7 its title number within the set.
                int entry = table + 8 + 12 * i;
                titles.Add(new[] { vmg[entry + 6], vmg[entry + 7] });
            }
        }

        private static int Half(byte[] b, int offset)
        {
            return b[offset] << 8 | b[offset + 1];
        }

        private static int Word(byte[] b, int offset)
        {
            return Half(b, offset) << 16 | Half(b, offset + 2);
        }

        private static byte Bcd(byte value)
        {
            return (byte)((value >> 4) * 10 + (value & 0x0F));
        }

        private byte[] TitleSet(int TitleIndex)
        {
            string name = string.Format("VTS_{0:D2}_0.IFO", titles[TitleIndex][0]);
            return File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(FileName), name));
        }

        /// <summary>
        /// The Windows language id of an ISO 639 code; 0 where the stream names no language.
        /// </summary>
        private static int Language(byte[] vts, int offset, bool coded)
        {
            try
            {
                return coded ? CultureInfo.GetCultureInfo(Encoding.ASCII.GetString(vts, offset, 2)).LCID + 1024 : 0;
            }
            catch (CultureNotFoundException)
            {
                return 0;
            }
        }

        public void DVD_Fill_Title_Info(int i)
        {
            byte[] vts = TitleSet(i);
            int table = Word(vts, 0xCC) * 2048;
            for (int chain = 0; chain < Half(vts, table); chain++)
            {
                int entry = table + 8 + 8 * chain;
                if (vts[entry] == (0x80 | titles[i][1]))
                {
                    int time = table + Word(vts, entry + 4) + 4;
                    DVD_Title_TotalTime_bHours = Bcd(vts[time]);
                    DVD_Title_TotalTime_bMinutes = Bcd(vts[time + 1]);
                    DVD_Title_TotalTime_bSeconds = Bcd(vts[time + 2]);
                }
            }
            bool pal = (vts[0x200] >> 4 & 3) == 1;
            bool wide = (vts[0x200] >> 2 & 3) == 3;
            // The picture size stands in bits 4-3: dvdauthor writes 3 there for 352x288.
            int size = vts[0x201] >> 3 & 3;
            DVD_Title_MainAttributes_VideoAttributes_Compression = vts[0x200] >> 6 == 0 ? "MPEG-1" : "MPEG-2";
            DVD_Title_MainAttributes_VideoAttributes_SourceResolutionX = PictureWidths[size];
            DVD_Title_MainAttributes_VideoAttributes_SourceResolutionY = (pal ? 576 : 480) / (size == 3 ? 2 : 1);
            DVD_Title_MainAttributes_VideoAttributes_AspectX = wide ? 16 : 4;
            DVD_Title_MainAttributes_VideoAttributes_AspectY = wide ? 9 : 3;
            DVD_Title_MainAttributes_NumberOfAudioStreams = Half(vts, 0x202);
            DVD_Title_MainAttributes_NumberOfSubpictureStreams = Half(vts, 0x254);
        }

        public void DVD_Fill_Title_Audio_Info(int TitleIndex, int i)
        {
            byte[] vts = TitleSet(TitleIndex);
            int stream = 0x204 + 8 * i;
            DVD_Title_MainAttributes_AudioAttributes_AudioFormat = AudioCodings[vts[stream] >> 5];
            DVD_Title_MainAttributes_AudioAttributes_NumberOfChannels = (vts[stream + 1] & 7) + 1;
            DVD_Title_MainAttributes_AudioAttributes_Language = Language(vts, stream + 2, (vts[stream] >> 2 & 3) == 1);
        }

        public void DVD_Fill_Title_Subpicture_Info(int TitleIndex, int i)
        {
            byte[] vts = TitleSet(TitleIndex);
            int stream = 0x256 + 6 * i;
            DVD_Title_MainAttributes_SubpictureAttributes_Language = Language(vts, stream + 2, (vts[stream] & 3) == 1);
        }

        // Filters and devices: what the machine's ffmpeg reports, in the order of the List_ members.

        public void ReadLists()
        {
            List<string[]> encoders = Rows("-encoders");
            lists[0] = encoders.Where(r => r[0].StartsWith("A")).Select(r => r[1]).ToList();
            lists[1] = encoders.Where(r => r[0].StartsWith("V")).Select(r => r[1]).ToList();
            lists[2] = Rows("-filters").Where(r => r[2].Contains("->")).Select(r => r[1]).ToList();
            lists[3] = Devices("-sources v4l2");
            lists[4] = Devices("-sources alsa");
            lists[5] = Devices("-sinks alsa");
            lists[6] = Directory.Exists("/dev/dvb") ? Directory.GetDirectories("/dev/dvb", "adapter*").Select(Path.GetFileName).ToList() : new List<string>();
        }

        /// <summary>
        /// The rows of an ffmpeg table (flags, name, ...) split at white space, legend rows left out.
        /// </summary>
        private static List<string[]> Rows(string arguments)
        {
            return Run("ffmpeg", "-hide_banner " + arguments).Split('\n')
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(r => r.Length > 2 && r[1] != "=").ToList();
        }

        /// <summary>
        /// The names of the devices ffmpeg finds, a line each: "  name [description]", or
        /// "* name [description]" for the default device.
        /// </summary>
        private static List<string> Devices(string arguments)
        {
            return Run("ffmpeg", "-hide_banner " + arguments).Split('\n')
                .Where(line => line.StartsWith("  ") || line.StartsWith("* ")).Select(line => line.Substring(2).Trim().Split(' ')[0]).ToList();
        }

        public string List_AudioCodecs_GetItem(int i) { return lists[0][i]; }

        public int List_AudioCodecs_GetCount() { return lists[0].Count; }

        public string List_VideoCodecs_GetItem(int i) { return lists[1][i]; }

        public int List_VideoCodecs_GetCount() { return lists[1].Count; }

        public string List_DirectShowFilters_GetItem(int i) { return lists[2][i]; }

        public int List_DirectShowFilters_GetCount() { return lists[2].Count; }

        public string List_VideoCaptureDevices_GetItem(int i) { return lists[3][i]; }

        public int List_VideoCaptureDevices_GetCount() { return lists[3].Count; }

        public string List_AudioCaptureDevices_GetItem(int i) { return lists[4][i]; }

        public int List_AudioCaptureDevices_GetCount() { return lists[4].Count; }

        public string List_AudioOutputDevices_GetItem(int i) { return lists[5][i]; }

        public int List_AudioOutputDevices_GetCount() { return lists[5].Count; }

        public string List_TVTuners_GetItem(int i) { return lists[6][i]; }

        public int List_TVTuners_GetCount() { return lists[6].Count; }

        /// <summary>
        /// A property page's text from "ffmpeg -h encoder=NAME" or "-h filter=NAME": ppConfig every
        /// options block from the first AVOptions: line on, less the timeline note, ppOutputPin a
        /// filter's output pads; "" for none.
        /// </summary>
        private static string Page(string kind, string name, TxVF_Filter_PropertyPage PageType)
        {
            if (PageType != TxVF_Filter_PropertyPage.ppConfig && (PageType != TxVF_Filter_PropertyPage.ppOutputPin || kind != "filter"))
            {
                return "";
            }
            List<string> lines = Run("ffmpeg", "-hide_banner -h " + kind + "=" + name).Split('\n').Select(l => l.TrimEnd()).ToList();
            if (PageType == TxVF_Filter_PropertyPage.ppConfig)
            {
                int options = lines.FindIndex(l => l.EndsWith("AVOptions:"));
                return options < 0 ? "" : string.Join(Environment.NewLine, lines.Skip(options + 1).Where(l => !l.StartsWith("This filter has support for timeline"))).Trim();
            }
            int outputs = lines.FindIndex(l => l.Trim() == "Outputs:");
            string pads = string.Join(Environment.NewLine, lines.Skip(outputs + 1).TakeWhile(l => l.StartsWith("      ")).Select(l => l.Trim()));
            return pads == "none (sink filter)" ? "" : pads;
        }

        private static void ShowPage(string kind, string name, TxVF_Filter_PropertyPage PageType)
        {
            using (Form dialog = new Form { Text = name, Size = new System.Drawing.Size(500, 400) })
            {
                dialog.Controls.Add(new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill,
                    Text = Page(kind, name, PageType),
                });
                dialog.ShowDialog();
            }
        }

        public bool AudioCodecHasDialog(string CodecName, TxVF_Filter_PropertyPage PageType) { return Page("encoder", CodecName, PageType) != ""; }

        public void AudioCodecShowDialog(string CodecName, TxVF_Filter_PropertyPage PageType) { ShowPage("encoder", CodecName, PageType); }

        public bool VideoCodecHasDialog(string CodecName, TxVF_Filter_PropertyPage PageType) { return Page("encoder", CodecName, PageType) != ""; }

        public void VideoCodecShowDialog(string CodecName, TxVF_Filter_PropertyPage PageType) { ShowPage("encoder", CodecName, PageType); }

        public bool FilterHasDialog(string FilterName, TxVF_Filter_PropertyPage PageType) { return Page("filter", FilterName, PageType) != ""; }

        public void FilterShowDialog(string FilterName, TxVF_Filter_PropertyPage PageType) { ShowPage("filter", FilterName, PageType); }

        private static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        // Nothing in the project calls these.

        public string Audio_DurationMSec(int StreamNumber) { throw new NotSupportedException(); }

        public string DVD_Menu_Language_GetItem(int i) { throw new NotSupportedException(); }

        public int DVD_Menu_Language_GetCount() { throw new NotSupportedException(); }

        public bool IsFilePlayable(string FileName, ref TxVF_FILE_PLAY_ERROR ErrorCode, ref string ErrorText) { throw new NotSupportedException(); }

        public int DrawTextBiDiModeFlagsReadingOnly() { throw new NotSupportedException(); }

        public void InitiateAction() { throw new NotSupportedException(); }

        public bool IsRightToLeft() { throw new NotSupportedException(); }

        public bool UseRightToLeftReading() { throw new NotSupportedException(); }

        public bool UseRightToLeftScrollBar() { throw new NotSupportedException(); }

        public void SetSubComponent(bool IsSubComponent) { throw new NotSupportedException(); }
    }
}
