/*
 * Wraps a COM component for video and DVD information in .NET types. IVFVideoInfoX is the callable
 * interface, and its properties and methods are forwarded to the component by DispId. Two enums
 * carry its play-check results and its property-page choices. On the events side,
 * ComEventInterface ties IVFVideoInfoXEvents_Event to IVFVideoInfoXEvents_EventProvider; the
 * provider holds the component's IConnectionPointContainer, finds the connection point for the
 * events interface's GUID, and keeps a list of sink helpers whose cookies identify their
 * connections. Teardown runs through Unadvise, reached from Dispose or the finalizer, which
 * releases each recorded cookie and then clears the connection point so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace MelsaVo {
	/// <summary>
	/// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
	/// sink only through IVFVideoInfoXEvents. FHidden marks the type as hidden in a type library.
	/// The events interface declares no members, so the class has nothing to implement besides
	/// holding its cookie.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IVFVideoInfoXEvents_SinkHelper : 
		MelsaVo.IVFVideoInfoXEvents
	{
		/// <summary>
		/// Unadvise passes this value to IConnectionPoint.Unadvise, so it must hold the cookie the
		/// connection point issued for this sink before the helper is added to the provider's list.
		/// </summary>
		public int m_dwCookie = 0;
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create sink helpers.
		/// </summary>
		internal IVFVideoInfoXEvents_SinkHelper() {
		}
	}
	
	internal sealed partial class IVFVideoInfoXEvents_EventProvider : MelsaVo.IVFVideoInfoXEvents_Event, 
		System.IDisposable
	{
		/// <summary>
		/// Records each sink helper connected to the connection point. Init creates the list and
		/// Unadvise walks it. Elements are read back as IVFVideoInfoXEvents_SinkHelper, so storing
		/// any other type here makes Unadvise throw InvalidCastException.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Set only by the constructor and read only by Init, which asks it for the events
		/// connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Non-null only between a successful Init and the end of Unadvise; Unadvise uses this null
		/// test to decide whether there is anything to release.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Both fields are assigned here together, so whenever Unadvise finds m_ConnectionPoint
		/// set, the list it walks also exists.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// This GUID equals the Guid attribute on IVFVideoInfoXEvents. Changing one without the
			// other makes the lookup request a different outgoing interface from the one the sinks
			// implement.
			System.Guid g = new System.Guid("c384fbdf-f14e-4e94-9dee-f9261ca518a8");
			// ComTypes.IConnectionPointContainer.FindConnectionPoint is declared void, so a
			// failing HRESULT from the component surfaces here as an exception, before
			// m_ConnectionPoint or the list is assigned.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Only stores the container; no connection is looked up until Init runs. The cast throws
		/// InvalidCastException when pContainer does not implement IConnectionPointContainer. A
		/// null pContainer is stored as null and fails later, when Init calls through it.
		/// </summary>
		public IVFVideoInfoXEvents_EventProvider(object pContainer) {
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
		}
		
		/// <summary>
		/// Runs only when Dispose was not called, because Dispose suppresses finalization. In that
		/// case the connections are released from the garbage collector's finalizer thread.
		/// </summary>
		~IVFVideoInfoXEvents_EventProvider() {
			this.Unadvise();
		}
		
		public void Dispose() {
			// Dispose runs the finalizer's cleanup and then suppresses finalization, so the cleanup
			// runs once here and the garbage collector will not run it again later.
			this.Unadvise();
			System.GC.SuppressFinalize(((object)(this)));
		}
		
		/// <summary>
		/// Unadvises every sink helper advised on m_ConnectionPoint, once. Nothing is advised when
		/// Init never ran.
		/// </summary>
		private void Unadvise() {
			// This early return is what turns a second Dispose, or a finalizer run after Dispose,
			// into a no-op.
			if ((m_ConnectionPoint == null)) {
				return;
			}
			// Each helper's cookie goes back to the connection point in list order. An empty list
			// releases nothing, but the connection point is still cleared below.
			foreach (MelsaVo.IVFVideoInfoXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
				m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
			}
			// Cleared after the loop, not before it, so the connection point is still there for
			// every cookie in the list.
			m_ConnectionPoint = null;
		}
	}
	
	/// <summary>
	/// A pure dispinterface (InterfaceIsIDispatch) for the component's outgoing calls, found
	/// through the Guid that Init passes to FindConnectionPoint. It declares no members, so neither
	/// the sink helper nor the event interface carries any handlers.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("c384fbdf-f14e-4e94-9dee-f9261ca518a8")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface IVFVideoInfoXEvents {
	}
	
	/// <summary>
	/// ComEventInterface names the source interface and the provider class, and the runtime uses it
	/// to find the provider for event subscriptions through this interface. No events are declared
	/// here, so the provider has no add or remove accessors.
	/// </summary>
	[System.Runtime.InteropServices.ComEventInterface(typeof(MelsaVo.IVFVideoInfoXEvents), typeof(MelsaVo.IVFVideoInfoXEvents_EventProvider))]
	public interface IVFVideoInfoXEvents_Event {
	}
	
	/// <summary>
	/// TypeLibType 4160 is 0x1040, the FDispatchable and FDual flags. Without an InterfaceType
	/// attribute the interface is treated as dual, so early-bound calls go through vtable slots in
	/// declaration order. Adding, removing or reordering members shifts every later slot and sends
	/// calls to the wrong method, whatever their DispIds say.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
	[System.Runtime.InteropServices.Guid("5AA027C1-FBC1-4179-AB51-2001B0700008")]
	public interface IVFVideoInfoX {
		/// <summary>
		/// The properties come first, from DispId 1. FileName names the media file or the DVD's
		/// IFO file that ReadInfo and ReadDVDInfo read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		string FileName {
			// An InternalCall member with no body is forwarded by the runtime to the COM object.
			// The returned BSTR is marshaled into a .NET string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// The setter passes the string in as a BSTR, and nothing is marshaled back.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Only FileName declares a setter, so every property from DispId 2 onward is read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		string Video_Codec {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Video_Duration comes back as text rather than a number, unlike Video_FramesCount and
		/// Video_FrameRate, so any numeric use needs parsing by the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		string Video_Duration {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		int Video_Width {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		int Video_Height {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		string Video_FourCC {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		string Video_AspectRatioStr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		double Video_FrameRate {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		int Video_Bitrate {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		int Video_FramesCount {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		int DVD_Disc_NumOfTitles {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// The title time arrives as three separate bytes. A caller wanting one total combines them
		/// itself; for example 1, 30 and 15 give 1*3600 + 30*60 + 15 = 5415.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		byte DVD_Title_TotalTime_bHours {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		byte DVD_Title_TotalTime_bMinutes {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		byte DVD_Title_TotalTime_bSeconds {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		string DVD_Title_MainAttributes_VideoAttributes_Compression {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Resolution and aspect come as separate X and Y ints here, while Video_AspectRatioStr
		/// returns text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		int DVD_Title_MainAttributes_VideoAttributes_SourceResolutionX {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		int DVD_Title_MainAttributes_VideoAttributes_SourceResolutionY {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		int DVD_Title_MainAttributes_VideoAttributes_AspectX {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		int DVD_Title_MainAttributes_VideoAttributes_AspectY {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// The audio attribute properties after this one take no stream index. Among the shown
		/// members, DVD_Fill_Title_Audio_Info is the one that takes an audio index for a title.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		int DVD_Title_MainAttributes_NumberOfAudioStreams {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		string DVD_Title_MainAttributes_AudioAttributes_AudioFormat {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		int DVD_Title_MainAttributes_AudioAttributes_NumberOfChannels {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		int DVD_Title_MainAttributes_AudioAttributes_Language {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		int DVD_Title_MainAttributes_NumberOfSubpictureStreams {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		int DVD_Title_MainAttributes_SubpictureAttributes_Language {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// AudioStreamsCount and TextStreamsCount return uint, while the Audio_ and Text_ methods
		/// take an int StreamNumber, so a loop bound taken from them needs a cast. A count above
		/// int.MaxValue (2147483647) would not fit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(201)]
		uint AudioStreamsCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(202)]
		uint TextStreamsCount();
		
		/// <summary>
		/// Each List_ pair couples a GetCount method with a GetItem(int i) that returns one BSTR
		/// entry. Nothing in the declaration bounds i, so keeping it within the count is left to
		/// the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(203)]
		string List_AudioCodecs_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(204)]
		int List_AudioCodecs_GetCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(205)]
		string List_VideoCodecs_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(206)]
		int List_VideoCodecs_GetCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(207)]
		string List_DirectShowFilters_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(208)]
		int List_DirectShowFilters_GetCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(209)]
		string List_VideoCaptureDevices_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(210)]
		int List_VideoCaptureDevices_GetCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(211)]
		string List_AudioCaptureDevices_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(212)]
		int List_AudioCaptureDevices_GetCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(213)]
		string List_AudioOutputDevices_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(214)]
		int List_AudioOutputDevices_GetCount();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(215)]
		string List_TVTuners_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(216)]
		int List_TVTuners_GetCount();
		
		/// <summary>
		/// Every per-stream Audio_ getter returns a string, including bitrate, sample rate and both
		/// duration forms, so the caller must parse them for numeric use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(217)]
		string Audio_Bitrate([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(218)]
		string Audio_Channels([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(219)]
		string Audio_SampleRate([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(220)]
		string Audio_BPS([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(221)]
		string Audio_Codec([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(222)]
		string Audio_CodecInfo([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(223)]
		string Audio_Duration([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(224)]
		string Audio_DurationMSec([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(225)]
		string Text_Codec([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(226)]
		string Text_CodecInfo([System.Runtime.InteropServices.In()] int StreamNumber);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(227)]
		string Text_Language([System.Runtime.InteropServices.In()] int StreamNumber);
		
		/// <summary>
		/// Follows the same count-and-item pattern as the List_ pairs, with an int index that the
		/// declaration does not bound.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispId(228)]
		string DVD_Menu_Language_GetItem([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(229)]
		int DVD_Menu_Language_GetCount();
		
		/// <summary>
		/// The DVD_Fill_ methods return nothing and take only In arguments, so anything they
		/// produce can only be seen through the object's other members. The title-level call takes
		/// one index; the audio and subpicture variants take the title index first and the stream
		/// index second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(230)]
		void DVD_Fill_Title_Info([System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(231)]
		void DVD_Fill_Title_Subpicture_Info([System.Runtime.InteropServices.In()] int TitleIndex, [System.Runtime.InteropServices.In()] int i);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(232)]
		void DVD_Fill_Title_Audio_Info([System.Runtime.InteropServices.In()] int TitleIndex, [System.Runtime.InteropServices.In()] int i);
		
		/// <summary>
		/// The HasDialog and ShowDialog pairs take a name plus a TxVF_Filter_PropertyPage. The enum
		/// crosses as its int value, so ppDefault arrives as 0 and ppOutputPin arrives as 7.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(233)]
		bool AudioCodecHasDialog(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CodecName, 
			[System.Runtime.InteropServices.In()] MelsaVo.TxVF_Filter_PropertyPage PageType);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(234)]
		void AudioCodecShowDialog(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CodecName, 
			[System.Runtime.InteropServices.In()] MelsaVo.TxVF_Filter_PropertyPage PageType);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(235)]
		bool VideoCodecHasDialog(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CodecName, 
			[System.Runtime.InteropServices.In()] MelsaVo.TxVF_Filter_PropertyPage PageType);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(236)]
		void VideoCodecShowDialog(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CodecName, 
			[System.Runtime.InteropServices.In()] MelsaVo.TxVF_Filter_PropertyPage PageType);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(237)]
		bool FilterHasDialog(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilterName, 
			[System.Runtime.InteropServices.In()] MelsaVo.TxVF_Filter_PropertyPage PageType);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(238)]
		void FilterShowDialog(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilterName, 
			[System.Runtime.InteropServices.In()] MelsaVo.TxVF_Filter_PropertyPage PageType);
		
		/// <summary>
		/// ErrorCode and ErrorText are both In/Out by ref: the caller's current values are
		/// marshaled in and the component's values are written back, with ErrorText as a BSTR. The
		/// method takes its own FileName argument rather than reading the FileName property, and
		/// the bool result comes back separately from the error code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(239)]
		bool IsFilePlayable(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref MelsaVo.TxVF_FILE_PLAY_ERROR ErrorCode, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ErrorText);
		
		/// <summary>
		/// ReadInfo, ReadDVDInfo and ReadLists take no arguments and return nothing, so they act
		/// only on the object's own state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(240)]
		void ReadInfo();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(241)]
		void ReadDVDInfo();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(242)]
		void ReadLists();
		
		/// <summary>
		/// DispIds jump from 242 to 455, and no member here has 460. Late-bound calls by name
		/// resolve to these numbers, so each one must keep matching the component's.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(455)]
		int DrawTextBiDiModeFlagsReadingOnly();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(456)]
		void InitiateAction();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(457)]
		bool IsRightToLeft();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(458)]
		bool UseRightToLeftReading();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(459)]
		bool UseRightToLeftScrollBar();
		
		/// <summary>
		/// With no MarshalAs, a bool on a COM interface method crosses as VARIANT_BOOL. The same
		/// rule covers the bool returns declared above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(461)]
		void SetSubComponent([System.Runtime.InteropServices.In()] bool IsSubComponent);
	}
	
	/// <summary>
	/// Values cross to and from the component as ints, so each number must stay as the component
	/// defines it. IsFilePlayable writes one of them back through its ErrorCode argument.
	/// </summary>
	[System.Runtime.InteropServices.Guid("E5576DB5-2551-4432-B03B-A93C55DCA39B")]
	public enum TxVF_FILE_PLAY_ERROR {
		/// <summary>
		/// VF_FP_OK is 0, and the twelve other members, 1 through 12, each name a failure. A
		/// returned number outside 0 to 12 still converts to this enum without any error, because
		/// C# does not check enum casts.
		/// </summary>
		VF_FP_OK = 0,
		
		VF_FP_AUDIO_ERROR = 1,
		
		VF_FP_VIDEO_ERROR = 2,
		
		VF_FP_OTHER_STREAM_ERROR = 3,
		
		VF_FP_OUT_OF_MEMORY = 4,
		
		VF_FP_CANNOT_CONNECT_FILTERS = 5,
		
		VF_FP_CANNOT_LOAD_SOURCE_FILTER = 6,
		
		VF_FP_CANNOT_RENDER = 7,
		
		VF_FP_INVALID_FILE_FORMAT = 8,
		
		VF_FP_UNKNOWN_FILE_TYPE = 9,
		
		VF_FP_UNSUPPORTED_STREAM = 10,
		
		VF_FP_UNKNOWN_ERROR = 11,
		
		VF_FP_FAIL = 12,
	}
	
	/// <summary>
	/// Chooses the page that the HasDialog and ShowDialog methods target. The values 0 to 7 reach
	/// the component unchanged as ints, so they must keep the component's numbering.
	/// </summary>
	[System.Runtime.InteropServices.Guid("C2108DEB-FF6A-429F-A56D-51C63DC8F65E")]
	public enum TxVF_Filter_PropertyPage {
		ppDefault = 0,
		
		ppVFWCapDisplay = 1,
		
		ppVFWCapFormat = 2,
		
		ppVFWCapSource = 3,
		
		ppVFWCompConfig = 4,
		
		ppVFWCompAbout = 5,
		
		ppConfig = 6,
		
		ppOutputPin = 7,
	}
}
