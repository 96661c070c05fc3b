#pragma warning disable 1591

using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;


namespace AxMelsaVo
{
    /// <summary>
    /// The AxHost wrapper that Form1 places on its first tab. Each member passes the call on to
    /// the component behind MelsaVo.IVFVideoInfoX.
    /// </summary>
    public class AxVFVideoInfoX : AxHost
    {
        /// <summary>
        /// The only path to the component. Every member below dereferences it without a null check,
        /// so it must be set before any member is used.
        /// </summary>
        private MelsaVo.IVFVideoInfoX ocx;

        /// <summary>
        /// Kept only so the sink object stays referenced for the wrapper's lifetime; nothing in
        /// this class reads it after creation.
        /// </summary>
        private AxVFVideoInfoXEventMulticaster eventMulticaster;

        /// <summary>
        /// Mono has no COM: AxHost never activates the control and GetOcx stays null, so the
        /// component is the managed stand-in from stubs/, attached here with its event sink.
        /// </summary>
        public AxVFVideoInfoX() : base(typeof(MelsaVo.VFVideoInfoX).GUID.ToString())
        {
            // Both calls are made directly here instead of waiting for AxHost activation. If
            // AttachInterfaces were skipped, ocx would stay null and every property or method
            // would throw NullReferenceException.
            this.AttachInterfaces();
            this.CreateSink();
        }

        /// <summary>
        /// Runs from the constructor, so ocx is set once per wrapper; calling it again would
        /// replace the component and drop any FileName or state already given to the old one.
        /// </summary>
        protected override void AttachInterfaces()
        {
            this.ocx = new MelsaVo.VFVideoInfoX();
        }

        /// <summary>
        /// Passes this wrapper to the sink, so each wrapper gets its own sink bound to itself.
        /// </summary>
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxVFVideoInfoXEventMulticaster(this);
        }

        /// <summary>
        /// AxHost.CreateHandle throws off Windows. The component draws nothing, so the control
        /// takes no window of its own.
        /// </summary>
        protected override void CreateHandle()
        {
        }

        /// <summary>
        /// Both getter and setter go straight to the component. The wrapper stores no copy, so a
        /// read always returns the component's current value.
        /// </summary>
        public virtual string FileName
        {
            get { return this.ocx.FileName; }
            set { this.ocx.FileName = value; }
        }

        /// <summary>
        /// Like every read-only property below, this is fetched from the component on each access.
        /// Two reads can differ if the component's state changes in between, for example after
        /// FileName is set or a read method runs.
        /// </summary>
        public virtual string Video_Codec
        {
            get { return this.ocx.Video_Codec; }
        }

        public virtual string Video_Duration
        {
            get { return this.ocx.Video_Duration; }
        }

        public virtual int Video_Width
        {
            get { return this.ocx.Video_Width; }
        }

        public virtual int Video_Height
        {
            get { return this.ocx.Video_Height; }
        }

        public virtual string Video_FourCC
        {
            get { return this.ocx.Video_FourCC; }
        }

        public virtual string Video_AspectRatioStr
        {
            get { return this.ocx.Video_AspectRatioStr; }
        }

        public virtual double Video_FrameRate
        {
            get { return this.ocx.Video_FrameRate; }
        }

        public virtual int Video_Bitrate
        {
            get { return this.ocx.Video_Bitrate; }
        }

        public virtual int Video_FramesCount
        {
            get { return this.ocx.Video_FramesCount; }
        }

        /// <summary>
        /// The DVD_* properties are plain pass-through reads like the video ones. The wrapper does
        /// no range or unit conversion on them.
        /// </summary>
        public virtual int DVD_Disc_NumOfTitles
        {
            get { return this.ocx.DVD_Disc_NumOfTitles; }
        }

        /// <summary>
        /// Title length comes as three separate bytes, not one duration value. A caller needing
        /// seconds combines them: 1 hour, 32 minutes and 5 seconds give 1*3600 + 32*60 + 5 = 5525.
        /// </summary>
        public virtual byte DVD_Title_TotalTime_bHours
        {
            get { return this.ocx.DVD_Title_TotalTime_bHours; }
        }

        public virtual byte DVD_Title_TotalTime_bMinutes
        {
            get { return this.ocx.DVD_Title_TotalTime_bMinutes; }
        }

        public virtual byte DVD_Title_TotalTime_bSeconds
        {
            get { return this.ocx.DVD_Title_TotalTime_bSeconds; }
        }

        public virtual string DVD_Title_MainAttributes_VideoAttributes_Compression
        {
            get { return this.ocx.DVD_Title_MainAttributes_VideoAttributes_Compression; }
        }

        public virtual int DVD_Title_MainAttributes_VideoAttributes_SourceResolutionX
        {
            get { return this.ocx.DVD_Title_MainAttributes_VideoAttributes_SourceResolutionX; }
        }

        public virtual int DVD_Title_MainAttributes_VideoAttributes_SourceResolutionY
        {
            get { return this.ocx.DVD_Title_MainAttributes_VideoAttributes_SourceResolutionY; }
        }

        public virtual int DVD_Title_MainAttributes_VideoAttributes_AspectX
        {
            get { return this.ocx.DVD_Title_MainAttributes_VideoAttributes_AspectX; }
        }

        public virtual int DVD_Title_MainAttributes_VideoAttributes_AspectY
        {
            get { return this.ocx.DVD_Title_MainAttributes_VideoAttributes_AspectY; }
        }

        public virtual int DVD_Title_MainAttributes_NumberOfAudioStreams
        {
            get { return this.ocx.DVD_Title_MainAttributes_NumberOfAudioStreams; }
        }

        public virtual string DVD_Title_MainAttributes_AudioAttributes_AudioFormat
        {
            get { return this.ocx.DVD_Title_MainAttributes_AudioAttributes_AudioFormat; }
        }

        public virtual int DVD_Title_MainAttributes_AudioAttributes_NumberOfChannels
        {
            get { return this.ocx.DVD_Title_MainAttributes_AudioAttributes_NumberOfChannels; }
        }

        public virtual int DVD_Title_MainAttributes_AudioAttributes_Language
        {
            get { return this.ocx.DVD_Title_MainAttributes_AudioAttributes_Language; }
        }

        public virtual int DVD_Title_MainAttributes_NumberOfSubpictureStreams
        {
            get { return this.ocx.DVD_Title_MainAttributes_NumberOfSubpictureStreams; }
        }

        public virtual int DVD_Title_MainAttributes_SubpictureAttributes_Language
        {
            get { return this.ocx.DVD_Title_MainAttributes_SubpictureAttributes_Language; }
        }

        /// <summary>
        /// The three Read* methods return nothing. Whatever they gather is held inside the
        /// component and can only be seen through its properties and methods, never through fields
        /// of this wrapper.
        /// </summary>
        public virtual void ReadInfo()
        {
            this.ocx.ReadInfo();
        }

        public virtual void ReadDVDInfo()
        {
            this.ocx.ReadDVDInfo();
        }

        public virtual void ReadLists()
        {
            this.ocx.ReadLists();
        }

        /// <summary>
        /// The stream counts are uint while the per-stream methods take an int StreamNumber. A loop
        /// over streams mixes the two types, and the wrapper neither converts nor validates between
        /// them.
        /// </summary>
        public virtual uint AudioStreamsCount()
        {
            return this.ocx.AudioStreamsCount();
        }

        public virtual uint TextStreamsCount()
        {
            return this.ocx.TextStreamsCount();
        }

        /// <summary>
        /// The stream number goes to the component unchanged. Any out-of-range handling is up to
        /// the component, since the wrapper checks nothing.
        /// </summary>
        public virtual string Audio_Bitrate(int StreamNumber)
        {
            return this.ocx.Audio_Bitrate(StreamNumber);
        }

        public virtual string Audio_Channels(int StreamNumber)
        {
            return this.ocx.Audio_Channels(StreamNumber);
        }

        public virtual string Audio_SampleRate(int StreamNumber)
        {
            return this.ocx.Audio_SampleRate(StreamNumber);
        }

        public virtual string Audio_BPS(int StreamNumber)
        {
            return this.ocx.Audio_BPS(StreamNumber);
        }

        public virtual string Audio_Codec(int StreamNumber)
        {
            return this.ocx.Audio_Codec(StreamNumber);
        }

        public virtual string Audio_CodecInfo(int StreamNumber)
        {
            return this.ocx.Audio_CodecInfo(StreamNumber);
        }

        public virtual string Audio_Duration(int StreamNumber)
        {
            return this.ocx.Audio_Duration(StreamNumber);
        }

        public virtual string Text_Codec(int StreamNumber)
        {
            return this.ocx.Text_Codec(StreamNumber);
        }

        public virtual string Text_CodecInfo(int StreamNumber)
        {
            return this.ocx.Text_CodecInfo(StreamNumber);
        }

        public virtual string Text_Language(int StreamNumber)
        {
            return this.ocx.Text_Language(StreamNumber);
        }

        /// <summary>
        /// Takes an index and returns nothing. Any data it fills stays in the component, because
        /// this wrapper keeps no state besides ocx and the sink.
        /// </summary>
        public virtual void DVD_Fill_Title_Info(int i)
        {
            this.ocx.DVD_Fill_Title_Info(i);
        }

        /// <summary>
        /// The title index comes first and the stream or subpicture index second, here and in
        /// DVD_Fill_Title_Audio_Info. Swapping them still compiles, because both are int.
        /// </summary>
        public virtual void DVD_Fill_Title_Subpicture_Info(int TitleIndex, int i)
        {
            this.ocx.DVD_Fill_Title_Subpicture_Info(TitleIndex, i);
        }

        public virtual void DVD_Fill_Title_Audio_Info(int TitleIndex, int i)
        {
            this.ocx.DVD_Fill_Title_Audio_Info(TitleIndex, i);
        }

        /// <summary>
        /// Each List_* category is a GetItem/GetCount pair. A caller enumerates by asking for the
        /// count and then requesting items by index, and the index reaches the component without
        /// any bounds check here.
        /// </summary>
        public virtual string List_AudioCodecs_GetItem(int i)
        {
            return this.ocx.List_AudioCodecs_GetItem(i);
        }

        public virtual int List_AudioCodecs_GetCount()
        {
            return this.ocx.List_AudioCodecs_GetCount();
        }

        public virtual string List_VideoCodecs_GetItem(int i)
        {
            return this.ocx.List_VideoCodecs_GetItem(i);
        }

        public virtual int List_VideoCodecs_GetCount()
        {
            return this.ocx.List_VideoCodecs_GetCount();
        }

        public virtual string List_DirectShowFilters_GetItem(int i)
        {
            return this.ocx.List_DirectShowFilters_GetItem(i);
        }

        public virtual int List_DirectShowFilters_GetCount()
        {
            return this.ocx.List_DirectShowFilters_GetCount();
        }

        public virtual string List_VideoCaptureDevices_GetItem(int i)
        {
            return this.ocx.List_VideoCaptureDevices_GetItem(i);
        }

        public virtual int List_VideoCaptureDevices_GetCount()
        {
            return this.ocx.List_VideoCaptureDevices_GetCount();
        }

        public virtual string List_AudioCaptureDevices_GetItem(int i)
        {
            return this.ocx.List_AudioCaptureDevices_GetItem(i);
        }

        public virtual int List_AudioCaptureDevices_GetCount()
        {
            return this.ocx.List_AudioCaptureDevices_GetCount();
        }

        public virtual string List_AudioOutputDevices_GetItem(int i)
        {
            return this.ocx.List_AudioOutputDevices_GetItem(i);
        }

        public virtual int List_AudioOutputDevices_GetCount()
        {
            return this.ocx.List_AudioOutputDevices_GetCount();
        }

        public virtual string List_TVTuners_GetItem(int i)
        {
            return this.ocx.List_TVTuners_GetItem(i);
        }

        public virtual int List_TVTuners_GetCount()
        {
            return this.ocx.List_TVTuners_GetCount();
        }

        /// <summary>
        /// The HasDialog/ShowDialog pairs each take a name and a page type. The wrapper never calls
        /// HasDialog before ShowDialog, so the caller decides whether to check first.
        /// </summary>
        public virtual bool AudioCodecHasDialog(string CodecName, MelsaVo.TxVF_Filter_PropertyPage PageType)
        {
            return this.ocx.AudioCodecHasDialog(CodecName, PageType);
        }

        /// <summary>
        /// Only forwards the call. Whether a dialog appears, and whether the call blocks, depends
        /// entirely on the component.
        /// </summary>
        public virtual void AudioCodecShowDialog(string CodecName, MelsaVo.TxVF_Filter_PropertyPage PageType)
        {
            this.ocx.AudioCodecShowDialog(CodecName, PageType);
        }

        public virtual bool VideoCodecHasDialog(string CodecName, MelsaVo.TxVF_Filter_PropertyPage PageType)
        {
            return this.ocx.VideoCodecHasDialog(CodecName, PageType);
        }

        public virtual void VideoCodecShowDialog(string CodecName, MelsaVo.TxVF_Filter_PropertyPage PageType)
        {
            this.ocx.VideoCodecShowDialog(CodecName, PageType);
        }

        public virtual bool FilterHasDialog(string FilterName, MelsaVo.TxVF_Filter_PropertyPage PageType)
        {
            return this.ocx.FilterHasDialog(FilterName, PageType);
        }

        public virtual void FilterShowDialog(string FilterName, MelsaVo.TxVF_Filter_PropertyPage PageType)
        {
            this.ocx.FilterShowDialog(FilterName, PageType);
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM generates no class interface for this type, so COM clients
    /// see it only through the interfaces it implements, here the events interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVFVideoInfoXEventMulticaster : MelsaVo.IVFVideoInfoXEvents
    {
        /// <summary>
        /// Back-reference to the wrapper that created the sink. No member here uses it yet, so no
        /// event is raised through it.
        /// </summary>
        private AxVFVideoInfoX parent;

        /// <summary>
        /// Created once per wrapper by CreateSink. It stores the parent and does nothing else.
        /// </summary>
        public AxVFVideoInfoXEventMulticaster(AxVFVideoInfoX parent)
        {
            this.parent = parent;
        }
    }
}
