/*
 * Declares the managed COM interop surface for a type library: dispatch and IUnknown interfaces,
 * the coclasses that create them, enums and layout structs, and the plumbing that turns COM
 * connection-point events into .NET events. When managed code adds a handler to OnChange or
 * OnClick on a coclass, the runtime routes it, through the ComEventInterface attribute, to an
 * event provider. The provider fetches the source's connection point once and advises one sink
 * helper per handler. The COM source then calls the sink through IDispatch, and the sink invokes
 * its stored delegate. Each provider keeps its connection point and sink list under lock(this),
 * shared by add, remove, Dispose and the finalizer.
 */
#pragma warning disable 1591

namespace MSExchangeLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;
    
    
    /// <summary>
    /// Sink object passed to the audio-notes source through Advise. With ClassInterface None it
    /// exposes only _IAudioNotesEvents, so the source reaches OnChange by dispatch id. The provider
    /// creates one instance per subscribed handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAudioNotesEvents_SinkHelper : _IAudioNotesEvents
    {
        
        /// <summary>
        /// Handler this sink forwards to. The provider assigns it only after Advise has succeeded,
        /// so it is null for a short window in which the source can already call in.
        /// </summary>
        public _IAudioNotesEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        /// Cookie returned by Advise. Unadvise needs this value to disconnect exactly this sink and
        /// leave the other sinks advised on the same connection point connected. It stays 0 until
        /// Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source when the notes change. It forwards to the single delegate held
        /// by this sink, so each subscription gets its own callback path.
        /// </summary>
        public void OnChange()
        {
            // Covers the window between Advise and the delegate assignment: an event arriving then
            // is dropped instead of throwing a NullReferenceException.
            if ((this.m_OnChangeDelegate != null))
            {
                this.m_OnChangeDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so within this assembly only the provider creates sinks and fills the cookie
        /// and delegate itself.
        /// </summary>
        internal _IAudioNotesEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChangeDelegate = null;
        }
    }
    
    // Handles _IAudioNotesEvents_Event connection and disconnection on behalf of the event source
    internal sealed partial class _IAudioNotesEvents_EventProvider : _IAudioNotesEvents_Event, IDisposable
    {
        
        // The connection point container of the event source
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // The list of sinks that have been advised on the source
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The connection point associated with the source interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Initializes the connection to the source interface
        private void Init()
        {
            // Query for the connection point associated with the source interface
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The Guid attribute on _IAudioNotesEvents selects which of the container's connection
            // points to fetch.
            System.Guid eventGuid = typeof(_IAudioNotesEvents).GUID;
            // If the container has no such connection point, the failure comes back as an
            // exception out of the add accessor, and both fields keep their old values.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // Assigned only after the connection point is found, so a non-null m_ConnectionPoint
            // always comes with a list. A fresh list on each Init lets a subscription that follows
            // a full teardown start clean.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add advises a separate sink, even for a delegate that is already subscribed. Adding
        /// the same handler twice makes it run twice per event, and one remove drops only one of
        /// those sinks.
        /// </summary>
        public event _IAudioNotesEvents_OnChangeEventHandler OnChange
        {
            add
            {
                // The same lock is taken by remove and by the finalizer body, so concurrent
                // subscribe, unsubscribe and teardown on one provider do not interleave over the
                // list and connection point.
                lock (this)
                {
                    _IAudioNotesEvents_SinkHelper pSink;
                    // The connection point is null before the first add and again after the last
                    // remove has released it. Either way it is fetched again here.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSink = new _IAudioNotesEvents_SinkHelper();
                    // Start listening for events on the source using the connection point
                    int dwCookie = 0;
                    // Advise runs before the sink is stored. If Advise throws, the sink never
                    // enters the list and the handler is not kept.
                    this.m_ConnectionPoint.Advise(pSink, out dwCookie);
                    pSink.m_dwCookie = dwCookie;
                    // Save the helper class for future use
                    pSink.m_OnChangeDelegate = value;
                    // The list keeps subscription order. remove scans from the front, so among
                    // equal delegates the earliest subscription is removed first.
                    this.m_aEventSinkHelpers.Add(pSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // The list is null before any add and after the last sink has gone. Removing a
                    // handler then, or removing one that was never added, does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Search for the specified delegate using the EventSinkHelper class
                        int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                        // The count is read once before the loop. This holds only because the loop
                        // breaks straight after RemoveAt, so the shrunk list is never indexed with
                        // the old bound.
                        for (int dwEventSinkHelperIndex = 0; (dwEventSinkHelperIndex < dwEventSinkHelperCount); dwEventSinkHelperIndex = (dwEventSinkHelperIndex + 1))
                        {
                            _IAudioNotesEvents_SinkHelper pSink = ((_IAudioNotesEvents_SinkHelper)(this.m_aEventSinkHelpers[dwEventSinkHelperIndex]));
                            // Delegate equality compares target and method, so a different
                            // delegate instance wrapping the same method on the same object still
                            // matches.
                            if (((pSink.m_OnChangeDelegate != null) 
                                        && pSink.m_OnChangeDelegate.Equals(value)))
                            {
                                // Remove the EventSinkHelper from the list and stop listening for events
                                this.m_aEventSinkHelpers.RemoveAt(dwEventSinkHelperIndex);
                                // The sink leaves the list before Unadvise is called, so it is out
                                // of the list even if Unadvise throws. The count tested next is
                                // the count before removal: with two sinks the first remove sees 2
                                // and keeps the connection point, and the next remove sees 1 and
                                // tears it down.
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                // If this is the last EventSinkHelper then clean up the EventProvider
                                if ((dwEventSinkHelperCount == 1))
                                {
                                    // Releases the runtime wrapper for the connection point and
                                    // resets both fields. The container reference is kept, so a
                                    // later add can call Init and connect again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first matching sink is removed per call.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the source does not implement
        /// IConnectionPointContainer. No connection is made until the first handler is added.
        /// </summary>
        public _IAudioNotesEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Takes the same lock as the accessors. The body runs only while a connection point is
        /// held, which means at least one handler is still subscribed.
        /// </summary>
        ~_IAudioNotesEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvises every sink still in the list, then cleans up as remove does after the
                // last handler. A finalizer must not throw, so failures are swallowed.
                if ((this.m_ConnectionPoint != null))
                {
                    // One try covers every Unadvise and the release. If an Unadvise throws
                    // partway, the remaining sinks stay advised and ReleaseComObject is skipped.
                    try
                    {
                        // Safe to read without a null check: m_ConnectionPoint is non-null here,
                        // and Init sets it only together with the list.
                        int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                        for (int dwEventSinkHelperIndex = 0; (dwEventSinkHelperIndex < dwEventSinkHelperCount); dwEventSinkHelperIndex = (dwEventSinkHelperIndex + 1))
                        {
                            _IAudioNotesEvents_SinkHelper pSink = ((_IAudioNotesEvents_SinkHelper)(this.m_aEventSinkHelpers[dwEventSinkHelperIndex]));
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                    catch (System.Exception)
                    {
                    }
                    // Reset whether or not the try block failed, so a second teardown, through
                    // another Dispose call, finds nothing left to do.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        /// <summary>
        /// C# cannot call a finalizer directly, so this looks up Object.Finalize through
        /// reflection. Invoking that virtual method on this instance dispatches to the override
        /// above. SuppressFinalize then stops the garbage collector from running the same teardown
        /// a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for button-bar events, built like the audio-notes sink, except that the callback
    /// carries the button id as a plain int.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IButtonBarEvents_SinkHelper : _IButtonBarEvents
    {
        
        /// <summary>
        /// Handler for clicks, assigned by the provider after Advise. It stays null until then.
        /// </summary>
        public _IButtonBarEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Cookie from Advise. Unadvise uses it to disconnect this sink alone.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The id is passed through unchanged as an int. BUTTON_ID lists 0 to 2 as the ids that
        /// SetButtonLabel and SetButtonDisabled accept.
        /// </summary>
        public void OnClick(int ButtonId)
        {
            // Drops a click that arrives before the provider has stored the delegate.
            if ((this.m_OnClickDelegate != null))
            {
                this.m_OnClickDelegate(ButtonId);
            }
        }
        
        /// <summary>
        /// Only this assembly's provider constructs these sinks.
        /// </summary>
        internal _IButtonBarEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
        }
    }
    
    // Handles _IButtonBarEvents_Event connection and disconnection on behalf of the event source
    internal sealed partial class _IButtonBarEvents_EventProvider : _IButtonBarEvents_Event, IDisposable
    {
        
        // The connection point container of the event source
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // The list of sinks that have been advised on the source
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The connection point associated with the source interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Initializes the connection to the source interface
        private void Init()
        {
            // Query for the connection point associated with the source interface
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The Guid attribute on _IButtonBarEvents picks the button-bar connection point.
            System.Guid eventGuid = typeof(_IButtonBarEvents).GUID;
            // A missing connection point surfaces as an exception from the add accessor, leaving
            // the provider unconnected.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // A new list on each Init, so the list exists whenever the connection point does.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink per add. Subscribing the same handler twice makes it run twice per click.
        /// </summary>
        public event _IButtonBarEvents_OnClickEventHandler OnClick
        {
            add
            {
                // Serializes with remove and the finalizer body on this provider.
                lock (this)
                {
                    _IButtonBarEvents_SinkHelper pSink;
                    // The connection point is null before the first add or after the last remove
                    // released it.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSink = new _IButtonBarEvents_SinkHelper();
                    // Start listening for events on the source using the connection point
                    int dwCookie = 0;
                    // If Advise throws, nothing is stored, and neither the list nor the handler
                    // changes.
                    this.m_ConnectionPoint.Advise(pSink, out dwCookie);
                    pSink.m_dwCookie = dwCookie;
                    // Save the helper class for future use
                    pSink.m_OnClickDelegate = value;
                    // Appended in subscription order, which remove relies on to drop the earliest
                    // match.
                    this.m_aEventSinkHelpers.Add(pSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means no handlers, so the remove is a no-op.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Search for the specified delegate using the EventSinkHelper class
                        int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                        // The old count stays valid as a bound only because the loop exits right
                        // after one removal.
                        for (int dwEventSinkHelperIndex = 0; (dwEventSinkHelperIndex < dwEventSinkHelperCount); dwEventSinkHelperIndex = (dwEventSinkHelperIndex + 1))
                        {
                            _IButtonBarEvents_SinkHelper pSink = ((_IButtonBarEvents_SinkHelper)(this.m_aEventSinkHelpers[dwEventSinkHelperIndex]));
                            if (((pSink.m_OnClickDelegate != null) 
                                        && pSink.m_OnClickDelegate.Equals(value)))
                            {
                                // Remove the EventSinkHelper from the list and stop listening for events
                                this.m_aEventSinkHelpers.RemoveAt(dwEventSinkHelperIndex);
                                // The count was taken before RemoveAt, so the check below treats 1
                                // as the list now being empty and tears the connection down.
                                this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                                // If this is the last EventSinkHelper then clean up the EventProvider
                                if ((dwEventSinkHelperCount == 1))
                                {
                                    // Releases the connection point and resets both fields. The
                                    // container stays so the next add can reconnect.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Removes at most one sink per remove call.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Fails with InvalidCastException if the object is not a connection point container.
        /// Connecting waits for the first add.
        /// </summary>
        public _IButtonBarEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Does work only while a handler is still subscribed. It reuses the lock so it cannot race
        /// an accessor.
        /// </summary>
        ~_IButtonBarEvents_EventProvider()
        {
            lock (this)
            {
                // Unadvises every sink still in the list, then cleans up as remove does after the
                // last handler. A finalizer must not throw, so failures are swallowed.
                if ((this.m_ConnectionPoint != null))
                {
                    // A throwing Unadvise stops the loop and skips the release, but the fields
                    // below are still cleared.
                    try
                    {
                        // Not null here, since the list is set together with the connection point.
                        int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                        for (int dwEventSinkHelperIndex = 0; (dwEventSinkHelperIndex < dwEventSinkHelperCount); dwEventSinkHelperIndex = (dwEventSinkHelperIndex + 1))
                        {
                            _IButtonBarEvents_SinkHelper pSink = ((_IButtonBarEvents_SinkHelper)(this.m_aEventSinkHelpers[dwEventSinkHelperIndex]));
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                    catch (System.Exception)
                    {
                    }
                    // Cleared unconditionally, so running the teardown again is a no-op.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
        
        public void Dispose()
        {
            // Invokes the finalizer body through reflection, because C# gives no direct call to
            // it, then suppresses the garbage collector's own run of it.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Because of CoClass, new AudioNotes() in C# creates an AudioNotesClass. The interface shares
    /// its Guid with IAudioNotes and adds the OnChange event.
    /// </summary>
    [ComImport()]
    [Guid("0D2E8C70-528A-4C40-91C5-B2EFF689E650")]
    [CoClass(typeof(AudioNotesClass))]
    public interface AudioNotes : IAudioNotes, _IAudioNotesEvents_Event
    {
    }
    
    /// <summary>
    /// A ComImport class with extern members: the runtime forwards each call to the underlying COM
    /// object. ComSourceInterfaces names _IAudioNotesEvents as the outgoing interface that OnChange
    /// hooks.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("391F49FE-ACAB-4430-AE6B-C1D6A8AE8B40")]
    [ComSourceInterfaces("MSExchangeLib._IAudioNotesEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AudioNotesClass : IAudioNotes, AudioNotes, _IAudioNotesEvents_Event
    {
        
        /// <summary>
        /// Notes text, marshalled as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        public virtual extern string AudioNotes
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Uses the standard stock dispatch id for the Enabled property instead of a
        /// library-specific one.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure from the COM object comes back as an
        /// exception.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocusOnNotes();
        
        /// <summary>
        /// Adding or removing a handler is routed through _IAudioNotesEvents_Event to
        /// _IAudioNotesEvents_EventProvider.
        /// </summary>
        public virtual extern event _IAudioNotesEvents_OnChangeEventHandler OnChange;
    }
    
    /// <summary>
    /// new AuthDlg() creates an AuthDlgClass through the CoClass attribute.
    /// </summary>
    [ComImport()]
    [Guid("1AAAD041-B805-41A9-B85E-80BF831ECA26")]
    [CoClass(typeof(AuthDlgClass))]
    public interface AuthDlg : IAuthDlg
    {
    }
    
    /// <summary>
    /// A creatable coclass whose single method is served by the COM object.
    /// </summary>
    [ComImport()]
    [Guid("26449CB6-4843-42AA-B6A2-9930889C99F5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AuthDlgClass : IAuthDlg, AuthDlg
    {
        /// <summary>
        /// Sends a server name and receives the user name and password as out BSTRs. The caller
        /// reads both only after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Authenticate([In()] [MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.BStr)] out string pUserName, [MarshalAs(UnmanagedType.BStr)] out string pPassword);
    }
    
    /// <summary>
    /// Ids accepted by the button-bar methods. The values match
    /// __MIDL___MIDL_itf_umoutlookaddin_0000_0002 below, but the two enums are separate types.
    /// </summary>
    public enum BUTTON_ID
    {
        PlayButtonId = 0,
        PlayOnPhoneButtonId = 1,
        EditNotesButtonId = 2,
    }
    
    /// <summary>
    /// new ButtonBar() creates a ButtonBarClass. It also exposes the OnClick event.
    /// </summary>
    [ComImport()]
    [Guid("C3691D6C-A96D-48BE-8A62-192A3D34BAF0")]
    [CoClass(typeof(ButtonBarClass))]
    public interface ButtonBar : IButtonBar, _IButtonBarEvents_Event
    {
    }
    
    /// <summary>
    /// Declares _IButtonBarEvents as its source interface, which OnClick subscribes to through the
    /// button-bar provider.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MSExchangeLib._IButtonBarEvents\0\0")]
    [Guid("8627E73B-B5AA-4643-A3B0-570EDA17E3E7")]
    public class ButtonBarClass : IButtonBar, ButtonBar, _IButtonBarEvents_Event
    {
        
        /// <summary>
        /// Sets the label of one button, picked by BUTTON_ID. The label travels as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetButtonLabel([In()] [ComAliasName("MSExchangeLib.BUTTON_ID")] BUTTON_ID ButtonId, [In()] [MarshalAs(UnmanagedType.BStr)] string pButtonLabel);
        
        /// <summary>
        /// Enables or disables one button. Passing true for bDisabled disables it.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetButtonDisabled([In()] [ComAliasName("MSExchangeLib.BUTTON_ID")] BUTTON_ID ButtonId, [In()] bool bDisabled);
        
        /// <summary>
        /// Handler changes go through _IButtonBarEvents_Event to _IButtonBarEvents_EventProvider.
        /// </summary>
        public virtual extern event _IButtonBarEvents_OnClickEventHandler OnClick;
    }
    
    /// <summary>
    /// new FormRegionContext() creates a FormRegionContextClass.
    /// </summary>
    [ComImport()]
    [Guid("A6823AD1-689E-4864-B426-95928140CE24")]
    [CoClass(typeof(FormRegionContextClass))]
    public interface FormRegionContext : IFormRegionContext
    {
    }
    
    /// <summary>
    /// ComConversionLoss marks that some type information from the library could not be expressed
    /// in this metadata.
    /// </summary>
    [ComImport()]
    [Guid("ECF44975-786E-462F-B02A-CBCCB1A2C4A2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss()]
    public class FormRegionContextClass : IFormRegionContext, FormRegionContext
    {
        
        /// <summary>
        /// Takes the form region as an IDispatch pointer, so any object passed must be reachable
        /// through late binding.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitializeFormRegion([In()] [MarshalAs(UnmanagedType.IDispatch)] object pFormRegion);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unsubscribe();

        /// <summary>
        /// Takes no arguments. The COM object acts on its own state.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlayAudioAttachments();

        /// <summary>
        /// No arguments, and no result beyond success or an exception.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlayMessageOnPhone();

        /// <summary>
        /// Parameterless call into the COM object.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EditNotes();

        /// <summary>
        /// Parameterless call, like the others on this class.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetNotesFocus();
    }
    
    /// <summary>
    /// A dual interface with no coclass here, so instances come from elsewhere. Its ribbon
    /// callbacks each receive the control as an IDispatch object.
    /// </summary>
    [ComImport()]
    [Guid("00063059-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface FormRegionStartupPrivate
    {
        
        /// <summary>
        /// Receives the ribbon object as IDispatch.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ribbon_OnLoad([In()] [MarshalAs(UnmanagedType.IDispatch)] object ribbon);
        
        /// <summary>
        /// Returns an object marshalled as IDispatch for the given control.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Ribbon_GetImage([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);
        
        /// <summary>
        /// Runs the action for the control passed in.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ribbon_DoAction([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);
        
        /// <summary>
        /// The label comes back as a BSTR.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ribbon_GetLabel([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);
        
        /// <summary>
        /// The supertip text comes back as a BSTR.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ribbon_GetSupertip([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);
        
        /// <summary>
        /// Returns a bool for the given control.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Ribbon_GetVisible([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);
        
        /// <summary>
        /// Returns a bool for the given control.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Ribbon_GetEnabled([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);
        
        /// <summary>
        /// Action callback. The control arrives as IDispatch.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlayAttachment_Action([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);

        /// <summary>
        /// Action callback with the same parameter shape as PlayAttachment_Action.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlayOnPhone_Action([In()] [MarshalAs(UnmanagedType.IDispatch)] object pControl);

        /// <summary>
        /// Uses a DispId far outside the 1 to 9 run of its neighbours, and late-bound callers
        /// depend on that exact value. The result is marshalled as a VARIANT. LCID, mode and size
        /// are passed as plain ints.
        /// </summary>
        [DispId(64310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFormRegionStorage([In()] [MarshalAs(UnmanagedType.BStr)] string FormRegionName, [In()] [MarshalAs(UnmanagedType.IDispatch)] object Item, [In()] int LCID, [In()] int FormRegionMode, [In()] int FormRegionSize);

        /// <summary>
        /// Also bound by a high DispId. It receives the form region as IDispatch.
        /// </summary>
        [DispId(64317)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeFormRegionShow([In()] [MarshalAs(UnmanagedType.IDispatch)] object FormRegion);
    }
    
    /// <summary>
    /// Dual and non-extensible, so late-bound callers cannot add members at run time.
    /// </summary>
    [ComImport()]
    [Guid("0D2E8C70-528A-4C40-91C5-B2EFF689E650")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAudioNotes
    {
        
        /// <summary>
        /// DispId 1, a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string AudioNotes
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The standard stock dispatch id for Enabled.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Parameterless method at DispId 3.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFocusOnNotes();
    }
    
    /// <summary>
    /// IUnknown-based, so calls go through the vtable in declaration order rather than by dispatch
    /// id.
    /// </summary>
    [ComImport()]
    [Guid("1AAAD041-B805-41A9-B85E-80BF831ECA26")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAuthDlg
    {
        
        /// <summary>
        /// Both credentials come back as out BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Authenticate([In()] [MarshalAs(UnmanagedType.BStr)] string ServerName, [MarshalAs(UnmanagedType.BStr)] out string pUserName, [MarshalAs(UnmanagedType.BStr)] out string pPassword);
    }
    
    /// <summary>
    /// Dual interface for the button bar. Its event interface is declared separately.
    /// </summary>
    [ComImport()]
    [Guid("C3691D6C-A96D-48BE-8A62-192A3D34BAF0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IButtonBar
    {
        
        /// <summary>
        /// The BUTTON_ID argument travels as its underlying int value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetButtonLabel([In()] [ComAliasName("MSExchangeLib.BUTTON_ID")] BUTTON_ID ButtonId, [In()] [MarshalAs(UnmanagedType.BStr)] string pButtonLabel);
        
        /// <summary>
        /// A true value for bDisabled disables the button.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetButtonDisabled([In()] [ComAliasName("MSExchangeLib.BUTTON_ID")] BUTTON_ID ButtonId, [In()] bool bDisabled);
    }
    
    /// <summary>
    /// ComConversionLoss here matches the coclass. It shares its Guid with the FormRegionContext
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("A6823AD1-689E-4864-B426-95928140CE24")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss()]
    public interface IFormRegionContext
    {
        
        /// <summary>
        /// The form region is passed as IDispatch.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitializeFormRegion([In()] [MarshalAs(UnmanagedType.IDispatch)] object pFormRegion);
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unsubscribe();
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlayAudioAttachments();
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlayMessageOnPhone();
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditNotes();
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetNotesFocus();
    }
    
    /// <summary>
    /// All three properties use the standard negative stock-property dispatch ids, with int values
    /// read and written through get and set.
    /// </summary>
    [ComImport()]
    [Guid("B920937B-422F-4BE9-B923-9000E4BEBEEC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IOptionsPropPage
    {
        
        /// <summary>
        /// Stock id for BackStyle.
        /// </summary>
        [DispId(-502)]
        int BackStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Stock id for MousePointer.
        /// </summary>
        [DispId(-521)]
        int MousePointer
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Stock id for ReadyState. A setter is declared here as well.
        /// </summary>
        [DispId(-525)]
        int ReadyState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }
    
    /// <summary>
    /// IUnknown-based, so the order of these three methods fixes their vtable slots.
    /// </summary>
    [ComImport()]
    [Guid("6EBD41F8-20FA-4520-9DD4-72B92B4E03C6")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlayOnPhoneDlg
    {
        
        /// <summary>
        /// The item kind comes from PLAY_ITEM_TYPE. The entry id, subject and sent line are each
        /// passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PlayOnPhone([In()] [ComAliasName("MSExchangeLib.PLAY_ITEM_TYPE")] PLAY_ITEM_TYPE PlayItemType, [In()] [MarshalAs(UnmanagedType.BStr)] string pEntryId, [In()] [MarshalAs(UnmanagedType.BStr)] string pSubjectLine, [In()] [MarshalAs(UnmanagedType.BStr)] string pSentLine);
        
        /// <summary>
        /// The result is written into the int the caller passes by reference, not returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsVisible(ref int pb);
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Close();
    }
    
    /// <summary>
    /// Item kinds for PlayOnPhone. The values match __MIDL___MIDL_itf_umoutlookaddin_0000_0003,
    /// which is a separate type.
    /// </summary>
    public enum PLAY_ITEM_TYPE
    {
        MailItemType = 0,
        NormalGreetingType = 1,
        OofGreetingType = 2,
    }
    
    /// <summary>
    /// new PlayOnPhoneDlg() creates a PlayOnPhoneDlgClass.
    /// </summary>
    [ComImport()]
    [Guid("6EBD41F8-20FA-4520-9DD4-72B92B4E03C6")]
    [CoClass(typeof(PlayOnPhoneDlgClass))]
    public interface PlayOnPhoneDlg : IPlayOnPhoneDlg
    {
    }
    
    /// <summary>
    /// Its members forward to the COM object in the same order as IPlayOnPhoneDlg.
    /// </summary>
    [ComImport()]
    [Guid("D50FED35-0A08-4B17-B3E0-A8DD0EDE375D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PlayOnPhoneDlgClass : IPlayOnPhoneDlg, PlayOnPhoneDlg
    {
        
        /// <summary>
        /// The enum argument travels as its int value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlayOnPhone([In()] [ComAliasName("MSExchangeLib.PLAY_ITEM_TYPE")] PLAY_ITEM_TYPE PlayItemType, [In()] [MarshalAs(UnmanagedType.BStr)] string pEntryId, [In()] [MarshalAs(UnmanagedType.BStr)] string pSubjectLine, [In()] [MarshalAs(UnmanagedType.BStr)] string pSentLine);
        
        /// <summary>
        /// Writes its result into pb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsVisible(ref int pb);
        
        /// <summary>
        /// No arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }
    
    /// <summary>
    /// Handler type for OnChange. ComVisible false keeps it out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAudioNotesEvents_OnChangeEventHandler();
    
    /// <summary>
    /// Pure dispatch interface: the source calls OnChange on each sink through IDispatch using
    /// DispId 1.
    /// </summary>
    [ComImport()]
    [Guid("CFE642B0-FC08-4E87-9B28-723D13FDAEA7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAudioNotesEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChange();
    }
    
    /// <summary>
    /// Points the runtime at _IAudioNotesEvents_EventProvider to manage connections for this event
    /// interface.
    /// </summary>
    [ComEventInterface(typeof(_IAudioNotesEvents), typeof(_IAudioNotesEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAudioNotesEvents_Event
    {
        
        /// <summary>
        /// Backed by the provider's add and remove accessors.
        /// </summary>
        event _IAudioNotesEvents_OnChangeEventHandler OnChange;
    }
    
    /// <summary>
    /// Handler type for clicks. The id is an int, not BUTTON_ID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IButtonBarEvents_OnClickEventHandler(int ButtonId);
    
    /// <summary>
    /// Dispatch-only source interface for button clicks.
    /// </summary>
    [ComImport()]
    [Guid("B614696F-32C3-48EB-AFAF-E10625CA1CF4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IButtonBarEvents
    {
        
        /// <summary>
        /// The click reaches the sink as DispId 1 with the button id.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick(int ButtonId);
    }
    
    /// <summary>
    /// Maps this event interface to _IButtonBarEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IButtonBarEvents), typeof(_IButtonBarEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IButtonBarEvents_Event
    {
        
        /// <summary>
        /// Handled by the provider's accessors.
        /// </summary>
        event _IButtonBarEvents_OnClickEventHandler OnClick;
    }
    
    /// <summary>
    /// Sequential layout with 4-byte packing: fContext comes first, followed by the union u.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle
    {
        
        /// <summary>
        /// An int flag that comes before the handle union.
        /// </summary>
        public int fContext;
        
        /// <summary>
        /// A union whose members all start at offset 0.
        /// </summary>
        public __MIDL_IWinTypes_0009 u;
    }
    
    /// <summary>
    /// With explicit layout, both fields start at offset 0, so the struct is 4 bytes and writing
    /// one field overwrites the other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        
        /// <summary>
        /// Shares its storage with hRemote.
        /// </summary>
        [FieldOffset(0)]
        public int hInproc;
        
        /// <summary>
        /// Same bytes as hInproc.
        /// </summary>
        [FieldOffset(0)]
        public int hRemote;
    }
    
    /// <summary>
    /// Same names and values as BUTTON_ID, but it is a distinct type, so converting between the two
    /// needs a cast.
    /// </summary>
    public enum __MIDL___MIDL_itf_umoutlookaddin_0000_0002
    {
        
        /// <summary>
        /// Same value as BUTTON_ID.PlayButtonId.
        /// </summary>
        PlayButtonId = 0,
        
        /// <summary>
        /// Same value as BUTTON_ID.PlayOnPhoneButtonId.
        /// </summary>
        PlayOnPhoneButtonId = 1,
        
        /// <summary>
        /// Same value as BUTTON_ID.EditNotesButtonId.
        /// </summary>
        EditNotesButtonId = 2,
    }
    
    /// <summary>
    /// Mirrors PLAY_ITEM_TYPE value for value, as a separate type.
    /// </summary>
    public enum __MIDL___MIDL_itf_umoutlookaddin_0000_0003
    {
        
        /// <summary>
        /// Same value as PLAY_ITEM_TYPE.MailItemType.
        /// </summary>
        MailItemType = 0,
        
        /// <summary>
        /// Same value as PLAY_ITEM_TYPE.NormalGreetingType.
        /// </summary>
        NormalGreetingType = 1,
        
        /// <summary>
        /// Same value as PLAY_ITEM_TYPE.OofGreetingType.
        /// </summary>
        OofGreetingType = 2,
    }
}
