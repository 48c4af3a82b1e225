/*
 * Holds module-wide static state and declares the native entry points (MFC, the C runtime, Win32
 * and native types used by method-dialog, file-dialog and user-management code) that the rest of
 * the class calls. Startup and shutdown run through pairs of helpers. DLL attach and detach
 * notifications are raised and later mirrored. Exit-callback lists are allocated as unmanaged
 * blocks stored in encoded form. A GCHandle-backed holder carries the current failure message
 * through the load sequence, where it is reported if loading throws. A reference count (`dq`)
 * decides whether the final cleanup runs on unload or after a failed load. The remaining helpers
 * work directly on native objects laid out as 32-bit words: containers with first/last/end
 * pointers in words 1 to 3, arrays of 28-byte `aw` elements, tree nodes read at fixed offsets, and
 * callback objects whose GCHandle forwards events to a managed `UserManagement` instance.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;
using ATL;
using boost;
using boost.numeric;
using BELLAVIA.BFL.GENERIC;
using BELLAVIA.BFL.GUI;
using BELLAVIA.CSP.USERMAN;
using BELLAVIA.MethodManagement;
using BELLAVIA.SUBMETHODS;
using b;
using std;

internal partial class Module1
{
	/// <summary>
	/// `[FixedAddressValueType]` keeps this static, and every static below that carries it, at one
	/// fixed address for the life of the domain, so native code can hold a pointer to it. This
	/// field is set back to `Progress.State.Uninitialized` by `mv`.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State dc;

	/// <summary>
	/// One-shot latch for `ni`. `Interlocked.Exchange` writes 1, and only the caller that read the
	/// old value 0 runs the exit work. `ms` clears the latch so the exit path can run again.
	/// </summary>
	[FixedAddressValueType]
	internal static int cu;

	/// <summary>
	/// Reset to `Progress.State.Uninitialized` by `mu`.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State dh;

	/// <summary>
	/// Reset to `Progress.State.Uninitialized` by `mw`.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State dk;

	/// <summary>
	/// Reset to `Progress.State.Uninitialized` by `mx`.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State cx;

	/// <summary>
	/// Cleared to false by `mt`.
	/// </summary>
	[FixedAddressValueType]
	internal static bool cz;

	/// <summary>
	/// Gate for `ni`: while it is 0 the unload handler does nothing. `mr` sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int de;

	/// <summary>
	/// Capacity of the appdomain exit list, counted in slots. `_initatexit_app_domain` sets it to
	/// 32 for a 128-byte block, which is 4 bytes per function-pointer slot.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static h dx;

	/// <summary>
	/// Start of the appdomain exit-function array, stored as the value `_encode_pointer` returned.
	/// It has to go through `_decode_pointer` before it can be used as an address.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// End of the filled part of the appdomain exit list. It starts equal to the begin pointer,
	/// which means the list is empty; the distance between the two grows as entries are added.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// `me` calls this with reason 1 (process attach) and `mf` calls it with reason 0 (process
	/// detach). The third argument is always null in those calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

	/// <summary>
	/// `me` stores the result in word 0 of a `PostDllMain` record. Word 0 decides whether either
	/// `InternalDllMain` call is made.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int AfxIsModuleDll();

	/// <summary>
	/// `me` caches the returned handle in word 1 of the record so that `mf` can pass the same
	/// instance handle at detach.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();

	/// <summary>
	/// Called with a null instance handle by `mi` and `mj` (reason 1) and by `mk` (reason 0).
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void sx(string p0, Exception p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void sx(string p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void sy();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void sz(Exception p0, Exception p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ta(EventHandler p0);

	/// <summary>
	/// Called by `ng` only while `dt` is set; `ng` clears `dt` right after, so a second `ng` call
	/// skips it.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	/// <summary>
	/// `_initatexit_m` and `_initatexit_app_domain` pass each newly allocated exit-list block
	/// through this before storing it in the list-begin fields.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encode_pointer(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _decode_pointer(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encoded_null();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* tc(s* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void td(s* p0);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowInvalidArgException();

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowOleException(int p0);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void AfxThrowMemoryException();

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* te(u* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* tf(aw* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* tf(aw* p0, aw* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void tg(aw* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* th(aw* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe u* ti(u* p0, IAtlStringMgr* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void tj(u* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* tk(s* p0, char* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* @new(uint p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CWnd* tl(HWND__* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* tm(aw* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void to(CMALDIMethodDialog* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CMALDIMethodFilter* tp(CMALDIMethodFilter* p0, CMALDIMethodFilter.MALDIMethodFilterType p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool tq(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* tr(CBDALFileDialog* p0, s* p1);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Frees the buffers whose addresses sit in word 1 of the containers handled by `pk`, `qf`,
	/// `ql` and `sj`. `qn` and `rb` also pass their whole block here. Each caller checks for a zero
	/// address first or passes a pointer it was given.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void delete(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _purecall();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ts(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* GetProcessHeap();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe IAtlStringMgr* AfxGetStringManager();

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe exception* tt(exception* p0, exception* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe exception* tt(exception* p0, sbyte** p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe exception* tt(exception* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void tu(exception* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* tv(exception* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bad_cast* tw(bad_cast* p0, bad_cast* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void tx(bad_cast* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_MSGMAP* ty(CManagedWrapperMFCApp* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CManagedWrapperMFCApp* tz(CManagedWrapperMFCApp* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* ua(CManagedWrapperMFCApp* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ub(CManagedWrapperMFCApp* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int uc(CManagedWrapperMFCApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ud(CWinThread* p0, tagMSG* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ue(CWinThread* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int uf(CWinThread* p0, tagMSG* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ug(CWinThread* p0, int p1, tagMSG* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CWnd* uh(CWinThread* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ui(CWinThread* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CRuntimeClass* uj(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CWinApp* uk(CWinApp* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ul(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int um(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int un(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CDocument* uo(CWinApp* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void up(CWinApp* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int uq(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ur(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int us(CWinApp* p0, sbyte* p1, uint p2, uint p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ut(CWinApp* p0, int p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int uu(CWinApp* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void uv(CWinApp* p0, uint p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void uw(CWinApp* p0, uint p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ux(CWinApp* p0, uint p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int uy(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int uz(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int va(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vb(CWinApp* p0, int p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vc(CWinApp* p0, CException* p1, tagMSG* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe HINSTANCE__* vd(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ve(CWinApp* p0);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_MSGMAP* vf();

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vg(CWinApp* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vh(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void vi(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vj(CCmdTarget* p0, int p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vk(CCmdTarget* p0, _GUID* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint vl(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CTypeLibCache* vm(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vn(CCmdTarget* p0, uint p1, ITypeLib** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_OLECMDMAP* vo(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_DISPMAP* vp(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_CONNECTIONMAP* vq(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_INTERFACEMAP* vr(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_EVENTSINKMAP* vs(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vt(CCmdTarget* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe IUnknown* vu(CCmdTarget* p0, void* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int vv(CCmdTarget* p0, CPtrArray* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe IConnectionPoint* vw(CCmdTarget* p0, _GUID* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* tc(s* p0, s* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* tk(s* p0, s* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* tk(s* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* tf(aw* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* vx(aw* p0, aw* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool vy(u* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool vz(aw* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wa(s* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wb(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wc(CWnd* p0, sbyte* p1, sbyte* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CCreateContext* p7);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wd(CWnd* p0, uint p1, sbyte* p2, sbyte* p3, uint p4, tagRECT* p5, CWnd* p6, uint p7, void* p8);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wd(CWnd* p0, uint p1, sbyte* p2, sbyte* p3, uint p4, int p5, int p6, int p7, int p8, HWND__* p9, HMENU__* p10, void* p11);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int we(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wf(CWnd* p0, tagCREATESTRUCTA* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wg(CWnd* p0, tagRECT* p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wh(CWnd* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wi(CWnd* p0, CPoint p1, tagTOOLINFOA* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CScrollBar* wj(CWnd* p0, int p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wk(CWnd* p0, int p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wl(CWnd* p0, uint p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wm(CWnd* p0, uint p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wn(CWnd* p0, uint p1, uint p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wo(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void wp(CWnd* p0, int p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_INTERFACEMAP* wq(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wr(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ws(CWnd* p0, IDispatch** p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wt(CWnd* p0, int* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wu(CWnd* p0, tagVARIANT p1, IDispatch** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wv(CWnd* p0, tagVARIANT p1, char** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ww(CWnd* p0, tagVARIANT p1, char** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wx(CWnd* p0, tagVARIANT p1, char** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wy(CWnd* p0, tagVARIANT p1, tagVARIANT* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wz(CWnd* p0, tagVARIANT p1, tagVARIANT* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xa(CWnd* p0, tagVARIANT p1, char** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xb(CWnd* p0, char** p1, tagVARIANT p2, int* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xc(CWnd* p0, tagVARIANT p1, char** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xd(CWnd* p0, tagVARIANT* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xe(CWnd* p0, tagVARIANT* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xf(CWnd* p0, tagVARIANT p1, char** p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xg(CWnd* p0, int p1, tagVARIANT p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xh(CWnd* p0, int* p1, int* p2, int* p3, int* p4, tagVARIANT p5);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xi(CWnd* p0, int p1, tagVARIANT p2, tagVARIANT* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xj(CWnd* p0, int p1, int p2, tagVARIANT* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xk(CWnd* p0, tagVARIANT p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xl(CWnd* p0, tagVARIANT p1, char* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xm(CWnd* p0, tagVARIANT p1, char* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xn(CWnd* p0, IAccessibleProxy* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xo(CWnd* p0, uint p1, int p2, int* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xp(CWnd* p0, uint p1, int p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xr(CWnd* p0, COleControlSite* p1, int p2, tagVARIANT* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xs(CWnd* p0, uint p1, uint p2, int p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xt(CWnd* p0, uint p1, uint p2, int p3, int* p4);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xu(CWnd* p0, uint p1, uint p2, int p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void xv(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xw(CWnd* p0, uint p1, uint p2, int p3, int* p4);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xx(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void xy(CWnd* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int xz(CWnd* p0, COleControlContainer** p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ya(CWnd* p0, COleControlContainer* p1, COleControlSite** p2, uint p3, _GUID* p4);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode yb(aw* p0, ay* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode yc(aw* p0, bool* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode yd(aw* p0, aw* p1);

	/// <summary>
	/// `qa` forwards its last three arguments here unchanged and returns the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool ye(av* p0, aw* p1, CSubMethodManagement.DefaultMethodPathInfo* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool yf(av* p0, aw* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yg(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yh(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yi(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yj(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yk(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yl(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* ym(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yn(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yo(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yp(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yq(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yr(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* ys(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yt(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yu(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yv(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yw(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yx(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yy(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* yz(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* za(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* zb(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* zc(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* zd(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* ze(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* zf(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* zg(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ProgramID* zh(ProgramID* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* zi(aw* p0, aw* p1, bool* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* zi(s* p0, s* p1, bool* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int zj(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zl(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zm(CMethodDialogBase* p0, ax* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ax* zn(ax* p0, ax* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* zo(CMethodDialogBase* p0, s* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe s* zp(CMethodDialogBase* p0, s* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool zq(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zr(CMethodDialogBase* p0, CDataExchange* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zs(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zt(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zu(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zv(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void zw(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int zx(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_MSGMAP* zy(CMethodDialogBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool zz(CMethodDialogBase* p0, s* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe aw* aaa(CMethodDialogBase* p0, aw* p1, ProgramID* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe MethodFilterSingleProgramID* aab(MethodFilterSingleProgramID* p0, ProgramID* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CRuntimeClass* aac(CBDALFileDialog* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aad(CBDALFileDialog* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aae(CBDALFileDialog* p0, uint p1, uint p2, uint p3);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe HWND__* GetParent(HWND__* p0);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aaf(CDialog* p0, sbyte* p1, CWnd* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aag(CDialog* p0, void* p1, CWnd* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aag(CDialog* p0, DLGTEMPLATE* p1, CWnd* p2, void* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aah(CDialog* p0, CFont* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aai(CDialog* p0, tagMSG* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aaj(CDialog* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aak(CDialog* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aal(CDialog* p0, _AFX_OCC_DIALOG_INFO* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe _AFX_OCC_DIALOG_INFO* aam(CDialog* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aan(CDialog* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aao(CListCtrl* p0, int p1, int p2, sbyte* p3);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aap(CListCtrl* p0, uint p1, int p2, sbyte* p3, uint p4, uint p5, int p6, int p7);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aaq(CCommonDialog* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aar(CCommonDialog* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint aas(CFileDialog* p0, sbyte* p1);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aat(CFileDialog* p0);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int aau(CFileDialog* p0, uint p1, int p2, int* p3);

	/// <summary>
	/// `qi` forwards both `ProgramID` operands here, reinterpreted as `aw`, and returns the result
	/// unchanged.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool aav(aw* p0, aw* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool aaw(aw* p0, aw* p1);

	/// <summary>
	/// `sd` calls this once per 28-byte element, passing the destination slot first and the source
	/// element second.
	/// </summary>
	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void aax(aw* p0, aw* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode aay(aw* p0, aw* p1, ProgramID* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode aaz(aw* p0, CSubMethodEntry* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode aba(aw* p0, ProgramID* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abb(aw* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abc(aw* p0, [MarshalAs(UnmanagedType.U1)] bool p1, av* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abd(aw* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abe(aw* p0, bool* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abf(aw* p0, aw* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abg(aw* p0, aw* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abh(aw* p0, ProgramID* p1, CSubMethodEntry* p2);

	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_MAINTAIN_STATE2* abi(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);

	[DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int AfxDeactivateActCtx(uint p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe AFX_MODULE_STATE* AfxGetStaticModuleState();

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abj(aw* p0, ProgramID* p1, aw* p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abk(aw* p0, ProgramID* p1);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abl(aw* p0, ProgramID* p1, aw* p2, CBinary* p3);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ErrorCode abm(aw* p0, ProgramID* p1, aw* p2, CBinary* p3);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CBinary* abn(CBinary* p0, bb* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe CBinary* abn(CBinary* p0, int p1);

	/// <summary>
	/// `si` forwards a `CBinary` here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void abo(CBinary* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe byte* abp(CBinary* p0);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe av* abq(av* p0, aw* p1, aw* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe av* abr(av* p0, CUserManMockEnum.MockRights p1, CUserManMockEnum.MockDialog p2, aw* p3, aw* p4, aw* p5);

	[MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool abs();

	/// <summary>
	/// Constructor-style setup of a two-word `PostDllMain` record: word 0 takes the module-DLL flag
	/// and word 1 takes the instance handle. Word 0 is cleared before `AfxIsModuleDll` runs, so the
	/// flag reads as clear (and `mf` skips detach) if that call does not return normally. The
	/// record is returned so it can be used as the constructed object.
	/// </summary>
	internal static unsafe PostDllMain* me(PostDllMain* t)
	{
		*(int*)t = 0;
		*(int*)t = AfxIsModuleDll();
		// The handle is stored in 32 bits in word 1. The record layout assumes 4-byte pointers.
		HINSTANCE__* num = AfxGetInstanceHandleHelper();
		((uint*)t)[1] = (uint)num;
		// The attach notification is sent only when the module-DLL flag is nonzero. `mf` tests the
		// same word, so every attach sent here is matched by exactly one detach there.
		if (*(int*)t != 0)
		{
			// Reason 1 is process attach; the reserved argument is null.
			InternalDllMain(num, 1u, null);
		}
		return t;
	}

	/// <summary>
	/// Teardown counterpart of `me` for the same record. It must run after `me` has filled words 0
	/// and 1, and it does nothing when the flag in word 0 is zero.
	/// </summary>
	internal static unsafe void mf(PostDllMain* t)
	{
		if (*(int*)t != 0)
		{
			// Turns the 32-bit value cached by `me` back into the instance handle and sends reason
			// 0 (process detach).
			InternalDllMain((HINSTANCE__*)((uint*)t)[1], 0u, null);
		}
	}

	/// <summary>
	/// Sends the raw attach notification with a null handle and returns the record unchanged. No
	/// detach is registered here; only `mj` arranges one.
	/// </summary>
	internal static unsafe PostRawDllMain* mi(PostRawDllMain* t)
	{
		RawDllMain(null, 1u, null);
		return t;
	}

	/// <summary>
	/// Sends the raw attach notification first, then registers `mk` with `_atexit_m`, so the
	/// matching detach runs when that exit list is processed. Registering before attach would risk
	/// a detach without a preceding attach.
	/// </summary>
	internal static unsafe void mj()
	{
		RawDllMain(null, 1u, null);
		_atexit_m((delegate*<void>)(&mk));
	}

	/// <summary>
	/// Exit-list callback registered by `mj`. It sends reason 0 to `RawDllMain` with a null handle.
	/// </summary>
	internal static unsafe void mk()
	{
		RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Returns true in three cases: the native DLL-main reason still holds the `uint.MaxValue`
	/// sentinel, `__native_vcclrit_reason` has been set to something other than that sentinel, or
	/// the DLL-main reason is neither 1 nor 0. Example: with reason 1 and `__native_vcclrit_reason`
	/// equal to `uint.MaxValue`, all three tests fail and the result is false. With reason 2 the
	/// last test makes it true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ml()
	{
		return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1 && __native_dllmain_reason != 0);
	}

	/// <summary>
	/// Ignores `cookie` and returns 0 on every call.
	/// </summary>
	internal static unsafe int mm(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True on either of two paths. The first needs `mn()` true and `dm` false. The second needs
	/// `mo()` true, `dp` false and `__native_startup_state` equal to 0. The `||` means `mo` is only
	/// evaluated when the first path fails.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool mp()
	{
		return (mn() && !(bool)dm) || (mo() && !(bool)dp && __native_startup_state == 0);
	}

	/// <summary>
	/// Clears the gate that `ni` tests, so later unload events are ignored until `de` is set
	/// nonzero again.
	/// </summary>
	internal static void mr()
	{
		de = 0;
	}

	/// <summary>
	/// Re-arms the once-latch that `ni` takes with `Interlocked.Exchange`.
	/// </summary>
	internal static void ms()
	{
		cu = 0;
	}

	/// <summary>
	/// Sets `cz` back to false.
	/// </summary>
	internal static void mt()
	{
		cz = false;
	}

	/// <summary>
	/// Returns `dh` to the uninitialized progress state.
	/// </summary>
	internal static void mu()
	{
		dh = Progress.State.Uninitialized;
	}

	/// <summary>
	/// Returns `dc` to the uninitialized progress state.
	/// </summary>
	internal static void mv()
	{
		dc = Progress.State.Uninitialized;
	}

	/// <summary>
	/// Returns `dk` to the uninitialized progress state.
	/// </summary>
	internal static void mw()
	{
		dk = Progress.State.Uninitialized;
	}

	/// <summary>
	/// Returns `cx` to the uninitialized progress state.
	/// </summary>
	internal static void mx()
	{
		cx = Progress.State.Uninitialized;
	}

	/// <summary>
	/// The message is stored in the holder before `mq` runs. If `mq` throws, a later `nq` read on
	/// the same holder returns this appdomain-initialization text.
	/// </summary>
	internal static unsafe void mz(LanguageSupport* t)
	{
		np((d*)t, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		mq();
	}

	/// <summary>
	/// Stores the unload-registration failure message first, then passes `ni` to `ta`. If `ta`
	/// throws, the holder already names this step.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void nd(LanguageSupport* t)
	{
		np((d*)t, "The C++ module failed to load during registration for the unload events.\n");
		ta(ni);
	}

	/// <summary>
	/// Runs `_app_exit_callback`. `nj` calls it during rollback after a failed load.
	/// </summary>
	internal static void nf()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Exit callback that ignores `cookie` and returns 0. It runs `_exit_callback`, clears `dm`,
	/// and clears `dp` last. The CRT shutdown through `_cexit` and the reset of
	/// `__native_startup_state` happen only while `dt` is set, and `dt` is cleared in the same
	/// branch. A repeated call therefore skips `_cexit` but still clears both flags.
	/// </summary>
	internal static unsafe int ng(void* cookie)
	{
		_exit_callback();
		dm = false;
		if (dt)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			dt = false;
		}
		dp = false;
		return 0;
	}

	/// <summary>
	/// Unload event handler. Its reliability contract and pre-preparation let it run inside a
	/// constrained region without JIT work at that point. Nothing happens unless `de` is nonzero
	/// and this caller is the first to flip `cu` from 0 to 1. When two threads race, one gets 0
	/// from `Exchange` and proceeds, and the other gets 1 and returns at once.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void ni(object source, EventArgs arguments)
	{
		if (de != 0 && Interlocked.Exchange(ref cu, 1) == 0)
		{
			// The decrement result is captured before the callback runs, so `flag` reflects this
			// caller's own decrement even if `dq` changes during `_app_exit_callback`. Example:
			// with `dq` equal to 1, the decrement yields 0, so `nh` runs after the callback.
			bool flag = Interlocked.Decrement(ref dq) == 0;
			_app_exit_callback();
			if (flag)
			{
				nh();
			}
		}
	}

	/// <summary>
	/// Rollback used by `nk` after a load step fails following the increment of `dq`. It undoes
	/// that increment, runs the app-exit callback through `nf`, and runs `nh` when the count
	/// reaches zero.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void nj(LanguageSupport* t, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref dq) == 0;
			nf();
			if (flag)
			{
				nh();
			}
		}
		catch (Exception value)
		{
			// A failure during rollback is reported through `sz`, together with the exception that
			// started the rollback.
			sz(innerException, value);
		}
		catch
		{
			// The untyped clause handles anything the typed clause does not catch, and passes null
			// as the second exception.
			sz(innerException, null);
		}
	}

	/// <summary>
	/// Load sequence run under constrained regions. It sets a default failure message, increments
	/// `dq` and records that it did, then runs `ne`. On any failure it rolls back the increment
	/// (only if it happened) and reports through `sx`, using whatever message is in the holder at
	/// that moment. A later `np` on the same holder therefore replaces this default text in the
	/// report.
	/// </summary>
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void nk(LanguageSupport* t)
	{
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			np((d*)t, "The C++ module failed to load.\n");
			// The empty `try` with the work in `finally` keeps the increment and the `flag`
			// assignment together. A finally block in a constrained region is not cut short by an
			// asynchronous abort, so `flag` is true exactly when `dq` was incremented.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref dq);
				flag = true;
			}
			// `ne` runs only after the count is raised, so any exception from it finds `flag` set
			// and the increment is undone in `nj`.
			ne(t);
		}
		catch (Exception innerException)
		{
			// Skipping `nj` when `flag` is false avoids decrementing a count that was never
			// incremented.
			if (flag)
			{
				nj(t, innerException);
			}
			// The report is made after rollback, pairing the holder's current message with the
			// caught exception.
			sx(nq((d*)t), innerException);
		}
		catch
		{
			// Untyped catch: the same rollback and report path, with no exception object
			// available.
			if (flag)
			{
				nj(t, null);
			}
			sx(nq((d*)t), null);
		}
	}

	/// <summary>
	/// Constructor-style wrapper that allocates the message holder inside a `LanguageSupport`
	/// record and returns the record.
	/// </summary>
	internal static unsafe LanguageSupport* nl(LanguageSupport* t)
	{
		nn((d*)t);
		return t;
	}

	/// <summary>
	/// Destructor-style wrapper that frees the holder allocated by `nl`.
	/// </summary>
	internal static unsafe void nm(LanguageSupport* t)
	{
		no((d*)t);
	}

	/// <summary>
	/// Allocates a normal GCHandle whose target starts as null and stores the handle in word 0.
	/// `np` and `nq` require this to have run, and `no` must be called once to release the handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe d* nn(d* t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		((IntPtr*)t)[0] = intPtr;
		return t;
	}

	/// <summary>
	/// Rebuilds the GCHandle from the 32-bit value in word 0, frees it, and zeroes word 0 so the
	/// record no longer refers to a released handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void no(d* t)
	{
		IntPtr value = new IntPtr(*(int*)t);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		((int*)t)[0] = 0;
	}

	/// <summary>
	/// Replaces the holder's target with `message`; any earlier message becomes unreachable from
	/// here. Returns `t` so calls can be chained, as `mz`, `nd` and `nk` do.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe d* np(d* t, string message)
	{
		IntPtr value = new IntPtr(*(int*)t);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = message;
		return t;
	}

	/// <summary>
	/// Reads back the text last stored by `np`. The value is null if nothing was stored since `nn`,
	/// because the handle was allocated with a null target. The cast requires the target to be a
	/// string or null.
	/// </summary>
	internal static unsafe string nq(d* t)
	{
		IntPtr value = new IntPtr(*(int*)t);
		GCHandle gCHandle = (GCHandle)value;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Adds `nu` to the appdomain exit list through `_atexit_m_appdomain`.
	/// </summary>
	internal static unsafe void nt()
	{
		_atexit_m_appdomain((delegate*<void>)(&nu));
	}

	/// <summary>
	/// Tries `nr` at most once, and only when `ns` reports false. `ns` is then asked again, so the
	/// result says whether the condition holds after that single attempt.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool nx()
	{
		if (!ns())
		{
			nr();
		}
		return ns();
	}

	/// <summary>
	/// Sets up the process exit list when `nx` succeeds. It allocates 128 unmanaged bytes and
	/// stores the encoded address as both begin and end, which marks the list as empty. The
	/// capacity is 32 slots (128 / 32 = 4 bytes each). Returns 1 after the setup and 0 when `nx`
	/// fails, in which case no list is allocated.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		int result = 0;
		if (nx())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			ea = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			eb = ea;
			dz = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as `_initatexit_m` for the appdomain exit list: a 128-byte block, begin equal to
	/// end, and a capacity of 32. It returns 1 whether or not `nx` succeeded, so a caller cannot
	/// tell from the result whether the list exists.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		if (nx())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Reads the 32-bit handle value stored at the start of an `h`. Zero means no handle and yields
	/// null. Otherwise the GCHandle struct itself is boxed and returned, not the object it points
	/// to.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe ValueType oa(h* t)
	{
		nint intPtr = *(int*)t;
		if (intPtr != 0)
		{
			GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(intPtr));
			return (ValueType)gCHandle;
		}
		return null;
	}

	/// <summary>
	/// Returns the handle of the module that defines `ThisModule`. `oe` resolves method tokens
	/// against it.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle od()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the low 32 bits of the pointer value as a method metadata token in this module.
	/// `ResolveMethodHandle` maps the token to a method, and `GetFunctionPointer` returns that
	/// method's callable entry. A value that is not a valid method token in this module makes the
	/// resolve call throw.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> oe(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = od();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// Hands the `ProgramID`, reinterpreted as an `aw`, to `tg`. This relies on a `ProgramID`
	/// starting with an `aw`-compatible layout.
	/// </summary>
	internal static unsafe void oq(ProgramID* t)
	{
		tg((aw*)t);
	}

	/// <summary>
	/// Adds `oz` to the process exit list through `_atexit_m`.
	/// </summary>
	internal static unsafe void oy()
	{
		_atexit_m((delegate*<void>)(&oz));
	}

	/// <summary>
	/// Passes a `negative_overflow` to `tx` as a `bad_cast`, which relies on both types sharing the
	/// same leading layout. `pb` and `pd` do the same for their types.
	/// </summary>
	internal static unsafe void pa(negative_overflow* t)
	{
		tx((bad_cast*)t);
	}

	/// <summary>
	/// Same handling as `pa`, for `positive_overflow`.
	/// </summary>
	internal static unsafe void pb(positive_overflow* t)
	{
		tx((bad_cast*)t);
	}

	/// <summary>
	/// Same handling as `pa`, for `bad_numeric_cast`.
	/// </summary>
	internal static unsafe void pd(bad_numeric_cast* t)
	{
		tx((bad_cast*)t);
	}

	/// <summary>
	/// Reinterprets the `UnmanagedUserManagement` as an `av` and passes it to `ph`.
	/// </summary>
	internal static unsafe void pi(UnmanagedUserManagement* t)
	{
		ph((av*)t);
	}

	/// <summary>
	/// Prepares a byte buffer whose words 1, 2 and 3 hold first, last and end. All three are
	/// cleared first, so a zero capacity leaves an empty buffer and returns false. Otherwise
	/// storage comes from `pm`, first and last both point at its start (nothing used yet), and end
	/// is set `_Capacity` bytes further on. Example: capacity 16 at address 0x1000 gives first
	/// 0x1000, last 0x1000 and end 0x1010.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool pj(bb* t, uint _Capacity)
	{
		((int*)t)[1] = 0;
		((int*)t)[2] = 0;
		((int*)t)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (uint.MaxValue < _Capacity)
		{
			pl();
		}
		byte* ptr = pm((be*)t, _Capacity);
		((int*)t)[1] = (int)ptr;
		((int*)t)[2] = (int)ptr;
		((int*)t)[3] = (int)((nint)ptr + (int)_Capacity);
		return true;
	}

	/// <summary>
	/// Frees the byte buffer at word 1 when it is nonzero, then zeroes all three pointer words. A
	/// second call sees 0 in word 1 and frees nothing.
	/// </summary>
	internal static unsafe void pk(bb* t)
	{
		uint num = (uint)(*(int*)((nint)t + 4));
		if (num != 0)
		{
			delete((void*)num);
		}
		((int*)t)[1] = 0;
		((int*)t)[2] = 0;
		((int*)t)[3] = 0;
	}

	/// <summary>
	/// Does nothing. `sf` calls it from its `finally` when the copy into caller-owned storage did
	/// not complete.
	/// </summary>
	internal static unsafe void delete(void* t, void* place)
	{
	}

	/// <summary>
	/// Forwards to `qf`, which destroys the elements and frees the array.
	/// </summary>
	internal static unsafe void pt(ba* t)
	{
		qf(t);
	}

	/// <summary>
	/// Builds an iterator in `_Tmp`. Word 0 is the owning container and word 1 is the container's
	/// word 1. `qj` later requires the word 0 values of two iterators to match.
	/// </summary>
	internal static unsafe bt.iterator* pw(bt* t, bt.iterator* _Tmp)
	{
		((int*)_Tmp)[1] = ((int*)t)[1];
		((int*)_Tmp)[0] = (int)t;
		return _Tmp;
	}

	/// <summary>
	/// Ignores `that` and returns `ye`'s answer for the user-management object, path and info
	/// record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qa(bw* that, av* pUsermanagement, aw* pathToCheck, CSubMethodManagement.DefaultMethodPathInfo* info)
	{
		return ye(pUsermanagement, pathToCheck, info);
	}

	/// <summary>
	/// Destroys a container of 28-byte `aw` elements. Each element from first up to last goes
	/// through `tg`, then the block is freed and the three pointer words are zeroed. Example: first
	/// 0x2000 and last 0x2038 gives two elements, at 0x2000 and 0x201C. A null first pointer skips
	/// both the loop and the free.
	/// </summary>
	internal static unsafe void qf(ba* t)
	{
		uint num = (uint)(*(int*)((nint)t + 4));
		if (num != 0)
		{
			aw* ptr = (aw*)num;
			aw* ptr2 = (aw*)(*(int*)((nint)t + 8));
			if (ptr != ptr2)
			{
				do
				{
					tg(ptr);
					ptr = (aw*)((nint)ptr + 28);
				}
				while (ptr != ptr2);
			}
			delete((void*)(*(int*)((nint)t + 4)));
		}
		((int*)t)[1] = 0;
		((int*)t)[2] = 0;
		((int*)t)[3] = 0;
	}

	/// <summary>
	/// The `ProgramID` value stored in a tree node begins 12 bytes into the node.
	/// </summary>
	internal static unsafe ProgramID* qg(bz._Node* _Pnode)
	{
		return (ProgramID*)((nint)_Pnode + 12);
	}

	/// <summary>
	/// Ignores `comparer`; the result comes entirely from `aav` on the two values.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qi(bv* comparer, ProgramID* _Left, ProgramID* _Right)
	{
		return aav((aw*)_Left, (aw*)_Right);
	}

	/// <summary>
	/// Iterator equality test. Both iterators must belong to the same, non-null container (equal
	/// nonzero word 0); otherwise `_invalid_parameter_noinfo` is called. If that call returns, the
	/// node pointers in word 1 are still compared and the result is returned.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qj(bt.const_iterator* t, bt.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)t);
		if (num == 0 || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)t + 4) == *(int*)((nint)_Right + 4);
	}

	/// <summary>
	/// Returns the node pointer held in the iterator's word 1.
	/// </summary>
	internal static unsafe bz._Node* qk(bt.const_iterator* t)
	{
		return (bz._Node*)(*(int*)((nint)t + 4));
	}

	/// <summary>
	/// Destroys the elements from first to last through `rm`, using the nonscalar iterator tag. It
	/// then frees the block and zeroes first, last and end. A null first pointer skips both steps,
	/// but the words are still zeroed.
	/// </summary>
	internal static unsafe void ql(ay* t)
	{
		uint num = (uint)(*(int*)((nint)t + 4));
		if (num != 0)
		{
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			rm(num, *(int*)((nint)t + 8), (bi*)t, tag);
			delete((void*)(*(int*)((nint)t + 4)));
		}
		((int*)t)[1] = 0;
		((int*)t)[2] = 0;
		((int*)t)[3] = 0;
	}

	/// <summary>
	/// Destroys the `aw` elements in `[_First, _Last)` without freeing their storage; `t` is not
	/// used. `_Last` must be reachable from `_First` in 28-byte steps, because the loop stops only
	/// on exact equality.
	/// </summary>
	internal static unsafe void qm(ba* t, aw* _First, aw* _Last)
	{
		aw* ptr = _First;
		if (ptr != _Last)
		{
			do
			{
				tg(ptr);
				ptr = (aw*)((nint)ptr + 28);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Releases a whole block; `count` is not used.
	/// </summary>
	internal static unsafe void qn(bc* t, aw* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Address of the byte at offset 69 in a node.
	/// </summary>
	internal static unsafe sbyte* qo(bz._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 69);
	}

	/// <summary>
	/// Address of the node pointer at offset 0 of a node.
	/// </summary>
	internal static unsafe bz._Node** qp(bz._Node* _Pnode)
	{
		return (bz._Node**)_Pnode;
	}

	/// <summary>
	/// Address of the node pointer at offset 4 of a node.
	/// </summary>
	internal static unsafe bz._Node** qq(bz._Node* _Pnode)
	{
		return (bz._Node**)((nint)_Pnode + 4);
	}

	/// <summary>
	/// Address of the node pointer at offset 8 of a node.
	/// </summary>
	internal static unsafe bz._Node** qr(bz._Node* _Pnode)
	{
		return (bz._Node**)((nint)_Pnode + 8);
	}

	/// <summary>
	/// Follows the container's word 1 to its head node and returns the slot at offset 8, the same
	/// slot `qr` returns for that node.
	/// </summary>
	internal static unsafe bz._Node** qx(bt* t)
	{
		return (bz._Node**)(*(int*)((nint)t + 4) + 8);
	}

	/// <summary>
	/// Same as `qx` but for offset 4, matching what `qq` returns for the head node.
	/// </summary>
	internal static unsafe bz._Node** qy(bt* t)
	{
		return (bz._Node**)(*(int*)((nint)t + 4) + 4);
	}

	/// <summary>
	/// Reinterprets the value as a `ProgramID`, which assumes the `ProgramID` sits at its start.
	/// </summary>
	internal static unsafe ProgramID* ra(bx* _Val)
	{
		return (ProgramID*)_Val;
	}

	/// <summary>
	/// Frees a node block; `count` is not used.
	/// </summary>
	internal static unsafe void rb(cb* t, bz._Node* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Runs `rk` on the same storage viewed as a const iterator and returns the iterator itself, so
	/// it is updated in place.
	/// </summary>
	internal static unsafe bt.iterator* rc(bt.iterator* t)
	{
		rk((bt.const_iterator*)t);
		return t;
	}

	/// <summary>
	/// Same pattern as `rc`, using `rj`.
	/// </summary>
	internal static unsafe bt.iterator* rd(bt.iterator* t)
	{
		rj((bt.const_iterator*)t);
		return t;
	}

	/// <summary>
	/// Address of the byte at offset 68 in a node, just before the byte `qo` addresses.
	/// </summary>
	internal static unsafe sbyte* re(bz._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 68);
	}

	/// <summary>
	/// Builds the begin iterator of an `aw` array. The result's word 0 is cleared first. If first
	/// is above last, `_invalid_parameter_noinfo` is called. The result then gets the container in
	/// word 0 and the first pointer in word 1.
	/// </summary>
	internal static unsafe ch* rs(ba* t, ch* result)
	{
		aw* ptr = (aw*)(*(int*)((nint)t + 4));
		((int*)result)[0] = 0;
		if (!((nuint)(nint)ptr <= (uint)(*(int*)((nint)t + 8))))
		{
			_invalid_parameter_noinfo();
		}
		((int*)result)[0] = (int)t;
		((int*)result)[1] = (int)ptr;
		return result;
	}

	/// <summary>
	/// Builds the end iterator, applying the same first &lt;= last check as `rs`. The result holds
	/// the container and the last pointer.
	/// </summary>
	internal static unsafe ch* rt(ba* t, ch* result)
	{
		aw* ptr = (aw*)(*(int*)((nint)t + 8));
		((int*)result)[0] = 0;
		if (!((uint)(*(int*)((nint)t + 4)) <= (nuint)(nint)ptr))
		{
			_invalid_parameter_noinfo();
		}
		((int*)result)[0] = (int)t;
		((int*)result)[1] = (int)ptr;
		return result;
	}

	/// <summary>
	/// Element count of a 28-byte element array. A null first pointer gives 0; otherwise the count
	/// is (last - first) / 28. Example: first 0x3000 and last 0x3054 differ by 84 bytes, which
	/// gives 3 elements.
	/// </summary>
	internal static unsafe uint ru(ba* t)
	{
		uint num = (uint)(*(int*)((nint)t + 4));
		if (num < 1)
		{
			return 0u;
		}
		return (uint)(*(int*)((nint)t + 8) - (int)num) / 28u;
	}

	/// <summary>
	/// Same setup as `pj` for 28-byte `aw` elements. Storage comes from `sa`, and end is set
	/// `_Capacity * 28` bytes past first. The limit 153391689 is the largest count whose byte size
	/// still fits in 32 bits: 153391689 * 28 = 4294967292, and one more element would exceed
	/// `uint.MaxValue`. Larger requests go to `rz` before any allocation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool rw(ba* t, uint _Capacity)
	{
		((int*)t)[1] = 0;
		((int*)t)[2] = 0;
		((int*)t)[3] = 0;
		if (_Capacity == 0)
		{
			return false;
		}
		if (153391689 < _Capacity)
		{
			rz();
		}
		aw* ptr = sa((bc*)t, _Capacity);
		((int*)t)[1] = (int)ptr;
		((int*)t)[2] = (int)ptr;
		((int*)t)[3] = (int)((int)_Capacity * 28 + (nint)ptr);
		return true;
	}

	/// <summary>
	/// Copies the elements of `[_First, _Last)` into the range that ends at `_Dest`, going from the
	/// last element back to the first. This order lets the destination overlap the source further
	/// right. Returns the start of the destination. Example: `_First` 0x100, `_Last` 0x138 (two
	/// elements) and `_Dest` 0x200 copy 0x11C to 0x1E4, then 0x100 to 0x1C8, and return 0x1C8.
	/// </summary>
	internal static unsafe aw* sd(aw* _First, aw* _Last, aw* _Dest)
	{
		aw* ptr = (aw*)((nint)_Dest - ((nint)_Last - (nint)_First) / 28 * 28);
		aw* ptr2 = _Last;
		if (_First != _Last)
		{
			// The fixed byte distance between a source slot and its destination slot. Adding it to
			// each source address gives the target for `aax`.
			int num = (int)((nint)_Dest - (nint)_Last);
			do
			{
				ptr2 = (aw*)((nint)ptr2 - 28);
				aax((aw*)(num + (nint)ptr2), ptr2);
			}
			while (ptr2 != _First);
		}
		return ptr;
	}

	/// <summary>
	/// Fills the slot at `_Ptr` from `_Val` through `tf`. A null `_Ptr` returns without calling
	/// `tf`. If `tf` throws, `flag` stays false and the `finally` passes the slot to the
	/// two-argument `delete`, which does nothing.
	/// </summary>
	internal static unsafe void sf(bc* t, aw* _Ptr, aw* _Val)
	{
		aw* ptr = _Ptr;
		void* obj = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			tf(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, obj);
			}
		}
	}

	/// <summary>
	/// Forwards to `abo` for the `CBinary`.
	/// </summary>
	internal static unsafe void si(CBinary* t)
	{
		abo(t);
	}

	/// <summary>
	/// Same as `pk`: frees the buffer at word 1 when it is nonzero, then zeroes first, last and
	/// end.
	/// </summary>
	internal static unsafe void sj(bb* t)
	{
		uint num = (uint)(*(int*)((nint)t + 4));
		if (num != 0)
		{
			delete((void*)num);
		}
		((int*)t)[1] = 0;
		((int*)t)[2] = 0;
		((int*)t)[3] = 0;
	}

	/// <summary>
	/// Writes `*_Val` into `_Count` bytes starting at `_Ptr` and returns the address just past
	/// them; `t` is not used. A zero count writes nothing and returns `_Ptr`. Example: a count of 3
	/// fills `_Ptr[0..2]` and returns `_Ptr + 3`.
	/// </summary>
	internal static unsafe byte* sl(bb* t, byte* _Ptr, uint _Count, byte* _Val)
	{
		uint num = _Count;
		byte* ptr = _Ptr;
		if (0 < _Count)
		{
			do
			{
				*ptr = *_Val;
				num--;
				ptr++;
			}
			while (num > 0);
		}
		return (byte*)((nint)_Ptr + (int)_Count);
	}

	/// <summary>
	/// Frees the GCHandle stored in word 0 and zeroes the word, the same pattern `no` uses for the
	/// message holder.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void sn(cm* t)
	{
		IntPtr value = new IntPtr(*(int*)t);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		((int*)t)[0] = 0;
	}

	/// <summary>
	/// The callback object keeps a GCHandle at offset 4 whose target must be a `UserManagement`;
	/// otherwise the cast throws. The user name is turned into a managed string from the
	/// zero-terminated bytes that `th` returns.
	/// </summary>
	internal static unsafe void st(CUserMgCallbackImpl* t, aw* userName)
	{
		IntPtr value = new IntPtr(*(int*)((nint)t + 4));
		GCHandle gCHandle = (GCHandle)value;
		((UserManagement)gCHandle.Target).OnNewUserLoggedIn(new string(th(userName)));
	}

	/// <summary>
	/// Uses the same GCHandle at offset 4 to forward the lock event to the managed
	/// `UserManagement`.
	/// </summary>
	internal static unsafe void su(CUserMgCallbackImpl* t)
	{
		IntPtr value = new IntPtr(*(int*)((nint)t + 4));
		GCHandle gCHandle = (GCHandle)value;
		((UserManagement)gCHandle.Target).OnLockApplication();
	}

	/// <summary>
	/// Uses the same GCHandle at offset 4 to forward the unlock event to the managed
	/// `UserManagement`.
	/// </summary>
	internal static unsafe void sv(CUserMgCallbackImpl* t)
	{
		IntPtr value = new IntPtr(*(int*)((nint)t + 4));
		GCHandle gCHandle = (GCHandle)value;
		((UserManagement)gCHandle.Target).OnUnlockApplication();
	}

	internal static unsafe void sw(CUserMgCallbackImpl* t, ControlMode mode)
	{
	}
}
