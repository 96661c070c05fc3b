/*
 * Drives the program's Form1 end to end through Harness. Each test builds media files with ffmpeg,
 * spumux or dvdauthor in a new temporary folder, opens them through the form's buttons and file
 * dialogs, and checks the strings that its lists, boxes and buttons show. The expected values
 * follow from the media-info control and from what these tools print, so the tests need the tools
 * installed. Tests run one at a time because each one starts Main and its own message loop.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ProgramShowsFormWithItsThreeTabs()
        {
            // Harness.Run starts Main and runs this check inside the form's message loop. A failed
            // assertion is rethrown once the form has closed.
            Harness.Run(form =>
            {
                Assert.True(form.Visible);
                // Two ampersands in a tab's text show as one literal ampersand, so the third tab
                // reads Filters & Devices.
                Assert.Equal(new[] { "File info", "DVD Info", "Filters && Devices" }, form.tabControl1.TabPages.Cast<TabPage>().Select(p => p.Text));
            });
        }

        [Fact]
        public void FileInfoListsEachStreamOfAMatroskaFile()
        {
            // Builds a 3 s Matroska file with four streams: 320x240 MPEG-4 video at 25 fps, stereo
            // AAC at 44100 Hz, mono MP3 at 22050 Hz, and one SubRip subtitle tagged ger.
            string folder = Harness.Make(
                "printf '1\\n00:00:00,500 --> 00:00:02,000\\nHallo\\n' > s.srt\n" +
                "ffmpeg -v error -f lavfi -i testsrc=size=320x240:rate=25:duration=3 -f lavfi -i sine=d=3:sample_rate=44100 " +
                "-f lavfi -i sine=d=3:sample_rate=22050 -i s.srt -map 0 -map 1 -map 2 -map 3 -c:v mpeg4 -c:a:0 aac -ac:a:0 2 " +
                "-c:a:1 libmp3lame -ac:a:1 1 -c:s srt -metadata:s:s:0 language=ger a.mkv\n");
            Harness.Run(form =>
            {
                Harness.Open(form.btOpen, form.OpenFileDialog1, Path.Combine(folder, "a.mkv"));
                Assert.Equal(Path.Combine(folder, "a.mkv"), form.edFilename.Text);
                // Duration falls back on the file's 3.050000 where a stream's duration is N/A.
                // With no nb_frames, the frame count is Math.Round(3.05 × 25) = 76. An N/A video
                // bit rate parses to 0, but the audio bit rate is passed on as text, so AAC shows
                // N/A. Both audio codecs report fltp, which Audio_BPS turns into 32.
                Assert.Equal(new[]
                {
                    "Video:", "  Codec: mpeg4", "  Duration: 3.050000", "  Width: 320", "  Height: 240", "  FourCC: [0][0][0][0]",
                    "  Aspect Ratio: 4:3", "  Frame rate: 25", "  Bitrate: 0", "  Frames count: 76",
                    "Audio #1", "  Codec: aac", "  Codec info: AAC (Advanced Audio Coding)", "  Duration: 3.050000", "  Bitrate: N/A",
                    "  Channels: 2", "  Sample rate: 44100", "  BPS: 32",
                    "Audio #2", "  Codec: mp3", "  Codec info: MP3 (MPEG audio layer 3)", "  Duration: 3.050000", "  Bitrate: 32000",
                    "  Channels: 1", "  Sample rate: 22050", "  BPS: 32",
                    "Text #1", "  Codec: subrip", "  Codec info: SubRip subtitle", "  Language: ger",
                }, form.lblist.Items.Cast<string>());
            });
        }

        [Fact]
        public void FileInfoListsTheVideoPartAloneOfAVideoOnlyOrUnreadableFile()
        {
            string folder = Harness.Make(
                "ffmpeg -v error -f lavfi -i testsrc=size=160x120:rate=10:duration=2 -c:v mpeg4 v.avi\n" +
                "echo 'no media' > n.avi\n");
            Harness.Run(form =>
            {
                Harness.Open(form.btOpen, form.OpenFileDialog1, Path.Combine(folder, "v.avi"));
                // The frame count of 20 follows from 2 s at 10 fps. Only the Video part is listed
                // because the file holds no audio or subtitle stream.
                Assert.Equal(new[]
                {
                    "Video:", "  Codec: mpeg4", "  Duration: 2.000000", "  Width: 160", "  Height: 120", "  FourCC: FMP4",
                    "  Aspect Ratio: 4:3", "  Frame rate: 10", "  Bitrate: 0", "  Frames count: 20",
                }, form.lblist.Items.Cast<string>());
                // For a file it can't read, ffprobe writes nothing to the redirected output. No
                // stream is kept, so every video value is empty or 0, and the frame count is 0 ×
                // 0.
                Harness.Open(form.btOpen, form.OpenFileDialog1, Path.Combine(folder, "n.avi"));
                Assert.Equal(new[]
                {
                    "Video:", "  Codec: ", "  Duration: ", "  Width: 0", "  Height: 0", "  FourCC: ",
                    "  Aspect Ratio: ", "  Frame rate: 0", "  Bitrate: 0", "  Frames count: 0",
                }, form.lblist.Items.Cast<string>());
            });
        }

        [Fact]
        public void DvdInfoListsTitlesAndTheSelectedTitlesStreams()
        {
            // Authors a PAL DVD with two title sets. The first comes from a 3 s 720x576 16:9 file
            // with two mono audio tracks and two subpicture streams that spumux muxes in. The
            // second comes from a 65 s 352x288 4:3 file with six-channel audio.
            string folder = Harness.Make(
                "ffmpeg -v error -f lavfi -i testsrc=size=720x576:rate=25:duration=3 -f lavfi -i sine=d=3 -f lavfi -i sine=f=880:d=3 " +
                "-map 0 -map 1 -map 2 -target pal-dvd -aspect 16:9 a.mpg\n" +
                "ffmpeg -v error -f lavfi -i testsrc=size=352x288:rate=25:duration=65 -f lavfi -i sine=d=65 -target pal-dvd -s 352x288 -aspect 4:3 -ac 6 b.mpg\n" +
                "ffmpeg -v error -f lavfi -i color=c=white:s=64x32 -frames:v 1 -pix_fmt pal8 sub.png\n" +
                "echo '<subpictures><stream><spu start=\"00:00:00.5\" end=\"00:00:02.0\" image=\"sub.png\" force=\"yes\"/></stream></subpictures>' > sub.xml\n" +
                "spumux -s 0 sub.xml < a.mpg > a1.mpg 2> /dev/null\n" +
                "spumux -s 1 sub.xml < a1.mpg > a2.mpg 2> /dev/null\n" +
                "echo '<dvdauthor dest=\"out\"><vmgm/>" +
                "<titleset><titles><video aspect=\"16:9\"/><audio lang=\"en\"/><audio lang=\"fr\"/><subpicture lang=\"de\"/><subpicture lang=\"ja\"/>" +
                "<pgc><vob file=\"a2.mpg\"/></pgc></titles></titleset>" +
                "<titleset><titles><video aspect=\"4:3\"/><audio lang=\"es\"/><pgc><vob file=\"b.mpg\"/></pgc></titles></titleset></dvdauthor>' > dvd.xml\n" +
                "VIDEO_FORMAT=PAL dvdauthor -x dvd.xml 2> /dev/null\n");
            Harness.Run(form =>
            {
                form.tabControl1.SelectedTab = form.tabControlPage2;
                Harness.Open(form.button1, form.OpenFileDialog2, Path.Combine(folder, "out", "VIDEO_TS", "VIDEO_TS.IFO"));
                // Title times come from the BCD hours, minutes and seconds of each title's program
                // chain, so 65 s reads 0:1:5.
                Assert.Equal(new[] { "Title 1  [0:0:3]", "Title 2  [0:1:5]" }, form.lbTitles.Items.Cast<string>());
                form.lbTitles.SelectedIndex = 0;
                Assert.Equal("MPEG-2 720x576 16:9", form.edVideo.Text);
                Assert.Equal(new[] { "AC3 - 1ch - English", "AC3 - 1ch - French" }, form.cbAudio.Items.Cast<string>());
                Assert.Equal(new[] { "German", "Japanese" }, form.cbSubtitles.Items.Cast<string>());
                form.lbTitles.SelectedIndex = 1;
                // dvdauthor stores 352x288 as picture size 3, which maps to width 352 and to half
                // of the PAL height of 576.
                Assert.Equal("MPEG-2 352x288 4:3", form.edVideo.Text);
                Assert.Equal(new[] { "AC3 - 6ch - Spanish" }, form.cbAudio.Items.Cast<string>());
                Assert.Empty(form.cbSubtitles.Items);
            });
        }

        [Fact]
        public void FiltersAndDevicesListsWhatFfmpegHasAndShowsTheirPages()
        {
            string home = System.Environment.GetEnvironmentVariable("HOME");
            // Points HOME at a folder whose .asoundrc adds two null ALSA pcms, default and second,
            // each with a hint so that ALSA lists it as a device.
            System.Environment.SetEnvironmentVariable("HOME", Harness.Make(
                "echo 'pcm.!default { type null hint { show on description \"x\" } }' > .asoundrc\n" +
                "echo 'pcm.second { type null hint { show on description \"y\" } }' >> .asoundrc\n"));
            Harness.Run(form =>
            {
                form.tabControl1.SelectedTab = form.tabControlPage3;
                Assert.Contains("mpeg4", form.cbVideoCodec.Items.Cast<string>());
                Assert.Contains("aac", form.cbAudioCodec.Items.Cast<string>());
                Assert.Contains("scale", form.cbDSFilters.Items.Cast<string>());
                Assert.Equal(new[] { "null", "default", "second" }, form.cbAudioInput.Items.Cast<string>());
                Assert.Equal(new[] { "null", "default", "second" }, form.cbSpkr.Items.Cast<string>());
                // bmp's encoder help has no AVOptions block, and Page gives encoders no
                // ppOutputPin page. Neither page has text, so the button is expected to be off.
                form.cbVideoCodec.SelectedItem = "bmp";
                Assert.False(form.btVideo.Enabled);
                // anullsink has no options, and its outputs read none (sink filter), which Page
                // turns into an empty page.
                form.cbDSFilters.SelectedItem = "anullsink";
                Assert.False(form.btDS.Enabled);
                form.cbDSFilters.SelectedItem = "scale";
                Assert.True(form.btDS.Enabled);

                string shown = null;
                // read records the dialog's caption and its text box contents, then closes the
                // dialog so that ShowDialog returns.
                System.Action<Form> read = dialog => { shown = dialog.Text + "|" + dialog.Controls[0].Text; dialog.Close(); };
                form.cbVideoCodec.SelectedItem = "mpeg4";
                Assert.True(form.btVideo.Enabled);
                // The answer has to be armed before the click, because PerformClick blocks in
                // ShowDialog until read closes the dialog.
                Harness.WhenModal(read);
                form.btVideo.PerformClick();
                Assert.StartsWith("mpeg4|-data_partitioning <boolean>", shown);

                // acopy has no options, so the text shown is its output pads, which only Page's
                // ppOutputPin page yields.
                form.cbDSFilters.SelectedItem = "acopy";
                Assert.True(form.btDS.Enabled);
                Harness.WhenModal(read);
                form.btDS.PerformClick();
                Assert.Equal("acopy|#0: default (audio)", shown);

                form.cbDSFilters.SelectedItem = "hflip";
                Harness.WhenModal(read);
                form.btDS.PerformClick();
                Assert.Equal("hflip|#0: default (video)", shown);

                form.cbDSFilters.SelectedItem = "boxblur";
                Harness.WhenModal(read);
                form.btDS.PerformClick();
                Assert.StartsWith("boxblur|luma_radius", shown);
                // The last line must be an option, which shows that the timeline note Page drops
                // is not at the end.
                Assert.StartsWith("ap ", shown.Split('\n').Last().Trim());

                // Page keeps every block after the first AVOptions: line, so for alphamerge the
                // text opens with the header of the framesync block.
                form.cbDSFilters.SelectedItem = "alphamerge";
                Harness.WhenModal(read);
                form.btDS.PerformClick();
                Assert.StartsWith("alphamerge|framesync AVOptions:", shown);
            });
            System.Environment.SetEnvironmentVariable("HOME", home);
        }
    }
}
