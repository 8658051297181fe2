/*
 * Declares the pinned static state and the unmanaged entry points that the rest of the partial
 * class Module1 calls: C and C++ runtime routines from msvcrt and msvcp90, Win32 calls from
 * kernel32, user32, advapi32, setupapi, wininet, ole32 and oleaut32, and device calls from etLib2
 * and libusbK. No method here has a managed body. Each is an extern stub that the runtime binds
 * when it is first called, by default to an export with the same name as the method. Every
 * DllImport sets SetLastError, so a caller must read Marshal.GetLastWin32Error right after a
 * failing call, before another import overwrites the saved value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static value-type field at one address for the life of the
	/// application domain. A pointer taken to it, for example one handed to native code, therefore
	/// goes on pointing at the live field. Without the attribute the runtime may move the field's
	/// storage.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State def;

	/// <summary>
	/// A bool field pinned the same way. In managed memory it takes one byte, so native code that
	/// writes a four-byte value through a pointer to it would run past the field.
	/// </summary>
	[FixedAddressValueType]
	internal static bool deh;

	[FixedAddressValueType]
	internal static b.Progress.State dek;

	[FixedAddressValueType]
	internal static b.Progress.State den;

	/// <summary>
	/// deq and des are 32-bit signed integers with fixed addresses, so native code can read or
	/// update them through pointers while managed code reads the same storage.
	/// </summary>
	[FixedAddressValueType]
	internal static int deq;

	[FixedAddressValueType]
	internal static int des;

	[FixedAddressValueType]
	internal static b.Progress.State dew;

	/// <summary>
	/// A 64-bit unsigned size kept beside the two function-pointer fields below. Being unsigned, it
	/// cannot hold a negative count, and arithmetic that goes below zero wraps to a very large
	/// value.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Each value here points at a slot that holds a parameterless unmanaged function pointer
	/// (delegate*&lt;void&gt;). Stepping the pointer moves one slot, eight bytes in a 64-bit
	/// process, and reading through it is only valid while it points into allocated storage.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	[FixedAddressValueType]
	internal static int dhk;

	/// <summary>
	/// An untyped native pointer with a fixed address. Code that stores into it must cast to a
	/// concrete pointer type before it reads through the value.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* dhl;

	/// <summary>
	/// The imports use the cdecl convention, in which the caller removes the arguments from the
	/// stack after the call. With no EntryPoint given, each one looks up an export spelled exactly
	/// like its method name. Renaming a method here therefore changes which export the runtime
	/// searches for, and a missing export surfaces as EntryPointNotFoundException on the first
	/// call.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fdg(char* p0);

	/// <summary>
	/// MarshalAs U1 on the return reads one byte as the bool, with any nonzero byte meaning true.
	/// That matches a one-byte C++ bool, whereas the default bool marshaling reads a four-byte
	/// value.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool fdh(ushort* p0, ushort* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ushort fdi();

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fdj(sbyte* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool fdk(int* p0, int* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int fdl();

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool fdm(std.ios_base* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int fdn(std.ios_base* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long fdo(std.ios_base* p0);

	/// <summary>
	/// Overloads that share a name, such as both forms of fdo, resolve to the same export name
	/// because none sets EntryPoint. Only the argument list the caller pushes differs. The
	/// three-argument IosBaseSetFlags further down is the one overload in this class that names a
	/// different export.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long fdo(std.ios_base* p0, long p1);

	/// <summary>
	/// Every overload receives the object's storage as the raw pointer p0 and returns a pointer of
	/// the same type. If that storage comes from a managed array, the array must stay pinned with
	/// fixed for as long as native code uses it, because the garbage collector may otherwise move
	/// it.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringConstruct(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringConstruct(std.dj* p0, sbyte* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringConstruct(std.dj* p0, std.dj* p1);

	/// <summary>
	/// Returns nothing, so the caller learns of no failure from a result. The error value that
	/// SetLastError captures is the only thing left to inspect.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdStringDestruct(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringAssign(std.dj* p0, std.dj* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringAssign(std.dj* p0, sbyte* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* fds(std.dj* p0, std.dj* p1, ulong p2, ulong p3);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.br* fdt(std.dj* p0, std.br* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.br* fdu(std.dj* p0, std.br* p1);

	/// <summary>
	/// The returned sbyte* points at native 8-bit text. Reading it as a C string stops at the first
	/// zero byte, and copying it into a managed string is the way to keep the text independently of
	/// the native object.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* StdStringCStr(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fdw(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fdx(std.dj* p0, ulong p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fdy(std.dj* p0, sbyte* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* fdz(std.dj* p0, std.dj* p1, ulong p2, ulong p3);

	/// <summary>
	/// A C# char is two bytes, so every char* parameter from here on walks 16-bit units, the width
	/// of a Windows wide character. The ulong parameter is 64 bits wide.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* StdWStringConstruct(std.ej* p0, char* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* StdWStringConstruct(std.ej* p0, char* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* StdWStringConstruct(std.ej* p0, std.ej* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdWStringDestruct(std.ej* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* fec(std.ej* p0, char* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* fed(std.ej* p0, ulong p1, char* p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* fee(std.ej* p0, ulong p1, ulong p2, std.ej* p3);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* fee(std.ej* p0, ulong p1, ulong p2, char* p3);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ax* fef(std.ej* p0, std.ax* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ax* feg(std.ej* p0, std.ax* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* feh(std.ej* p0, ulong p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* StdWStringCStr(std.ej* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fej(std.ej* p0);

	/// <summary>
	/// The size comes back as a 64-bit unsigned value. A cast to int keeps it only up to
	/// 2,147,483,647, and anything larger turns negative or wraps.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong StdWStringSize(std.ej* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool fel(std.ej* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fem(std.ej* p0, std.ej* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fem(std.ej* p0, char* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fen(std.ej* p0, char* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong feo(std.ej* p0, char* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fep(std.ej* p0, char* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* feq(std.ej* p0, std.ej* p1, ulong p2, ulong p3);

	/// <summary>
	/// The bool argument is marshaled as a single byte, 1 for true and 0 for false, because of
	/// MarshalAs U1.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fer(std.ev* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.en* fes(std.ev* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fet(std.ew* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.eo* feu(std.ew* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dr* fev(std.dr* p0, uint p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dr* few(std.dr* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ds* fex(std.ds* p0, int p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ds* fey(std.ds* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.hk* fez(std.hk* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.hk* fez(std.hk* p0, std.hk* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ig* ffa(std.ig* p0, std.hk* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* ffb(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* ffc(std.ej* p0, std.ej* p1);

	/// <summary>
	/// MarshalAs U2 passes the char as an unsigned 16-bit value, so 'A' arrives as 0x41.
	/// </summary>
	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* ffd(std.ej* p0, ulong p1, [MarshalAs(UnmanagedType.U2)] char p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffe(std.ej* p0, [MarshalAs(UnmanagedType.U1)] bool p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* fff(std.ej* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ffg(std.en* p0, sbyte p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffh(std.en* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ushort ffi(std.eo* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffj(std.eo* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte ffk(std.ev* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U2)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char ffl(std.ew* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffm(std.en* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffn(std.eo* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dr* ffo(std.ev* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ds* ffp(std.ew* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffq(std.dr* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffr(std.ds* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long ffs(std.en* p0, sbyte* p1, long p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long fft(std.eo* p0, char* p1, long p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ffu(std.ej* p0, ulong p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern bool ffv();

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* ffw(std.ej* p0, std.ej* p1, std.ej* p2);

	/// <summary>
	/// SendMessageW calls the target window's procedure and does not return until that procedure
	/// has. A target window owned by a thread that is not pumping messages therefore blocks the
	/// caller. The ulong and long carry WPARAM and LPARAM as 64-bit values, and the long result is
	/// whatever the window procedure returned.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long SendMessageW(HWND__* p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// abs(-5) gives 5. The C standard leaves abs(int.MinValue) undefined because 2,147,483,648
	/// does not fit in an int.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int abs(int p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* ffx(std.dj* p0, sbyte* p1, std.dj* p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* ffx(std.dj* p0, std.dj* p1, sbyte* p2);

	/// <summary>
	/// strtol parses from p0 in base p2 and stores the first unparsed position in *p1 when p1 is
	/// not null. For example, strtol("ff;", &amp;end, 16) returns 255 and leaves end on ';'. Values
	/// out of range clamp to int.MaxValue or int.MinValue.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbw(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int etLib2_GetDevTotalNum();

	/// <summary>
	/// etLib2 imports bind by export name like the others. The marshaler never turns an int result
	/// into an exception, so every status these return must be checked by the caller.
	/// </summary>
	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int etLib2_Init();

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void etLib2_Release();

	/// <summary>
	/// _controlfp changes only the floating-point control bits selected by the mask p1, setting
	/// them from p0, and returns the updated control word. A call of _controlfp(0, 0) therefore
	/// reads the current word without changing it.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint _controlfp(uint p0, uint p1);

	/// <summary>
	/// With a null handle p0, the option applies to the whole process instead of to one connection.
	/// p3 is the size in bytes of the buffer that p2 points to, and a zero result means failure.
	/// </summary>
	[DllImport("wininet", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InternetSetOptionW(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// p3 is a raw byte pointer, so a managed byte[] passed here must be pinned for the duration of
	/// the call. The same applies to the read form below, which writes into the buffer.
	/// </summary>
	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int etLib2_Custom_CMD_Write(int p0, byte p1, byte p2, byte* p3);

	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int etLib2_Custom_CMD_Read(int p0, byte p1, byte p2, byte* p3);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void etLib2_SelectI2cBus_DevNum(int p0, byte p1, int p2);

	/// <summary>
	/// _wtoi("42") returns 42, and "12ab" returns 12 because parsing stops at the first non-digit.
	/// "abc" returns 0, so a zero result cannot tell a real zero from unparseable text. wcstol,
	/// which reports an end pointer, can.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int _wtoi(char* p0);

	/// <summary>
	/// itoa(255, buf, 16) writes "ff" into buf and returns buf. In base 2 a 32-bit value needs up
	/// to 32 digits plus a terminator, so the buffer must hold 33 bytes.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* itoa(int p0, sbyte* p1, int p2);

	/// <summary>
	/// strcpy copies through the terminating zero with no size check. The destination must hold
	/// strlen(src)+1 bytes, for example 6 for "hello".
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* strcpy(sbyte* p0, sbyte* p1);

	/// <summary>
	/// getchar returns an int so that EOF (-1) stays distinct from the byte 255.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int getchar();

	/// <summary>
	/// system(null) only asks whether a command processor exists and returns nonzero if one does.
	/// Otherwise the result is what the command processor returned.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int system(sbyte* p0);

	/// <summary>
	/// Base 0 lets the prefix choose the base: "0x1A" gives 26, "017" gives 15 and "17" gives 17.
	/// Out-of-range input clamps to int.MaxValue or int.MinValue, because a C long is 32 bits on
	/// Windows.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wcstol(char* p0, char** p1, int p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool ffy(std.dj* p0, sbyte* p1);

	/// <summary>
	/// When p4 is null the write is synchronous on a handle opened without overlapped mode. *p3
	/// receives the number of bytes written, and a zero return means failure, with the reason
	/// available through the saved last error.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

	/// <summary>
	/// Closes a handle returned by InternetOpenW or InternetOpenUrlW. A URL handle is normally
	/// closed before the session handle it was opened from.
	/// </summary>
	[DllImport("wininet", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InternetCloseHandle(void* p0);

	/// <summary>
	/// atoi is the 8-bit counterpart of _wtoi: "7x" gives 7, and text with no digits gives 0.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int atoi(sbyte* p0);

	/// <summary>
	/// A read can return fewer bytes than p2 asks for. The end of the data is signalled by a
	/// nonzero return with *p3 equal to 0, so a download loop keeps calling until that happens
	/// rather than stopping at the first short read.
	/// </summary>
	[DllImport("wininet", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InternetReadFile(void* p0, void* p1, uint p2, uint* p3);

	/// <summary>
	/// p0 is a session handle from InternetOpenW and p1 is the URL. p2 and p3 carry extra headers
	/// and their length. The ulong p5 is a 64-bit context value, and a null return means failure.
	/// </summary>
	[DllImport("wininet", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* InternetOpenUrlW(void* p0, char* p1, char* p2, uint p3, uint p4, ulong p5);

	/// <summary>
	/// Opens the session handle that InternetOpenUrlW needs as its first argument. A null return
	/// means failure, and the reason is in the saved last error.
	/// </summary>
	[DllImport("wininet", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* InternetOpenW(char* p0, uint p1, char* p2, char* p3, uint p4);

	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int etLib2_RegRead_DevNum(int p0, uint p1, uint p2, uint* p3);

	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int etLib2_RegWrite_DevNum(int p0, uint p1, uint p2, uint* p3);

	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int etLib2_I2cRead_DevNum(int p0, uint p1, uint p2, byte* p3, uint p4, byte* p5);

	/// <summary>
	/// Sleep takes milliseconds, so Sleep(250) pauses the thread for at least a quarter second.
	/// Sleep(0) only gives up the rest of the current time slice.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	[DllImport("etLib2", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int etLib2_I2cWrite_DevNum(int p0, uint p1, uint p2, byte* p3, uint p4, byte* p5);

	/// <summary>
	/// The _WINUSB_SETUP_PACKET is passed by value, so the struct is copied into the call rather
	/// than referenced. p2 and p3 are the data buffer and its length, and *p4 receives the count of
	/// bytes transferred.
	/// </summary>
	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int UsbK_ControlTransfer(void* p0, _WINUSB_SETUP_PACKET p1, byte* p2, uint p3, uint* p4, _OVERLAPPED* p5);

	/// <summary>
	/// Fills the driver API table that p0 points to for the driver selected by p1. The table must
	/// be filled before any function pointer in it is called.
	/// </summary>
	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int LibK_LoadDriverAPI(_KUSB_DRIVER_API* p0, int p1);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbx(sbyte* p0, sbyte* p1);

	/// <summary>
	/// GetModuleHandleA(null) returns the handle of the running executable's own module without
	/// adding a reference, so nothing has to be released afterward.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe HINSTANCE__* GetModuleHandleA(sbyte* p0);

	/// <summary>
	/// Writes the module's path into p1, whose capacity p2 counts in bytes. The return is the
	/// number of characters copied, excluding the terminator. A return equal to p2 means the path
	/// was cut off.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

	/// <summary>
	/// LstK_MoveNext advances through the list made by LstK_Init and returns zero once no element
	/// is left. LstK_MoveReset rewinds the list, so the next MoveNext yields the first element
	/// again.
	/// </summary>
	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int LstK_MoveNext(void* p0, _KLST_DEVINFO** p1);

	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void LstK_MoveReset(void* p0);

	/// <summary>
	/// Searches the list p0 for a device matching the vendor and product ids p1 and p2, and on
	/// success stores the matching element in *p3.
	/// </summary>
	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int LstK_FindByVidPid(void* p0, int p1, int p2, _KLST_DEVINFO** p3);

	/// <summary>
	/// Frees the list handle. The _KLST_DEVINFO pointers obtained from it belong to the list and
	/// are not used after this call.
	/// </summary>
	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int LstK_Free(void* p0);

	/// <summary>
	/// Clearing the thread's last error to 0 before a call lets a caller tell a fresh error from an
	/// older one for APIs that leave the value untouched on success.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void SetLastError(uint p0);

	/// <summary>
	/// LstK_Count writes the number of devices in the list to *p1. LstK_Init creates the list and
	/// stores its handle in *p0, with p1 selecting which devices are included. That handle is what
	/// MoveNext, FindByVidPid, Count and Free take.
	/// </summary>
	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int LstK_Count(void* p0, uint* p1);

	[DllImport("libusbK", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int LstK_Init(void** p0, _KLST_FLAG p1);

	/// <summary>
	/// Maps one 16-bit unit to upper case: 'a' (0x61) becomes 'A' (0x41). Characters without an
	/// upper-case form come back unchanged.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ushort towupper(ushort p0);

	/// <summary>
	/// Sets the authentication settings on the proxy p0. The settings affect only that proxy, so
	/// each interface pointer obtained separately needs its own call.
	/// </summary>
	[DllImport("ole32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int CoSetProxyBlanket(IUnknown* p0, uint p1, uint p2, char* p3, uint p4, uint p5, void* p6, uint p7);

	/// <summary>
	/// Returns S_OK (0) on the first initialization of the thread and S_FALSE (1) if the thread is
	/// already initialized in the same model. Both need a matching CoUninitialize.
	/// RPC_E_CHANGED_MODE, returned when the thread already uses a different model, must not be
	/// balanced.
	/// </summary>
	[DllImport("ole32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int CoInitializeEx(void* p0, uint p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ej* ffw(std.ej* p0, char* p1, std.ej* p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool ffz(std.ej* p0, std.ej* p1);

	/// <summary>
	/// Compares 16-bit units numerically, so "B" sorts before "a" because 0x42 is less than 0x61.
	/// The result is negative, zero or positive.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int wcscmp(ushort* p0, ushort* p1);

	/// <summary>
	/// p1 points to one index per dimension. For string elements, p2 receives a newly allocated
	/// copy that the caller must release with SysFreeString.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SafeArrayGetElement(tagSAFEARRAY* p0, int* p1, void* p2);

	/// <summary>
	/// Bounds are inclusive and dimensions are numbered from 1. A lower bound of 0 and an upper
	/// bound of 2 mean 3 elements, computed as upper minus lower plus one.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SafeArrayGetUBound(tagSAFEARRAY* p0, uint p1, int* p2);

	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SafeArrayGetLBound(tagSAFEARRAY* p0, uint p1, int* p2);

	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int UnregisterDeviceNotification(void* p0);

	/// <summary>
	/// Registers the recipient p0 to receive device-change messages matching the filter p1, and
	/// returns null on failure. The handle it returns is the one UnregisterDeviceNotification
	/// takes, so it is kept until unregistration.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* RegisterDeviceNotificationW(void* p0, void* p1, uint p2);

	/// <summary>
	/// Returns null on failure. The class name p1 must already be registered through
	/// RegisterClassW, so registration comes first.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe HWND__* CreateWindowExW(uint p0, char* p1, char* p2, uint p3, int p4, int p5, int p6, int p7, HWND__* p8, HMENU__* p9, HINSTANCE__* p10, void* p11);

	/// <summary>
	/// Returns the class atom, or 0 on failure. Registering a class name that already exists fails
	/// with ERROR_CLASS_ALREADY_EXISTS (1410).
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ushort RegisterClassW(tagWNDCLASSW* p0);

	/// <summary>
	/// Releases a set returned by SetupDiGetClassDevsW. After this call, every _SP_DEVINFO_DATA
	/// taken from that set is no longer usable.
	/// </summary>
	[DllImport("setupapi", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SetupDiDestroyDeviceInfoList(void* p0);

	/// <summary>
	/// Called first with a null buffer, the function fails with ERROR_INSUFFICIENT_BUFFER (122) and
	/// writes the needed byte count to *p6. A second call with a buffer of that size then succeeds.
	/// </summary>
	[DllImport("setupapi", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SetupDiGetDeviceRegistryPropertyW(void* p0, _SP_DEVINFO_DATA* p1, uint p2, uint* p3, byte* p4, uint p5, uint* p6);

	/// <summary>
	/// The final flags argument p7 must be 0. As with the registry-property call, *p6 reports the
	/// required size when the buffer is too small.
	/// </summary>
	[DllImport("setupapi", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SetupDiGetDevicePropertyW(void* p0, _SP_DEVINFO_DATA* p1, _DEVPROPKEY* p2, uint* p3, byte* p4, uint p5, uint* p6, uint p7);

	/// <summary>
	/// p3 counts 16-bit characters, not bytes, and *p4 receives the length required including the
	/// terminator.
	/// </summary>
	[DllImport("setupapi", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SetupDiGetDeviceInstanceIdW(void* p0, _SP_DEVINFO_DATA* p1, char* p2, uint p3, uint* p4);

	/// <summary>
	/// The cbSize member of p2 must be set to the struct's size before the call. Indexes run 0, 1,
	/// 2 and so on until the function returns zero with ERROR_NO_MORE_ITEMS (259).
	/// </summary>
	[DllImport("setupapi", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int SetupDiEnumDeviceInfo(void* p0, uint p1, _SP_DEVINFO_DATA* p2);

	/// <summary>
	/// A failed call returns INVALID_HANDLE_VALUE (all bits set), not null, so the success test
	/// compares against that value.
	/// </summary>
	[DllImport("setupapi", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* SetupDiGetClassDevsW(_GUID* p0, char* p1, HWND__* p2, uint p3);

	/// <summary>
	/// A window procedure passes every message it does not handle here so that default processing
	/// still happens.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long DefWindowProcW(HWND__* p0, uint p1, ulong p2, long p3);

	/// <summary>
	/// Posts WM_QUIT carrying p0 as its wParam to the calling thread's queue. A message loop ends
	/// when PeekMessageW delivers it.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void PostQuitMessage(int p0);

	/// <summary>
	/// Only the thread that created the window can destroy it.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int DestroyWindow(HWND__* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ds* fga(std.ds* p0, std.ej* p1);

	/// <summary>
	/// The copy is allocated with malloc, so it is released with free. A null return means memory
	/// ran out.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* _wcsdup(ushort* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* ffx(std.dj* p0, std.dj* p1, std.dj* p2);

	/// <summary>
	/// powf(2, 10) gives 1024. A negative base with a non-integer exponent yields NaN.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern float powf(float p0, float p1);

	/// <summary>
	/// logf is the natural logarithm: logf(1) is 0, logf(0) is negative infinity and any negative
	/// input yields NaN.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern float logf(float p0);

	/// <summary>
	/// sqrt(2.25) gives 1.5, and a negative argument yields NaN.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double p0);

	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int TranslateMessage(tagMSG* p0);

	/// <summary>
	/// Unlike a blocking wait, PeekMessageW returns zero immediately when no message is queued.
	/// With PM_REMOVE in p4 it also takes the message off the queue. A pump therefore runs Peek,
	/// then TranslateMessage to turn key presses into character messages, then DispatchMessageW to
	/// call the window procedure.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int PeekMessageW(tagMSG* p0, HWND__* p1, uint p2, uint p3, uint p4);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* gby(char* p0, char* p1);

	/// <summary>
	/// A failed open returns INVALID_HANDLE_VALUE, not null. A successful handle is closed with
	/// CloseHandle.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* CreateFileW(char* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

	/// <summary>
	/// *p5 holds the buffer size in bytes on entry and the data size on return. ERROR_MORE_DATA
	/// (234) means the buffer was too small. String data is not guaranteed to end in a terminator,
	/// so the byte count, not a zero, marks the end.
	/// </summary>
	[DllImport("advapi32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	/// <summary>
	/// Registry functions return their error code directly, with 0 meaning success, instead of
	/// going through GetLastError. An opened key is closed with RegCloseKey.
	/// </summary>
	[DllImport("advapi32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

	[DllImport("advapi32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int RegCloseKey(HKEY__* p0);

	[DllImport("ole32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void CoUninitialize();

	/// <summary>
	/// Returns whatever the window procedure returned for the dispatched message.
	/// </summary>
	[DllImport("user32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe long DispatchMessageW(tagMSG* p0);

	/// <summary>
	/// Initializes COM on the thread in single-threaded apartment mode, and needs the same
	/// CoUninitialize balance as CoInitializeEx.
	/// </summary>
	[DllImport("ole32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int CoInitialize(void* p0);

	/// <summary>
	/// A negative HRESULT means failure. On success, *p4 receives an interface pointer that carries
	/// a reference the caller must Release.
	/// </summary>
	[DllImport("ole32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int CloseHandle(void* p0);

	/// <summary>
	/// A critical section is initialized before any Enter or Leave and deleted only when no thread
	/// owns it. The owning thread may re-enter it, but each Enter needs a matching Leave on that
	/// same thread.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetLastError();

	/// <summary>
	/// The destination must hold both strings plus one terminator: "ab" followed by "cd" needs 5
	/// characters.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* wcscat(ushort* p0, ushort* p1);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* wcscpy(ushort* p0, ushort* p1);

	/// <summary>
	/// With p3 set to -1, the string is converted through its terminator and the count includes it,
	/// so "abc" gives 4. Passing 0 as the output size p5 returns the required byte count without
	/// writing anything.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, ushort* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// The mirror of WideCharToMultiByte: a zero output size p5 returns the number of 16-bit units
	/// needed, and a length of -1 includes the terminator in that count.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, ushort* p4, int p5);

	/// <summary>
	/// realloc(null, n) behaves like malloc(n). When it fails it returns null and leaves the old
	/// block valid, so assigning the result straight over the only pointer to the old block loses
	/// that block.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* realloc(void* p0, ulong p1);

	/// <summary>
	/// LocalFree returns null on success and the original handle on failure.
	/// </summary>
	[DllImport("kernel32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* LocalFree(void* p0);

	/// <summary>
	/// VariantInit marks a variant as empty, and VariantClear releases what it holds. VariantCopy
	/// clears the destination before copying, so the destination must already be initialized.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int VariantClear(tagVARIANT* p0);

	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void VariantInit(tagVARIANT* p0);

	/// <summary>
	/// SysFreeString accepts null and does nothing in that case.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void SysFreeString(char* p0);

	/// <summary>
	/// For a BSTR holding "abc", SysStringLen gives 3 characters and SysStringByteLen gives 6
	/// bytes.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint SysStringLen(char* p0);

	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe uint SysStringByteLen(char* p0);

	/// <summary>
	/// Allocates p1 bytes plus a terminator and copies p1 bytes from p0. With a null p0 the
	/// contents are left uninitialized.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

	/// <summary>
	/// SysAllocString returns null when given null, and also when memory runs out.
	/// </summary>
	[DllImport("oleaut32", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* SysAllocString(char* p0);

	/// <summary>
	/// _com_issue_error raises a C++ _com_error for the HRESULT in p0 instead of returning.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _com_issue_error(int p0);

	/// <summary>
	/// wcsncpy writes no terminator when the source is p2 characters or longer. Copying "abcd" with
	/// p2 = 4 leaves the destination without a terminating zero.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe char* wcsncpy(char* p0, char* p1, ulong p2);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* fgb(ulong p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// The @ lets C# use a keyword as an identifier, so the export looked up is named new. The
	/// delete import below follows the same rule without needing the @.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* @new(ulong p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* fgc(std.exception* p0, std.exception* p1);

	/// <summary>
	/// Raises a C++ exception whose object is p0 and whose type description is p1. It does not
	/// return to the caller.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* fgc(std.exception* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fgd(std.exception* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.exception* fgc(std.exception* p0, sbyte** p1);

	/// <summary>
	/// Only the low byte of p1 is used, so memset(buf, 0x1FF, 4) writes 0xFF into each of 4 bytes.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* memset(void* p0, int p1, ulong p2);

	/// <summary>
	/// strlen excludes the terminator, so "hello" gives 5. wcslen below counts 16-bit units the
	/// same way.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong strlen(sbyte* p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong wcslen(ushort* p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fge(void* p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void delete(void* p0);

	/// <summary>
	/// memcpy's result is undefined when the source and destination overlap. memmove_s handles
	/// overlap and returns a nonzero error when the count exceeds the destination size p1.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* memcpy(void* p0, void* p1, ulong p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringConstruct(std.dj* p0, sbyte* p1, sbyte* p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* fgf(std.dj* p0, std.dj* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* fgf(std.dj* p0, sbyte* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* fgf(std.dj* p0, sbyte p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* fgg(std.dj* p0, ulong p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fgh(std.dj* p0, ulong p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool fgi(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dt* fgj(std.dt* p0, std.dj* p1, sbyte p2);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int memmove_s(void* p0, ulong p1, void* p2, ulong p3);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void StdStringSwap(std.dj* p0, std.dj* p1);

	/// <summary>
	/// Returns a pointer to the first occurrence of p1, or null if there is none. Searching for 0
	/// returns the address of the terminator.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* strchr(sbyte* p0, int p1);

	/// <summary>
	/// Compares bytes as unsigned values and returns a negative, zero or positive result.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// malloc returns null when it cannot allocate. free(null) does nothing, and a block is freed
	/// only once.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* malloc(ulong p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void free(void* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int IosBaseSetFlags(std.ios_base* p0, int p1);

	/// <summary>
	/// EntryPoint points this three-argument overload at IosBaseSetFlagsMasked. The two-argument
	/// form still binds to IosBaseSetFlags, so the two overloads reach different exports.
	/// </summary>
	[DllImport("msvcp90", EntryPoint="IosBaseSetFlagsMasked", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int IosBaseSetFlags(std.ios_base* p0, int p1, int p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fgm(std.fx* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* StdStringConstruct(std.dj* p0, ulong p1, sbyte p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe ulong fgn(std.dj* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dr* fev(std.dr* p0, int p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.fx* fgo(std.fx* p0, int p1, int p2);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* fgp(std.fx* p0, std.dj* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte ffk(std.ev* p0, sbyte p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dr* fgq(std.dr* p0, std.dj* p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.vh* fgr(std.vh* p0, long p1);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Prints the run-time error message selected by p0 and ends the process with exit code 255.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgs(string p0, Exception p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgs(string p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgt();

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgu(Exception p0, Exception p1);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgv(EventHandler p0);

	/// <summary>
	/// Runs the C runtime's cleanup without ending the process.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// terminate calls the current terminate handler, whose default is abort. abort below ends the
	/// process without running exit handlers.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void terminate();

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.locale.facet* fgx(std.locale.facet* p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgy(int p0);

	[DllImport("msvcp90", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void fgz(int p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void abort();

	/// <summary>
	/// _encode_pointer and _decode_pointer are inverses, so decoding an encoded pointer gives back
	/// the original. _encoded_null returns the encoded form of null, so a stored slot can be tested
	/// for empty by comparing it with that value, without decoding.
	/// </summary>
	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encode_pointer(void* p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _decode_pointer(void* p0);

	[DllImport("msvcrt", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encoded_null();
}
