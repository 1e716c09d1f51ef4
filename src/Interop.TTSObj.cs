#pragma warning disable 1591

namespace Interop.TTSObj
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Generated interface ITextToSpeech.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3FFB694E-7A37-4C40-827B-14EB25F1C07C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ITextToSpeech
    {
        /// <summary>
        /// Generated method void ITextToSpeech.Speak([In] string strText, [In] TTSFLAG nFlag).
        /// </summary>
        /// <param name="strText">Argument 1.</param>
        /// <param name="nFlag">Argument 2.</param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Speak([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, [System.Runtime.InteropServices.InAttribute()] Interop.TTSObj.TTSFLAG nFlag);

        /// <summary>
        /// Generated method void ITextToSpeech.SpeakToFile([In] string strText, [In] string strFile, [In] TTSFLAG nFlag).
        /// </summary>
        /// <param name="strText">Argument 1.</param>
        /// <param name="strFile">Argument 2.</param>
        /// <param name="nFlag">Argument 3.</param>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SpeakToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, [System.Runtime.InteropServices.InAttribute()] Interop.TTSObj.TTSFLAG nFlag);

        /// <summary>
        /// Generated method void ITextToSpeech.StopTTS().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTTS();

        /// <summary>
        /// Generated method void ITextToSpeech.Pause().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();

        /// <summary>
        /// Generated method void ITextToSpeech.Resume().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();

        /// <summary>
        /// Generated method string ITextToSpeech.GetVoiceName([In] int nIndex).
        /// </summary>
        /// <param name="nIndex">Argument 1.</param>
        /// <returns>Value returned by method.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVoiceName([System.Runtime.InteropServices.InAttribute()] int nIndex);

        /// <summary>
        /// Generated method void ITextToSpeech.SetCode([In] string strCode).
        /// </summary>
        /// <param name="strCode">Argument 1.</param>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCode);

        /// <summary>
        /// Generated method void ITextToSpeech.Mp3ToSWF([In] string strMp3, [In] string strSWF, [In] bool bLoop).
        /// </summary>
        /// <param name="strMp3">Argument 1.</param>
        /// <param name="strSWF">Argument 2.</param>
        /// <param name="bLoop">Argument 3.</param>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Mp3ToSWF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMp3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSWF, [System.Runtime.InteropServices.InAttribute()] bool bLoop);

        /// <summary>
        /// Generated method void ITextToSpeech.SetVoiceByName([In] string strName).
        /// </summary>
        /// <param name="strName">Argument 1.</param>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVoiceByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
    }

    /// <summary>
    /// Generated coclass interface CTextToSpeech.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3FFB694E-7A37-4C40-827B-14EB25F1C07C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(Interop.TTSObj.CTextToSpeechClass))]
    public interface CTextToSpeech : Interop.TTSObj.ITextToSpeech, Interop.TTSObj._ITextToSpeechEvents_Event
    {
    }

    /// <summary>
    /// Generated enum TTSFLAG.
    /// </summary>
    public enum TTSFLAG
    {
        /// <summary>
        /// Under TF_DEFAULT the tests read the recorded events as soon as Speak returns, so they
        /// rely on every event up to OnTTSEnd having been raised by then.
        /// </summary>
        TF_DEFAULT = 0,
        /// <summary>
        /// Under TF_ASYNC, Speak returns before the speech ends, so callers wait for OnTTSEnd
        /// rather than for the call to return.
        /// </summary>
        TF_ASYNC = 1,
        /// <summary>
        /// TF_WITHTAG reads the text as markup: mark elements raise OnTTSBookmark with their name,
        /// and the tags are not reported as words.
        /// </summary>
        TF_WITHTAG = 2,
    }

    /// <summary>
    /// Generated interface _ITextToSpeechEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C1D378DB-D1AA-4D74-8DA4-4E73495C3BB8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITextToSpeechEvents
    {
        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSStart().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSStart();

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSEnd().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSEnd();

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSWord([In] int nStart, [In] int nLength).
        /// </summary>
        /// <param name="nStart">Argument 1.</param>
        /// <param name="nLength">Argument 2.</param>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSWord([System.Runtime.InteropServices.InAttribute()] int nStart, [System.Runtime.InteropServices.InAttribute()] int nLength);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSSentence([In] int nStart, [In] int nLength).
        /// </summary>
        /// <param name="nStart">Argument 1.</param>
        /// <param name="nLength">Argument 2.</param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSSentence([System.Runtime.InteropServices.InAttribute()] int nStart, [System.Runtime.InteropServices.InAttribute()] int nLength);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSProgress([In] int nPercent).
        /// </summary>
        /// <param name="nPercent">Argument 1.</param>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSProgress([System.Runtime.InteropServices.InAttribute()] int nPercent);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSBookmark([In] string strBookmark).
        /// </summary>
        /// <param name="strBookmark">Argument 1.</param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSBookmark([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookmark);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSPhoneme([In] int nDuration, [In] int nNextPhoneme, [In] int bStress, [In] int nCurPhoneme).
        /// </summary>
        /// <param name="nDuration">Argument 1.</param>
        /// <param name="nNextPhoneme">Argument 2.</param>
        /// <param name="bStress">Argument 3.</param>
        /// <param name="nCurPhoneme">Argument 4.</param>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSPhoneme([System.Runtime.InteropServices.InAttribute()] int nDuration, [System.Runtime.InteropServices.InAttribute()] int nNextPhoneme, [System.Runtime.InteropServices.InAttribute()] int bStress, [System.Runtime.InteropServices.InAttribute()] int nCurPhoneme);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSViseme([In] int nDuration, [In] int nNextViseme, [In] int bStress, [In] int nCurViseme).
        /// </summary>
        /// <param name="nDuration">Argument 1.</param>
        /// <param name="nNextViseme">Argument 2.</param>
        /// <param name="bStress">Argument 3.</param>
        /// <param name="nCurViseme">Argument 4.</param>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSViseme([System.Runtime.InteropServices.InAttribute()] int nDuration, [System.Runtime.InteropServices.InAttribute()] int nNextViseme, [System.Runtime.InteropServices.InAttribute()] int bStress, [System.Runtime.InteropServices.InAttribute()] int nCurViseme);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSAudioLevel([In] int nLevel).
        /// </summary>
        /// <param name="nLevel">Argument 1.</param>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSAudioLevel([System.Runtime.InteropServices.InAttribute()] int nLevel);

        /// <summary>
        /// Generated method void _ITextToSpeechEvents.OnTTSVoiceChange().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTTSVoiceChange();
    }

    /// <summary>
    /// Each delegate must keep the same parameter list as the _ITextToSpeechEvents method it is
    /// named after, because the event provider's sink passes the COM call's arguments to it
    /// unchanged. nLevel stays within 0 to 100 in the tests.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSAudioLevelEventHandler([System.Runtime.InteropServices.InAttribute()] int nLevel);

    /// <summary>
    /// strBookmark is the name attribute of the mark element, for example "here" for &lt;mark
    /// name="here"/&gt;.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSBookmarkEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookmark);

    /// <summary>
    /// OnTTSEnd is raised even when StopTTS cuts the speech short, so waiting on it is the one way
    /// to detect completion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSEndEventHandler();

    /// <summary>
    /// bStress is an int as in the source interface; changing it to bool would change the marshaled
    /// signature.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSPhonemeEventHandler([System.Runtime.InteropServices.InAttribute()] int nDuration, [System.Runtime.InteropServices.InAttribute()] int nNextPhoneme, [System.Runtime.InteropServices.InAttribute()] int bStress, [System.Runtime.InteropServices.InAttribute()] int nCurPhoneme);

    /// <summary>
    /// A full pass ends with nPercent equal to 100, and a stopped pass never reports 100.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSProgressEventHandler([System.Runtime.InteropServices.InAttribute()] int nPercent);

    /// <summary>
    /// nStart and nLength index into the text given to Speak. For "Hello there. How are you?" the
    /// sentences are (0, 12) and (13, 12).
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSSentenceEventHandler([System.Runtime.InteropServices.InAttribute()] int nStart, [System.Runtime.InteropServices.InAttribute()] int nLength);

    /// <summary>
    /// OnTTSStart comes before any other event of a Speak call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSStartEventHandler();

    /// <summary>
    /// The parameters follow the same layout as OnTTSPhoneme, so the same int-for-bStress rule
    /// applies.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSVisemeEventHandler([System.Runtime.InteropServices.InAttribute()] int nDuration, [System.Runtime.InteropServices.InAttribute()] int nNextViseme, [System.Runtime.InteropServices.InAttribute()] int bStress, [System.Runtime.InteropServices.InAttribute()] int nCurViseme);

    /// <summary>
    /// Raised by SetVoiceByName with a known name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSVoiceChangeEventHandler();

    /// <summary>
    /// Offsets exclude punctuation: "Hello" is (0, 5) and "there" is (6, 5). With TF_WITHTAG they
    /// count the tag characters too, so "Hello" in "&lt;speak&gt;Hello ..." starts at 7.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITextToSpeechEvents_OnTTSWordEventHandler([System.Runtime.InteropServices.InAttribute()] int nStart, [System.Runtime.InteropServices.InAttribute()] int nLength);
    /// <summary>
    /// Generated event interface _ITextToSpeechEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(Interop.TTSObj._ITextToSpeechEvents), typeof(Interop.TTSObj._ITextToSpeechEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ITextToSpeechEvents_Event
    {
        /// <summary>
        /// The ComEventInterface attribute above names the provider type, and the tests create that
        /// type by reflection. Adding a handler connects it to the COM object, removing it
        /// disconnects it, and disposing the provider drops every handler.
        /// </summary>
        event Interop.TTSObj._ITextToSpeechEvents_OnTTSStartEventHandler OnTTSStart;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSEndEventHandler OnTTSEnd;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSWordEventHandler OnTTSWord;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSSentenceEventHandler OnTTSSentence;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSProgressEventHandler OnTTSProgress;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSBookmarkEventHandler OnTTSBookmark;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSPhonemeEventHandler OnTTSPhoneme;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSVisemeEventHandler OnTTSViseme;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSAudioLevelEventHandler OnTTSAudioLevel;

        event Interop.TTSObj._ITextToSpeechEvents_OnTTSVoiceChangeEventHandler OnTTSVoiceChange;
    }
}
#pragma warning restore 1591
