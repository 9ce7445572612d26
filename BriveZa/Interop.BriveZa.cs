/*
 * Declares managed wrappers for a COM object. InstantHelpClass is the imported class, _InstantHelp
 * is its dual interface of methods and indexed properties, and InstantHelp lets callers write new
 * InstantHelp() to create the class through CoClass. Each call goes through the runtime callable
 * wrapper to the COM object, by vtable slot or by DispId. For events, the __InstantHelp_Event
 * marker leads to __InstantHelp_EventProvider, which finds the connection point for the sink IID
 * in Init and unadvises each sink's cookie on teardown; __InstantHelp_SinkHelper holds that
 * cookie.
 */
namespace BriveZa
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
	/// <summary>
	/// Sink object for the event connection point; it implements the empty dispatch interface
	/// __InstantHelp, so it declares no handlers of its own.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class __InstantHelp_SinkHelper: __InstantHelp
	{
		/// <summary>
		/// Cookie that identifies this sink's advise; the provider's Finalize passes it to
		/// Unadvise, so it must hold the value the connection point handed out.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Starts at 0 until a cookie is stored.
		/// </summary>
		internal __InstantHelp_SinkHelper()
		{
		   m_dwCookie = 0;
		}
	}

	/// <summary>
	/// COM class imported by GUID; FLicensed and FControl mark it as a licensed control, and
	/// ComSourceInterfaces names its event interface in a double-null-terminated list. Every member
	/// is extern with InternalCall, so each call is forwarded to the COM object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F753EB59-112A-42BB-9B22-A35E8573DEF9")]
	[ComSourceInterfaces("BriveZa.__InstantHelp\0\0")]
	[TypeLibType(TypeLibTypeFlags.FLicensed|TypeLibTypeFlags.FControl)]
	[ComImport()]
	public class InstantHelpClass: _InstantHelp, InstantHelp, __InstantHelp_Event
	{
		/// <summary>
		/// Reserves vtable slots ahead of the declared members so each later method lines up with
		/// its slot in the COM interface; it is not a callable operation.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void _VtblGap7_482();
		// Methods
		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Point([In][Out] ref int lIndex, [In][Out] ref double dX, [In][Out] ref double dY);
		// Properties
		[SpecialName, DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_dPositionX([In][Out] ref int lIndex);
		
		[SpecialName, DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_dPositionY([In][Out] ref int lIndex);
		
		/// <summary>
		/// get_lAssignment and set_lAssignment share one DispId, so together they form a single
		/// indexed property keyed by lPositionIndex.
		/// </summary>
		[SpecialName, DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_lAssignment([In] int lPositionIndex);
		
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
		public virtual extern void set_lAssignment([In] int lPositionIndex, [In] int lAssignment);
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SubclassingOff();
		/// <summary>
		/// The window handle travels as a 32-bit int, and all three arguments are by ref, so the
		/// COM side may write back into the caller's variables.
		/// </summary>
		[DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Generate([In][Out] ref int lHWnd, [In][Out] ref int lNumberStrings, [In][Out] ref int lNumberPositions);
		[DispId(1745027080)]
		public virtual extern int lFontSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
		[DispId(1745027079)]
		public virtual extern int lFontForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
		[DispId(1745027078)]
		public virtual extern int lFontBackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
		/// <summary>
		/// Only a getter is declared, so the position count is read-only from managed code.
		/// </summary>
		[DispId(1745027077)]
		public virtual extern int lNumberPositions { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; }
		[DispId(1745027072)]
		public virtual extern double dRadius { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
		/// <summary>
		/// get_sText and set_sText share a DispId and form one indexed string property; strings
		/// cross the boundary as BSTRs.
		/// </summary>
		[SpecialName, DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_sText([In] int lIndex);
		[SpecialName, DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_sText([In] int lIndex, [In, MarshalAs(UnmanagedType.BStr)] string sText);
	}

	/// <summary>
	/// Hidden, non-extensible dual interface; its members repeat the class's with the same DispIds,
	/// and their order must match the COM vtable.
	/// </summary>
	[Guid("7A5E4C23-4B62-4F7F-BFFB-D76DBD18E1F0")]
	[TypeLibType((((TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDual)|TypeLibTypeFlags.FNonExtensible)|TypeLibTypeFlags.FDispatchable))]
	[ComImport()]
	public interface _InstantHelp
	{
		[SpecialName]
		void _VtblGap7_482();

		/// <summary>
		/// With [In][Out] on each ref parameter, the callee can both read and overwrite the index
		/// and both coordinates.
		/// </summary>
		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
		void Point([In][Out] ref int lIndex, [In][Out] ref double dX, [In][Out] ref double dY);
		[SpecialName, DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
		double get_dPositionX([In][Out] ref int lIndex);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027074)]
		double get_dPositionY([In][Out] ref int lIndex);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
		int get_lAssignment([In] int lPositionIndex);
		[DispId(1745027073), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		void set_lAssignment([In] int lPositionIndex, [In] int lAssignment);
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
		void SubclassingOff();
		[DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
		void Generate([In][Out] ref int lHWnd, [In][Out] ref int lNumberStrings, [In][Out] ref int lNumberPositions);
		[DispId(1745027080)]
		int lFontSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
		[DispId(1745027079)]
		int lFontForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
		[DispId(1745027078)]
		int lFontBackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
		[DispId(1745027077)]
		int lNumberPositions { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; }
		[DispId(1745027072)]
		double dRadius { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
		[SpecialName, DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_sText([In] int lIndex);
		[SpecialName, DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
		void set_sText([In] int lIndex, [In, MarshalAs(UnmanagedType.BStr)] string sText);
	}

	/// <summary>
	/// Keeps the object's connection point container, the connection point found from it, and the
	/// list of sink helpers whose cookies are unadvised on teardown.
	/// </summary>
	internal sealed class __InstantHelp_EventProvider: __InstantHelp_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point and creates an empty sink list; Finalize does nothing while
		/// m_ConnectionPoint is null, so this has to run before any sink can later be unadvised.
		/// </summary>
		private void Init()
		{
			Guid iidSinkInterface = new Guid(new byte[] {
					0xe2,
					0xe3,
					0x21,
					0x21,
					0x87,
					0x31,
					0xe8,
					0x4a,
					0xb9,
					0xe0,
					0x11,
					0xd9,
					0xb7,
					0xdc,
					0xa3,
					0x62,
				});
			// Looks up the connection point for the event interface whose IID is iidSinkInterface.
			m_ConnectionPointContainer.FindConnectionPoint(ref iidSinkInterface, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public __InstantHelp_EventProvider(object RCWObject)
		{
			// The cast throws InvalidCastException if the wrapped object does not implement the
			// container interface.
			this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer) (RCWObject));
		}

		/// <summary>
		/// Runs the same teardown as Finalize, then tells the GC that finalization is no longer
		/// needed.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Locks on this so concurrent teardown runs one at a time; with two sinks, Unadvise runs
		/// twice and both fields are then cleared, so a second call finds a null connection point
		/// and does nothing.
		/// </summary>
		public void Finalize()
		{
			// Unadvises every sink and drops the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__InstantHelp_SinkHelper sink in this.m_aEventSinkHelpers)
						this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				// Releasing the lock in finally keeps it from staying held if Unadvise throws,
				// though in that case the fields are left uncleared.
				System.Threading.Monitor.Exit(this);
			}
		}
	}

	/// <summary>
	/// Shares _InstantHelp's GUID, so it is the same COM interface with the event interface added;
	/// CoClass makes new InstantHelp() construct InstantHelpClass.
	/// </summary>
	[ComImport()]
	[Guid("7A5E4C23-4B62-4F7F-BFFB-D76DBD18E1F0")]
	[CoClass(typeof(InstantHelpClass))]
	public interface InstantHelp: _InstantHelp, __InstantHelp_Event
	{
	}

	/// <summary>
	/// IDispatch source interface for the class's events; it declares no methods.
	/// </summary>
	[ComImport()]
	[Guid("2121E3E2-3187-4AE8-B9E0-11D9B7DCA362")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable)]
	public interface __InstantHelp
	{
	}

	/// <summary>
	/// Marker interface hidden from COM; ComEventInterface pairs it with the source interface and
	/// the provider class that handles the connection point.
	/// </summary>
	[ComEventInterface(typeof(__InstantHelp), typeof(__InstantHelp_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __InstantHelp_Event
	{
	}
}
