#pragma warning disable 1591

namespace Interop.TTSObj
{
    /// <summary>
    /// ComImport with a Guid means that constructing this class with new asks COM to create the
    /// object by that class id, and FCanCreate marks it as creatable. ClassInterfaceType.None stops
    /// the runtime from exposing a class interface of its own. ComSourceInterfaces names
    /// _ITextToSpeechEvents as the outgoing callback interface, in the attribute's null-separated
    /// list form.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.TTSObj._ITextToSpeechEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("A5584957-EF07-419C-BACD-9931F1256D92")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CTextToSpeechClass : ITextToSpeech, CTextToSpeech, _ITextToSpeechEvents_Event
    {
        /// <summary>
        /// strText is marshaled as a BSTR and nFlag passes through as the TTSFLAG enum value. The
        /// DispId is the dispatch id that late-bound callers use, so it has to match the COM side.
        /// A failing HRESULT from the COM object is raised by the runtime as an exception here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Speak([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, [global::System.Runtime.InteropServices.InAttribute()] Interop.TTSObj.TTSFLAG nFlag);
        
        /// <summary>
        /// Both strings go across as BSTRs with no managed check, so whatever path strFile holds
        /// reaches the COM object unchanged, relative or not.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SpeakToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, [global::System.Runtime.InteropServices.InAttribute()] Interop.TTSObj.TTSFLAG nFlag);
        
        /// <summary>
        /// Takes no arguments and returns nothing managed; any state it affects lives entirely
        /// inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopTTS();
        
        /// <summary>
        /// Like StopTTS, this goes straight to the COM object, and no managed field records whether
        /// speech is paused.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        
        /// <summary>
        /// Has no managed pairing with Pause; calling it without a prior Pause is left entirely to
        /// the COM object to handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume();
        
        /// <summary>
        /// The BSTR that comes back is converted to a managed string. Valid values of nIndex are
        /// not checked here, so an out-of-range index is decided on the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVoiceName([global::System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// strCode is passed through as a BSTR, and nothing in managed code looks at or keeps its
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCode);
        
        /// <summary>
        /// Takes two BSTR strings and a bool. The bool has no MarshalAs, so it uses the runtime's
        /// default COM marshaling for bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Mp3ToSWF([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strMp3, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSWF, [global::System.Runtime.InteropServices.InAttribute()] bool bLoop);
        
        /// <summary>
        /// strName is handed over unchanged as a BSTR; no managed list of voices is consulted
        /// before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVoiceByName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        
        /// <summary>
        /// Event add and remove are InternalCall too, so subscribing on this class goes through the
        /// runtime's COM event support rather than a managed backing field.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSStartEventHandler OnTTSStart;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSEndEventHandler OnTTSEnd;
        
        /// <summary>
        /// Handlers for this event receive two ints, which the sink helper passes along unchanged.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSWordEventHandler OnTTSWord;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSSentenceEventHandler OnTTSSentence;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSProgressEventHandler OnTTSProgress;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSBookmarkEventHandler OnTTSBookmark;
        
        /// <summary>
        /// Handlers for this event receive four ints in the order the COM object supplies them.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSPhonemeEventHandler OnTTSPhoneme;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSVisemeEventHandler OnTTSViseme;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSAudioLevelEventHandler OnTTSAudioLevel;
        
        /// <summary>
        /// This is the last of the ten events, and each of them has a matching delegate field in
        /// _ITextToSpeechEvents_SinkHelper and an accessor pair in the event provider.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event Interop.TTSObj._ITextToSpeechEvents_OnTTSVoiceChangeEventHandler OnTTSVoiceChange;
    }
    
    /// <summary>
    /// A helper implements the callback interface so the COM object can call it through the
    /// connection point. Each instance is created for a single subscription and has exactly one of
    /// its ten delegate fields set. As a result it reacts to only one kind of callback and ignores
    /// the other nine.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ITextToSpeechEvents_SinkHelper : Interop.TTSObj._ITextToSpeechEvents
    {
        /// <summary>
        /// Receives the cookie from IConnectionPoint.Advise. Unadvise needs this same value later
        /// to detach the helper, and it stays 0 until Advise fills it.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Each delegate field starts null and is set by the provider's add accessor for the
        /// matching event. The remove accessor compares against the same field to find the helper.
        /// </summary>
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSStartEventHandler m_OnTTSStartDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSEndEventHandler m_OnTTSEndDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSWordEventHandler m_OnTTSWordDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSSentenceEventHandler m_OnTTSSentenceDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSProgressEventHandler m_OnTTSProgressDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSBookmarkEventHandler m_OnTTSBookmarkDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSPhonemeEventHandler m_OnTTSPhonemeDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSVisemeEventHandler m_OnTTSVisemeDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSAudioLevelEventHandler m_OnTTSAudioLevelDelegate = null;
        
        public Interop.TTSObj._ITextToSpeechEvents_OnTTSVoiceChangeEventHandler m_OnTTSVoiceChangeDelegate = null;
        
        /// <summary>
        /// Internal, so only code in this assembly creates helpers, which it does in the provider's
        /// add accessors.
        /// </summary>
        internal _ITextToSpeechEvents_SinkHelper()
        {
        }
        
        /// <summary>
        /// The COM object calls every method of the interface on every advised helper. For example,
        /// a helper made for OnTTSWord also receives OnTTSStart, and this null check makes it
        /// ignore that call.
        /// </summary>
        public void OnTTSStart()
        {
            if ((null != this.m_OnTTSStartDelegate))
            {
                this.m_OnTTSStartDelegate();
            }
        }
        
        /// <summary>
        /// Same null-checked forwarding as OnTTSStart, for the end callback.
        /// </summary>
        public void OnTTSEnd()
        {
            if ((null != this.m_OnTTSEndDelegate))
            {
                this.m_OnTTSEndDelegate();
            }
        }
        
        /// <summary>
        /// nStart and nLength are forwarded exactly as received, with no range check.
        /// </summary>
        public void OnTTSWord(int nStart, int nLength)
        {
            if ((null != this.m_OnTTSWordDelegate))
            {
                this.m_OnTTSWordDelegate(nStart, nLength);
            }
        }
        
        /// <summary>
        /// Forwards its two ints unchanged, in the same way as OnTTSWord.
        /// </summary>
        public void OnTTSSentence(int nStart, int nLength)
        {
            if ((null != this.m_OnTTSSentenceDelegate))
            {
                this.m_OnTTSSentenceDelegate(nStart, nLength);
            }
        }
        
        /// <summary>
        /// nPercent is passed straight through, and no clamping to any range happens here.
        /// </summary>
        public void OnTTSProgress(int nPercent)
        {
            if ((null != this.m_OnTTSProgressDelegate))
            {
                this.m_OnTTSProgressDelegate(nPercent);
            }
        }
        
        /// <summary>
        /// The string arrives already marshaled by the runtime and is handed over unchanged.
        /// </summary>
        public void OnTTSBookmark(string strBookmark)
        {
            if ((null != this.m_OnTTSBookmarkDelegate))
            {
                this.m_OnTTSBookmarkDelegate(strBookmark);
            }
        }
        
        /// <summary>
        /// bStress is an int, not a bool, so the value reaches the handler without conversion,
        /// alongside the other three ints in the same order.
        /// </summary>
        public void OnTTSPhoneme(int nDuration, int nNextPhoneme, int bStress, int nCurPhoneme)
        {
            if ((null != this.m_OnTTSPhonemeDelegate))
            {
                this.m_OnTTSPhonemeDelegate(nDuration, nNextPhoneme, bStress, nCurPhoneme);
            }
        }
        
        /// <summary>
        /// Mirrors OnTTSPhoneme's argument handling, for the viseme callback.
        /// </summary>
        public void OnTTSViseme(int nDuration, int nNextViseme, int bStress, int nCurViseme)
        {
            if ((null != this.m_OnTTSVisemeDelegate))
            {
                this.m_OnTTSVisemeDelegate(nDuration, nNextViseme, bStress, nCurViseme);
            }
        }
        
        /// <summary>
        /// nLevel is forwarded unchanged.
        /// </summary>
        public void OnTTSAudioLevel(int nLevel)
        {
            if ((null != this.m_OnTTSAudioLevelDelegate))
            {
                this.m_OnTTSAudioLevelDelegate(nLevel);
            }
        }
        
        /// <summary>
        /// A callback with no arguments, null-checked like the others.
        /// </summary>
        public void OnTTSVoiceChange()
        {
            if ((null != this.m_OnTTSVoiceChangeDelegate))
            {
                this.m_OnTTSVoiceChangeDelegate();
            }
        }
    }
    
    internal sealed partial class _ITextToSpeechEvents_EventProvider : Interop.TTSObj._ITextToSpeechEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Null before the first subscription and again after the last removal or Dispose. The add
        /// accessors test it to decide whether Init must run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Holds one helper per successful add, for all ten events together. It is created and
        /// cleared together with m_ConnectionPoint, so the two are null or non-null at the same
        /// time.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set once by the constructor and never cleared, which lets Init look the connection point
        /// up again after it has been released.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Init is only called from add accessors while they hold the lock, and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        void Init()
        {
            // typeof(...).GUID reads the interface id declared on _ITextToSpeechEvents. That id is
            // how the container picks the right connection point.
            global::System.Guid iid = typeof(Interop.TTSObj._ITextToSpeechEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            // A new list is made each time Init runs; by then any earlier list has already been
            // set to null.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Accessors for OnTTSStart. Every other event below follows the same steps with its own
        /// delegate field.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSStartEventHandler OnTTSStart
        {
            add
            {
                // All accessors and Finalize lock this same object, so adds, removals and teardown
                // on the shared fields cannot interleave.
                lock (this)
                {
                    // Lazy setup: the first handler for any event triggers the lookup, and so does
                    // the first handler after a full release.
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    // A new helper is made for every add, so adding the same delegate twice
                    // registers two sinks and the handler runs twice per callback.
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    // Advise runs before the delegate is stored. A callback that arrives in
                    // between finds the field null and is dropped. If Advise throws, the helper is
                    // never added to the list.
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSStartDelegate = value;
                    // Only helpers that were successfully advised end up in the list, and each one
                    // carries the cookie that remove and Finalize use.
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            // Removal finds the first helper whose OnTTSStart delegate equals value and detaches
            // only that one. Removing a handler that was never added, or removing after teardown,
            // does nothing.
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        // count is the size before removal. The loop breaks right after RemoveAt,
                        // so the indexes that shift down are never read.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method, so a different delegate
                            // instance wrapping the same method still matches. Helpers made for
                            // other events hold null here and are skipped.
                            if (((null != helper.m_OnTTSStartDelegate) 
                                        && helper.m_OnTTSStartDelegate.Equals(value)))
                            {
                                // The helper is removed from the list before Unadvise. If Unadvise
                                // throws, the helper is already out of the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The check tests the size before removal, so it is true only when
                                // the list has just become empty. For example, with two helpers
                                // the first removal sees count 2 and keeps the connection point,
                                // and the next removal sees count 1 and releases it. Because all
                                // ten events share one list, the connection stays open while any
                                // event still has a handler.
                                if ((1 >= count))
                                {
                                    // Drops the runtime's reference to the connection point, and
                                    // the next lines clear both fields so a later add goes through
                                    // Init again.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSEnd, storing and matching m_OnTTSEndDelegate on the helper.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSEndEventHandler OnTTSEnd
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    // Same order as in OnTTSStart: create the helper, advise, store the delegate,
                    // then record it.
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSEndDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created for OnTTSEnd have this field set, so handlers
                            // of other events never match here.
                            if (((null != helper.m_OnTTSEndDelegate) 
                                        && helper.m_OnTTSEndDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Tests the list size before removal, across all events, exactly
                                // as in OnTTSStart.
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSWord; the stored delegate later receives the two ints forwarded by
        /// the helper.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSWordEventHandler OnTTSWord
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    // The cookie is written straight into the helper's public field, so the helper
                    // carries its own cookie for Unadvise.
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSWordDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Equal delegates added twice sit in two helpers, so each removal
                            // detaches one of them, starting with the earlier one.
                            if (((null != helper.m_OnTTSWordDelegate) 
                                        && helper.m_OnTTSWordDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSSentence, using m_OnTTSSentenceDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSSentenceEventHandler OnTTSSentence
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    // If no connection point exists yet, the Init call just above has already set
                    // it, so Advise has a target.
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSSentenceDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSSentenceDelegate) 
                                        && helper.m_OnTTSSentenceDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie comes from the helper being removed, so only that one
                                // sink is detached.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSProgress, using m_OnTTSProgressDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSProgressEventHandler OnTTSProgress
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    // The handler is stored after Advise, so progress callbacks that arrive before
                    // this line are not delivered to it.
                    helper.m_OnTTSProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSProgressDelegate) 
                                        && helper.m_OnTTSProgressDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releases the shared connection point only once this removal has
                                // emptied the list.
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSBookmark, using m_OnTTSBookmarkDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSBookmarkEventHandler OnTTSBookmark
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSBookmarkDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    // The list is null before any add and after a full release; in that case
                    // remove returns without touching the connection point.
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSBookmarkDelegate) 
                                        && helper.m_OnTTSBookmarkDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSPhoneme, using m_OnTTSPhonemeDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSPhonemeEventHandler OnTTSPhoneme
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    // Exactly one delegate field is set on this helper, and the remove accessor
                    // relies on that when it matches.
                    helper.m_OnTTSPhonemeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSPhonemeDelegate) 
                                        && helper.m_OnTTSPhonemeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSViseme, using m_OnTTSVisemeDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSVisemeEventHandler OnTTSViseme
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSVisemeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        // The count includes helpers for every event, not just viseme ones, and
                        // that total is what the release check below tests.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSVisemeDelegate) 
                                        && helper.m_OnTTSVisemeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSAudioLevel, using m_OnTTSAudioLevelDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSAudioLevelEventHandler OnTTSAudioLevel
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSAudioLevelDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSAudioLevelDelegate) 
                                        && helper.m_OnTTSAudioLevelDelegate.Equals(value)))
                            {
                                // The list entry is removed first, then the COM side is told to
                                // stop calling this helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accessors for OnTTSVoiceChange, using m_OnTTSVoiceChangeDelegate.
        /// </summary>
        public event Interop.TTSObj._ITextToSpeechEvents_OnTTSVoiceChangeEventHandler OnTTSVoiceChange
        {
            add
            {
                lock (this)
                {
                    if ((null == this.m_ConnectionPoint))
                    {
                        this.Init();
                    }
                    Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = new Interop.TTSObj._ITextToSpeechEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTTSVoiceChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((null != this.m_aEventSinkHelpers))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1))
                        {
                            Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnTTSVoiceChangeDelegate) 
                                        && helper.m_OnTTSVoiceChangeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // After Unadvise the COM object no longer calls this helper, even
                                // though other helpers may remain advised.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The constructor only stores the container and makes no COM connection; that waits for
        /// the first event subscription.
        /// </summary>
        public _ITextToSpeechEvents_EventProvider(object pContainer)
        {
            // For a COM object this cast queries for IConnectionPointContainer. It throws
            // InvalidCastException if the object does not support that interface.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// An ordinary public method, called by Dispose, that detaches every helper and releases
        /// the connection point. When nothing is connected it does nothing, so calling it twice is
        /// harmless.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if ((null != this.m_ConnectionPoint))
                {
                    // The list is non-null here because Init sets it together with
                    // m_ConnectionPoint, and every path that clears one clears the other.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1))
                    {
                        Interop.TTSObj._ITextToSpeechEvents_SinkHelper helper = ((Interop.TTSObj._ITextToSpeechEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each helper is unadvised by its own cookie, whichever event it was
                        // created for. The helpers are not removed one by one because the whole
                        // list is dropped below.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // After release both fields go back to null, the same state as before the
                    // first subscription.
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// The container is kept after Dispose, so adding a handler afterwards runs Init and
        /// connects again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Tells the garbage collector to skip finalization for this object once it has been
            // disposed.
            global::System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Nine formats, each given an explicit value from 0 to 8. Reordering the members would not
    /// change their numbers, but editing a value would change what that member carries.
    /// </summary>
    public enum FILEFORMAT
    {
        /// <summary>
        /// 0 is also the value of default(FILEFORMAT), so an unset variable of this type reads as
        /// FF_WAVE.
        /// </summary>
        FF_WAVE = 0,
        
        FF_MP3 = 1,
        
        FF_WMA = 2,
        
        FF_OGG = 3,
        
        FF_VOX = 4,
        
        FF_AU = 5,
        
        FF_AIFF = 6,
        
        FF_MP4 = 7,
        
        FF_FLAC = 8,
    }
    
    #pragma warning restore 1591
}
