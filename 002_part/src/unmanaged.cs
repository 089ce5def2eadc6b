/*
 * Declares, on the partial class Module1, a set of static fields whose addresses stay fixed and a
 * long run of native entry points that managed code calls into directly; no method here has a
 * managed body. There are two kinds of entry point. DllImport declarations bind by name to exports
 * of KERNEL32, USER32, the MSVCR90 C runtime, d3dx9_43 and ScriptHook.dll.
 * MethodImplOptions.Unmanaged declarations without DllImport have bodies that are native code
 * inside this same module. Arguments cross as blittable values or raw pointers, so the marshaller
 * copies nothing, and any memory a pointer refers to must stay valid and unmoved for the whole
 * call. bool parameters and results are marshalled as single bytes, and the methods carry
 * SuppressUnmanagedCodeSecurity, which skips the runtime's security stack walk on each call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Holds a d.Progress value at an address the runtime keeps fixed for the field's whole
    /// lifetime. A pointer taken to it can therefore be handed to native code and stays valid
    /// across garbage collections. Each FixedAddressValueType field below has the same guarantee.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress abr;

    /// <summary>
    /// A fixed-address int. A managed read and a native write through a pointer touch the same four
    /// bytes, so a change made on one side is seen on the other without any copy-back step.
    /// </summary>
    [FixedAddressValueType]
    internal static int abt;

    /// <summary>
    /// A second d.Progress slot with its own fixed address; &amp;abu and &amp;abr are two distinct
    /// pointers, so writes through one never reach the other.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress abu;

    /// <summary>
    /// A fixed-address signed int next to abt; if native code stores the bit pattern 0xFFFFFFFF
    /// here, C# reads it back as -1.
    /// </summary>
    [FixedAddressValueType]
    internal static int abz;

    /// <summary>
    /// A third independent d.Progress slot, separate storage from abr and abu.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress aca;

    /// <summary>
    /// A C# bool takes one byte, unlike the four-byte Win32 BOOL, so native code that reads this
    /// field through its address must read a single byte, where zero means false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool acc;

    /// <summary>
    /// A fourth fixed-address d.Progress slot, independent of the other three.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress acd;

    /// <summary>
    /// Points at storage holding parameterless, void-returning function pointers. Adding 1 to it
    /// moves forward by the size of one function pointer, which is 4 bytes in a 32-bit process and
    /// 8 in a 64-bit one, not by one byte.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// An untyped pointer. C# allows neither arithmetic nor dereferencing on void*, so it must be
    /// cast to a typed pointer such as byte* before use. Only the field's own address is fixed, not
    /// the memory it points at.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void *acq;

    /// <summary>
    /// A fixed-address signed int, distinct from abt and abz.
    /// </summary>
    [FixedAddressValueType]
    internal static int acr;

    /// <summary>
    /// An unsigned count. In an unchecked context, subtracting 1 from 0 wraps to 4294967295 instead
    /// of going negative, so a loop that counts it down must test for zero before it decrements.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Has the same type as __onexitend_app_domain. Subtracting one such pointer from the other in
    /// C# gives a long count of elements, not bytes: two pointers 16 bytes apart in a 32-bit
    /// process give 4.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Binds to the Windows DecodePointer export with the default Winapi calling convention,
    /// because no CallingConvention is set. It undoes EncodePointer within the same process, so
    /// DecodePointer(EncodePointer(p)) gives back p. The ReliabilityContract says the call neither
    /// corrupts state nor fails, which lets it run inside constrained execution regions.
    /// </summary>
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void *DecodePointer(void *_Ptr);

    /// <summary>
    /// Encodes a raw pointer with a value specific to this process. The result is meant to be
    /// stored and later passed to DecodePointer, and is not itself a usable address. SetLastError
    /// is left at its default of false, so Marshal.GetLastWin32Error tells nothing about this call.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    public static extern unsafe void *EncodePointer(void *_Ptr);

    /// <summary>
    /// MethodImplOptions.Unmanaged without DllImport means the body is native code compiled into
    /// this module, reached by a direct call, and PreserveSig keeps the signature exactly as
    /// written. The NativeContext3 pointer is passed unchanged, so the struct must sit in memory
    /// that does not move during the call, such as stackalloc, native memory or a fixed block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void amv(@unmanaged.NativeContext3 *p0);

    /// <summary>
    /// The native result is one byte. U1 marshalling reads just that byte, so zero gives false and
    /// any other value gives true. Default bool marshalling would treat the result as a four-byte
    /// value, including bytes the callee never set.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool amw(int p0);

    /// <summary>
    /// Takes an int and three float pointers, passed as plain addresses. The addresses of three
    /// stack locals need no fixed statement because locals never move, but float fields of a class
    /// instance must be pinned with fixed first.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void amx(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Has the same int-to-one-byte-bool shape as amw, so calling one where the other is meant
    /// compiles without any error.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool amy(int p0);

    /// <summary>
    /// Same shape as amx. The three pointers are positional, so swapping the second and third still
    /// compiles but gives the callee the two locations in the other order.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void amz(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Another int-to-single-byte-bool entry point; the byte is read as false only when it is
    /// exactly zero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ana(int p0);

    /// <summary>
    /// A third declaration with the int-plus-three-float-pointer shape. A null pointer is only
    /// acceptable if the native body allows it, since the declaration itself says nothing about
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void anb(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Passes an int and a float by value. The float crosses as its 32-bit IEEE 754 pattern, so NaN
    /// and infinity reach native code unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void anc(int p0, float p1);

    /// <summary>
    /// Two ints by value with no range check; -1 arrives as the bit pattern 0xFFFFFFFF.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ane(int p0, int p1);

    /// <summary>
    /// Same two-int shape as ane, so the compiler cannot tell a call meant for one from a call
    /// meant for the other.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void anf(int p0, int p1);

    /// <summary>
    /// The sbyte pointer carries 8-bit characters and no length, so the callee can find the end of
    /// the text only from the bytes themselves. A managed string must first be converted into bytes
    /// held in memory that stays put for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ang(int p0, sbyte *p1);

    /// <summary>
    /// Two ints by value, the same shape as ane and anf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void anh(int p0, int p1);

    /// <summary>
    /// An int and a float by value, the same shape as anc.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ani(int p0, float p1);

    /// <summary>
    /// Two ints by value; both are passed as raw 32-bit patterns with no conversion.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void anj(int p0, int p1);

    /// <summary>
    /// Returns a one-byte native bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ank(int p0);

    /// <summary>
    /// The int pointer must point at four bytes that stay in place for the whole call; a fixed
    /// block around a field or the address of a local meets that.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void anl(int p0, int *p1);

    /// <summary>
    /// Returns a 32-bit signed int straight from native code with no conversion or validation.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int anm(int p0);

    /// <summary>
    /// ann through anq repeat anm's int-to-int shape, so nothing at compile time stops one being
    /// called in place of another.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int ann(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ano(int p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern int anp(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int anq(int p0);

    /// <summary>
    /// Returns a raw sbyte pointer that the marshaller neither copies nor frees, so how long it
    /// stays valid is decided only by the native side. new string(sbyte*) reads it as text up to
    /// the first zero byte.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte *anr(int p0);

    /// <summary>
    /// Another int-to-int entry point; a negative result reaches C# as a negative int, not as a
    /// large unsigned value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ans(int p0);

    /// <summary>
    /// Same int-to-int shape as ans.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int ant(int p0);

    /// <summary>
    /// Same int-to-int shape as ans and ant.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int anu(int p0);

    /// <summary>
    /// Returns a single-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool anv(int p0);

    /// <summary>
    /// Same int-to-bool shape as anv.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool anw(int p0);

    /// <summary>
    /// An int plus three float pointers; each pointed-to float must stay in place until the call
    /// returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void anx(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// A uint result stays positive above 2147483647. Casting it to int in an unchecked context
    /// turns 0x80000000 into -2147483648.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern uint any(int p0);

    /// <summary>
    /// The bool argument is marshalled as a single byte, so true reaches the callee as 1 and false
    /// as 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void anz(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same int-plus-one-byte-bool shape as anz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void aoa(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same int-plus-one-byte-bool shape as anz and aoa.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aob(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a NativeContext3 pointer and an int; the struct is not copied, so any change the
    /// native code makes lands in the caller's own struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aoc(@unmanaged.NativeContext3 *p0, int p1);

    /// <summary>
    /// Returns an int for a NativeContext3 pointer; the struct stays where the caller put it, and
    /// only the address crosses.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aod(@unmanaged.NativeContext3 *p0);

    /// <summary>
    /// A NativeContext3 pointer plus a float passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aoe(@unmanaged.NativeContext3 *p0, float p1);

    /// <summary>
    /// Both arguments are pointers, one to a NativeContext3 and one to an int, and both must refer
    /// to memory that stays put for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aof(@unmanaged.NativeContext3 *p0, int *p1);

    /// <summary>
    /// An export of the MSVCR90 C runtime's C++ exception support. Cdecl means the caller clears
    /// the arguments from the stack, and the int result passes back unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Binds by name to a ScriptHook.dll export using Cdecl. It takes an 8-bit character pointer
    /// and returns an untyped pointer that must be cast before use.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void *aog(sbyte *p0);

    /// <summary>
    /// Another MSVCR90 C++ exception export. P/Invoke resolves the DLL on the first call, so if
    /// MSVCR90.dll cannot be loaded, the first call throws DllNotFoundException.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void *p0);

    /// <summary>
    /// Takes an untyped pointer and an int and returns nothing; as with the other MSVCR90 imports,
    /// SetLastError captures the thread's last error after the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void *p0, int p1);

    /// <summary>
    /// Takes three untyped pointers and an int and returns an int, all passed as raw values with
    /// Cdecl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void *p0, void *p1, int p2, void *p3);

    /// <summary>
    /// Takes two untyped pointers and returns an int from the C runtime's C++ exception support.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void *p0, void *p1);

    /// <summary>
    /// Four consecutive floats follow the int. Because they share a type, passing them in the wrong
    /// order compiles silently, so call sites should be checked by position.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aoh(int p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aoi(int p0);

    /// <summary>
    /// A single float pointer follows the int; it must point at storage that does not move during
    /// the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aoj(int p0, float *p1);

    /// <summary>
    /// Same int-plus-three-float-pointer shape as amx.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aok(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Same shape as aok.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aol(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Returns a single-byte bool for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aom(int p0);

    /// <summary>
    /// A NativeContext3 pointer plus a bool marshalled as one byte: true becomes 1, false becomes
    /// 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aon(@unmanaged.NativeContext3 *p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// A NativeContext3 pointer plus a uint pointer; both addresses must stay valid for the
    /// duration of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aoo(@unmanaged.NativeContext3 *p0, uint *p1);

    /// <summary>
    /// C# char is a 16-bit UTF-16 unit, matching the wide-character W export. Passing null returns
    /// the handle of the executable that started the process. The call takes no reference on the
    /// module, so nothing has to be released afterwards. It returns null when the module is not
    /// loaded, and with SetLastError set, Marshal.GetLastWin32Error then gives the reason. The
    /// HINSTANCE__ pointer it returns is the type bic takes as its second argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HINSTANCE__ *GetModuleHandleW(char *p0);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void aop(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same int-plus-one-byte-bool shape as aop.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aoq(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int plus three float pointers, like amx.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aor(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// A single float pointer after the int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aos(int p0, float *p1);

    /// <summary>
    /// A single int pointer after the int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void aot(int p0, int *p1);

    /// <summary>
    /// Same int-plus-three-float-pointer shape as aor.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void aou(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Three floats go in by value and three float pointers follow. The by-value floats are copies,
    /// so only the pointed-to locations can be changed by the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void aov(int p0, float p1, float p2, float p3, float *p4, float *p5, float *p6);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aow(int p0);

    /// <summary>
    /// Its only argument is an int pointer, which must point at four bytes that stay in place
    /// during the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aox(int *p0);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void aoy(int p0, int *p1);

    /// <summary>
    /// An int followed by a uint; an int variable passed as the second argument needs an explicit
    /// cast, which turns -1 into 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void aoz(int p0, uint p1);

    /// <summary>
    /// Nine arguments, six of them consecutive floats. The compiler cannot catch two of those
    /// floats given in the wrong order, so each call site must match the positions exactly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void apa(int p0, int p1, uint p2, float p3, float p4, float p5, float p6, float p7, float p8);

    /// <summary>
    /// Its first nine parameters match apa, with one uint added at the end, so moving a call from
    /// apa to apb needs only that extra argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apb(int p0, int p1, uint p2, float p3, float p4, float p5, float p6, float p7, float p8, uint p9);

    /// <summary>
    /// Takes one int and returns nothing, so its effect can show only in native state.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void apc(int p0);

    /// <summary>
    /// An int followed by four float pointers, each needing storage that does not move.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void apd(int p0, float *p1, float *p2, float *p3, float *p4);

    /// <summary>
    /// Returns a single-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ape(int p0);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void apf(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as apf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void apg(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void aph(int p0, float p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void api(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as api.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apj(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Returns a uint; compare results against uint constants to avoid sign surprises above
    /// 2147483647.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern uint apk(int p0);

    /// <summary>
    /// A NativeContext3 pointer plus a uint by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void apl(@unmanaged.NativeContext3 *p0, uint p1);

    /// <summary>
    /// Returns a one-byte bool for a NativeContext3 pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool apm(@unmanaged.NativeContext3 *p0);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apn(int p0, int p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void apo(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void app(int p0);

    /// <summary>
    /// An int followed by three floats by value; their order is fixed by position only.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void apq(int p0, float p1, float p2, float p3);

    /// <summary>
    /// One int in, nothing out, the same shape as app.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void apr(int p0);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void aps(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int plus three float pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void apt(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apu(int p0, int *p1);

    /// <summary>
    /// An int followed by a float pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apv(int p0, float *p1);

    /// <summary>
    /// Same shape as apv.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void apw(int p0, float *p1);

    /// <summary>
    /// Returns a uint for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint apx(int p0);

    /// <summary>
    /// An int plus three float pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void apy(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void apz(int p0, int *p1);

    /// <summary>
    /// Same shape as aov: three floats by value, then three float pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aqa(int p0, float p1, float p2, float p3, float *p4, float *p5, float *p6);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void aqb(int p0, int *p1);

    /// <summary>
    /// Returns a one-byte bool for two int arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqc(int p0, int p1);

    /// <summary>
    /// Both the third argument and the result use one-byte bool marshalling, so true travels as 1
    /// in each direction.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqd(int p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqe(int p0, int p1);

    /// <summary>
    /// aqf through aqw all share the int-to-one-byte-bool shape, so a call can be aimed at the
    /// wrong one of them without any compile error.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqf(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqg(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqh(int p0);

    /// <summary>
    /// Attribute order makes no difference here: this is the same int-to-one-byte-bool shape as its
    /// neighbours.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool aqi(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqj(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqk(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aql(int p0);

    /// <summary>
    /// Four floats and a one-byte bool follow the int, and the result is a one-byte bool as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqm(int p0, float p1, float p2, float p3, float p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    /// <summary>
    /// Six consecutive floats sit between the int and the trailing one-byte bool. Keeping their
    /// order right at the call site is the caller's job, since the types cannot catch a swap.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool aqn(int p0, float p1, float p2, float p3, float p4, float p5, float p6, [MarshalAs(UnmanagedType.U1)] bool p7);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqo(int p0, int p1);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqp(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool aqq(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqr(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqs(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqt(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqu(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool aqv(int p0);

    /// <summary>
    /// Same int-to-bool shape as aqf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqw(int p0);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqx(int p0, int p1);

    /// <summary>
    /// Returns a one-byte bool for one int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqy(int p0);

    /// <summary>
    /// aqz, ara and arb share the two-int-to-bool shape, so the second int is the only extra input
    /// each one gets.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqz(int p0, int p1);

    /// <summary>
    /// Same two-int-to-bool shape as aqz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ara(int p0, int p1);

    /// <summary>
    /// Same two-int-to-bool shape as aqz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool arb(int p0, int p1);

    /// <summary>
    /// arc through arg repeat the int-to-one-byte-bool shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool arc(int p0);

    /// <summary>
    /// Same int-to-bool shape as arc.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ard(int p0);

    /// <summary>
    /// Same int-to-bool shape as arc.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool are(int p0);

    /// <summary>
    /// Same int-to-bool shape as arc.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool arf(int p0);

    /// <summary>
    /// Same int-to-bool shape as arc.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool arg(int p0);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void arh(int p0, int p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ari(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void arj(int p0, int *p1);

    /// <summary>
    /// Same shape as arj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ark(int p0, int *p1);

    /// <summary>
    /// Ten arguments: two ints, a uint, five floats and two uints. The two trailing uints are
    /// interchangeable as far as the compiler can tell.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void arl(int p0, int p1, uint p2, float p3, float p4, float p5, float p6, float p7, uint p8, uint p9);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void arm(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as arm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void arn(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void aro(int p0, int p1);

    /// <summary>
    /// The Vector3 pointer is handed over as a raw address, so Scripting.Vector3 must be a
    /// blittable struct whose field layout matches what native code reads or writes there. Adding
    /// or reordering fields in that struct would shift every offset the callee uses.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void arp(int p0, uint p1, float p2, float p3, float p4, Scripting.Vector3 *p5);

    /// <summary>
    /// Four byte arguments follow the text pointer, each an unsigned value from 0 to 255.
    /// Converting 256 to byte in an unchecked context gives 0, so out-of-range values wrap rather
    /// than fail.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void arq(int p0, sbyte *p1, byte p2, byte p3, byte p4, byte p5);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void arr(int p0);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ars(int p0);

    /// <summary>
    /// Same shape as ars.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool art(int p0);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void aru(int p0);

    /// <summary>
    /// A text pointer sits between the first int and three more ints. The pointer carries no length
    /// of its own, so the callee can only learn where the text ends from the bytes or from the
    /// ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void arv(int p0, sbyte *p1, int p2, int p3, int p4);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void arw(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void arx(int p0, uint p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ary(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void arz(int p0);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asa(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asa.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void asc(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// asd, ase and asf share the int-plus-float shape, and the float crosses as its raw 32-bit
    /// pattern.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void asd(int p0, float p1);

    /// <summary>
    /// Same int-plus-float shape as asd.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ase(int p0, float p1);

    /// <summary>
    /// Same int-plus-float shape as asd.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void asf(int p0, float p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asg(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asg.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ash(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asi(int p0, uint p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void asj(int p0);

    /// <summary>
    /// An int followed by four floats by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ask(int p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// An int followed by three floats by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asl(int p0, float p1, float p2, float p3);

    /// <summary>
    /// asm through asx are twelve consecutive declarations with the same int-plus-one-byte-bool
    /// shape, so only the method name tells them apart at a call site.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void asm(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asn(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void aso(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asp(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void asq(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void asr(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ass(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ast(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void asu(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void asv(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void asw(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as asm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void asx(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void asy(int p0, float p1);

    /// <summary>
    /// Returns a uint for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint asz(int p0);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ata(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atb(int p0, int p1);

    /// <summary>
    /// Two ints then a uint. atd has the identical signature, so the compiler cannot catch a call
    /// sent to the wrong one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void atc(int p0, int p1, uint p2);

    /// <summary>
    /// Same signature as atc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atd(int p0, int p1, uint p2);

    /// <summary>
    /// The bool sits in the middle, between an int and a uint, and is still marshalled as a single
    /// byte.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ate(int p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    /// <summary>
    /// An int followed by two uints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void atf(int p0, uint p1, uint p2);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atg(int p0, uint p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ath(int p0);

    /// <summary>
    /// A NativeContext3 pointer plus an 8-bit text pointer. Neither is copied, so both must stay in
    /// place until the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ati(@unmanaged.NativeContext3 *p0, sbyte *p1);

    /// <summary>
    /// An int plus three float pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atj(int p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool atk(int p0);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void atl(int p0);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atm(int p0, uint p1);

    /// <summary>
    /// An int followed by a uint pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void atn(int p0, uint *p1);

    /// <summary>
    /// Two ints then a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ato(int p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void atp(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void atq(int p0);

    /// <summary>
    /// Unlike most neighbours, its parameter is a uint. An int argument must be cast, which turns
    /// -1 into 4294967295.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool atr(uint p0);

    /// <summary>
    /// A uint followed by three float pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ats(uint p0, float *p1, float *p2, float *p3);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void att(int p0, int p1);

    /// <summary>
    /// Three ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void atu(int p0, int p1, int p2);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void atv(int p0);

    /// <summary>
    /// Same shape as atv.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atw(int p0);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void atx(int p0, int p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aty(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int followed by two int pointers. If both point at the same variable, the callee sees one
    /// location twice.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atz(int p0, int *p1, int *p2);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void aua(int p0, int *p1);

    /// <summary>
    /// An int followed by a float pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aub(int p0, float *p1);

    /// <summary>
    /// Returns a float by value for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float auc(int p0);

    /// <summary>
    /// Same shape as atz: an int then two int pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aud(int p0, int *p1, int *p2);

    /// <summary>
    /// An int followed by a uint pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aue(int p0, uint *p1);

    /// <summary>
    /// Same shape as aue.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void auf(int p0, uint *p1);

    /// <summary>
    /// Same shape as aov: three floats in by value, then three float pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aug(int p0, float p1, float p2, float p3, float *p4, float *p5, float *p6);

    /// <summary>
    /// Same shape as aug.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auh(int p0, float p1, float p2, float p3, float *p4, float *p5, float *p6);

    /// <summary>
    /// Returns a float by value for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float aui(int p0);

    /// <summary>
    /// auj through auu are mostly int-to-one-byte-bool; aun, aup and auq add a second argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool auj(int p0);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern bool auk(int p0);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aul(int p0);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aum(int p0);

    /// <summary>
    /// Its second argument is a uint, not an int, so passing an int there needs an explicit cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aun(int p0, uint p1);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool auo(int p0);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aup(int p0, int p1);

    /// <summary>
    /// Same two-int-to-bool shape as aup.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool auq(int p0, int p1);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aur(int p0);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aus(int p0);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aut(int p0);

    /// <summary>
    /// Same int-to-bool shape as auj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool auu(int p0);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void auv(int p0, float p1);

    /// <summary>
    /// Returns a raw 8-bit character pointer, like anr. It is neither copied nor freed by the
    /// marshaller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte *auw(int p0);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aux(int p0, int *p1);

    /// <summary>
    /// Takes six floats and no int, and returns a one-byte bool. bfw has the identical signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool auy(float p0, float p1, float p2, float p3, float p4, float p5);

    /// <summary>
    /// Three floats and a uint go in by value, four float pointers follow, and an int comes back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe int auz(float p0, float p1, float p2, uint p3, float *p4, float *p5, float *p6, float *p7);

    /// <summary>
    /// An int followed by a float pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ava(int p0, float *p1);

    /// <summary>
    /// An int followed by four float pointers, like apd.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void avb(int p0, float *p1, float *p2, float *p3, float *p4);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avc(int p0, uint p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avd(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ave(int p0);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avf(int p0, float p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void avg(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as avg.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avh(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two one-byte bools follow the int. They are positional, so swapping them compiles but
    /// changes which flag the callee receives.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void avi(int p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avj(int p0, float p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void avk(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Three ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avl(int p0, int p1, int p2);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avm(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as avm.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void avn(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avo(int p0, int p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void avp(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as avp.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avq(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as avp.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void avr(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void avs(int p0, float p1);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void avt(int p0, uint p1);

    /// <summary>
    /// Returns a uint for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint avu(int p0);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avv(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avw(int p0, uint p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avx(int p0);

    /// <summary>
    /// A NativeContext3 pointer plus a float pointer, both passed as bare addresses.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void avy(@unmanaged.NativeContext3 *p0, float *p1);

    /// <summary>
    /// Returns a uint for two ints; awa has the same signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern uint avz(int p0, int p1);

    /// <summary>
    /// Same two-int-to-uint shape as avz.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint awa(int p0, int p1);

    /// <summary>
    /// An int followed by three uints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void awb(int p0, uint p1, uint p2, uint p3);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awc(int p0, int *p1);

    /// <summary>
    /// Takes a virtual-key code and returns a short. The most significant bit is set while the key
    /// is down, so a result such as -32767 (0x8001) tests as down with result &lt; 0. The value
    /// describes the physical key at the moment of the call, not the thread's message queue.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern short GetAsyncKeyState(int p0);

    /// <summary>
    /// Returns a uint for two ints, like avz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint awd(int p0, int p1);

    /// <summary>
    /// Same shape as awd.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern uint awe(int p0, int p1);

    /// <summary>
    /// Same shape as awd.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint awf(int p0, int p1);

    /// <summary>
    /// Two ints and a uint in, a uint out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint awg(int p0, int p1, uint p2);

    /// <summary>
    /// An int followed by three uints, the same shape as awb.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void awh(int p0, uint p1, uint p2, uint p3);

    /// <summary>
    /// An int and a uint by value, then a uint pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void awi(int p0, uint p1, uint *p2);

    /// <summary>
    /// An int followed by two uints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awj(int p0, uint p1, uint p2);

    /// <summary>
    /// Three ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awk(int p0, int p1, int p2);

    /// <summary>
    /// An int, three floats, then an int; the two ints are at the ends.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void awl(int p0, float p1, float p2, float p3, int p4);

    /// <summary>
    /// Two ints, a float and a uint by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awm(int p0, int p1, float p2, uint p3);

    /// <summary>
    /// Eight arguments. awo has the identical signature, so each call site must name the right one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void awn(int p0, int p1, uint p2, uint p3, float p4, uint p5, uint p6, uint p7);

    /// <summary>
    /// Same signature as awn.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void awo(int p0, int p1, uint p2, uint p3, float p4, uint p5, uint p6, uint p7);

    /// <summary>
    /// Ten arguments mixing ints, floats and uints. awq has the identical signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awp(int p0, int p1, float p2, float p3, float p4, uint p5, float p6, uint p7, uint p8, uint p9);

    /// <summary>
    /// Same signature as awp.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void awq(int p0, int p1, float p2, float p3, float p4, uint p5, float p6, uint p7, uint p8, uint p9);

    /// <summary>
    /// Eight arguments. aws has the identical signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void awr(int p0, int p1, int p2, uint p3, float p4, uint p5, uint p6, uint p7);

    /// <summary>
    /// Same signature as awr.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aws(int p0, int p1, int p2, uint p3, float p4, uint p5, uint p6, uint p7);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void awt(int p0, int p1);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awu(int p0, float p1);

    /// <summary>
    /// An int, a float and an int by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void awv(int p0, float p1, int p2);

    /// <summary>
    /// Three ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aww(int p0, int p1, int p2);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void awx(int p0);

    /// <summary>
    /// Two ints then a float.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void awy(int p0, int p1, float p2);

    /// <summary>
    /// Three ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void awz(int p0, int p1, int p2);

    /// <summary>
    /// Four ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void axa(int p0, int p1, int p2, int p3);

    /// <summary>
    /// Three floats by value with no int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axb(float p0, float p1, float p2);

    /// <summary>
    /// No arguments and no result, so the call can only act on native state.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axc();

    /// <summary>
    /// An int, three floats, two ints and a float. It extends axe by the trailing float.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axd(int p0, float p1, float p2, float p3, int p4, int p5, float p6);

    /// <summary>
    /// Same first six parameters as axd, without the last float.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void axe(int p0, float p1, float p2, float p3, int p4, int p5);

    /// <summary>
    /// Three ints then two floats.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axf(int p0, int p1, int p2, float p3, float p4);

    /// <summary>
    /// An int, two floats and a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axg(int p0, float p1, float p2, uint p3);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void axh(int p0, int p1);

    /// <summary>
    /// Thirteen arguments interleaving ints, uints and floats. The alternating types catch some
    /// misorderings at compile time, but two neighbours of the same type can still be swapped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axi(int p0, int p1, uint p2, uint p3, float p4, float p5, float p6, uint p7, float p8, uint p9, float p10, uint p11, uint p12);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axj(int p0);

    /// <summary>
    /// Two ints by value; axl and axm share this shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axk(int p0, int p1);

    /// <summary>
    /// Same shape as axk.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void axl(int p0, int p1);

    /// <summary>
    /// Same shape as axk.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axm(int p0, int p1);

    /// <summary>
    /// Three ints then a uint; axp and axq share this shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void axn(int p0, int p1, int p2, uint p3);

    /// <summary>
    /// An int, three floats, an int and a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void axo(int p0, float p1, float p2, float p3, int p4, uint p5);

    /// <summary>
    /// Same shape as axn.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axp(int p0, int p1, int p2, uint p3);

    /// <summary>
    /// Same shape as axn.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void axq(int p0, int p1, int p2, uint p3);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axr(int p0, int p1);

    /// <summary>
    /// Two 8-bit text pointers follow the int. Each needs its own stable buffer, and neither
    /// carries a length.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void axs(int p0, sbyte *p1, sbyte *p2, float p3, int p4, uint p5);

    /// <summary>
    /// Four ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axt(int p0, int p1, int p2, int p3);

    /// <summary>
    /// Two ints, a float and an int; axv has the identical signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void axu(int p0, int p1, float p2, int p3);

    /// <summary>
    /// Same signature as axu.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void axv(int p0, int p1, float p2, int p3);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void axw(int p0, int p1);

    /// <summary>
    /// One text pointer, three floats and a uint follow the int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void axx(int p0, sbyte *p1, float p2, float p3, float p4, uint p5);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void axy(int p0, int p1);

    /// <summary>
    /// Same shape as axy.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void axz(int p0, int p1);

    /// <summary>
    /// An int followed by three floats.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aya(int p0, float p1, float p2, float p3);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ayb(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayc(int p0, int p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void ayd(int p0);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void aye(int p0, int p1);

    /// <summary>
    /// Three ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayf(int p0, int p1, int p2);

    /// <summary>
    /// Two ints then a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayg(int p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Two ints then a float pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayh(int p0, int p1, float *p2);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ayi(int p0, int p1);

    /// <summary>
    /// Same shape as ayi.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ayj(int p0, int p1);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayk(int p0, int p1);

    /// <summary>
    /// Same shape as ayk.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void ayl(int p0, int p1);

    /// <summary>
    /// An int, two uints and a float.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aym(int p0, uint p1, uint p2, float p3);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ayn(int p0, int p1);

    /// <summary>
    /// Two ints then a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayo(int p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// ayp, ayq, ayr, ays and ayz all take two ints and a uint pointer, and differ only in
    /// returning nothing, a bool or an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayp(int p0, int p1, uint *p2);

    /// <summary>
    /// Same inputs as ayp, with a one-byte bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ayq(int p0, int p1, uint *p2);

    /// <summary>
    /// Same inputs as ayp, with an int result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ayr(int p0, int p1, uint *p2);

    /// <summary>
    /// Same inputs and void result as ayp.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ays(int p0, int p1, uint *p2);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ayt(int p0, int p1);

    /// <summary>
    /// Two ints and a uint in, an int out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ayu(int p0, int p1, uint p2);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ayv(int p0, int p1);

    /// <summary>
    /// Two ints then two uints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayw(int p0, int p1, uint p2, uint p3);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ayx(int p0, int *p1);

    /// <summary>
    /// Two ints then a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ayy(int p0, int p1, uint p2);

    /// <summary>
    /// Same shape as ays.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ayz(int p0, int p1, uint *p2);

    /// <summary>
    /// Two ints, then three int pointers that must each point at stable memory.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void aza(int p0, int p1, int *p2, int *p3, int *p4);

    /// <summary>
    /// Takes an int and an int pointer and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int azb(int p0, int *p1);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool azc(int p0, int p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void azd(int p0);

    /// <summary>
    /// Two ints then two uints.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aze(int p0, int p1, uint p2, uint p3);

    /// <summary>
    /// Two 8-bit text pointers and a float pointer follow the int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azf(int p0, sbyte *p1, sbyte *p2, float *p3);

    /// <summary>
    /// Returns a one-byte bool for an 8-bit text pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool azg(sbyte *p0);

    /// <summary>
    /// Takes only an 8-bit text pointer; azi has the same signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void azh(sbyte *p0);

    /// <summary>
    /// Same signature as azh.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void azi(sbyte *p0);

    /// <summary>
    /// An int and two text pointers in, a one-byte bool out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool azj(int p0, sbyte *p1, sbyte *p2);

    /// <summary>
    /// Nine arguments starting with three uints. azl has the identical signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void azk(uint p0, uint p1, uint p2, float p3, float p4, float p5, float p6, uint p7, uint p8);

    /// <summary>
    /// Same signature as azk.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void azl(uint p0, uint p1, uint p2, float p3, float p4, float p5, float p6, uint p7, uint p8);

    /// <summary>
    /// Two uints by value; azn is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void azm(uint p0, uint p1);

    /// <summary>
    /// Same shape as azm.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void azn(uint p0, uint p1);

    /// <summary>
    /// A uint followed by a uint pointer; azp, azq, azr, azt and azu share this shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void azo(uint p0, uint *p1);

    /// <summary>
    /// Same shape as azo.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azp(uint p0, uint *p1);

    /// <summary>
    /// Same shape as azo.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void azq(uint p0, uint *p1);

    /// <summary>
    /// Same shape as azo.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azr(uint p0, uint *p1);

    /// <summary>
    /// Returns a one-byte bool for a uint argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool azs(uint p0);

    /// <summary>
    /// Same shape as azo.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void azt(uint p0, uint *p1);

    /// <summary>
    /// Same shape as azo.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void azu(uint p0, uint *p1);

    /// <summary>
    /// One uint in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void azv(uint p0);

    /// <summary>
    /// An int followed by a uint; azx is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void azw(int p0, uint p1);

    /// <summary>
    /// Same shape as azw.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void azx(int p0, uint p1);

    /// <summary>
    /// A uint plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void azy(uint p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// azz through bak are twelve consecutive declarations taking two uints and returning nothing,
    /// so the name is the only thing separating them at a call site.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void azz(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void baa(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bab(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bac(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bad(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bae(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void baf(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bag(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bah(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bai(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void baj(uint p0, uint p1);

    /// <summary>
    /// Same two-uint shape as azz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bak(uint p0, uint p1);

    /// <summary>
    /// An int followed by a uint; bam is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bal(int p0, uint p1);

    /// <summary>
    /// Same shape as bal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bam(int p0, uint p1);

    /// <summary>
    /// Takes nothing and returns a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint ban();

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bao(int p0);

    /// <summary>
    /// bap, baq and bar each map one int to one int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bap(int p0);

    /// <summary>
    /// Same int-to-int shape as bap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int baq(int p0);

    /// <summary>
    /// Same int-to-int shape as bap.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int bar(int p0);

    /// <summary>
    /// Its only argument is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bas([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Returns a uint for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern uint bat(int p0);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bau(int p0, uint p1);

    /// <summary>
    /// Takes nothing and returns an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int bav();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void baw();

    /// <summary>
    /// Its only argument is a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bax([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bay();

    /// <summary>
    /// Its only argument is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void baz([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes nothing and returns a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern uint bba();

    /// <summary>
    /// Its only argument is a uint pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bbb(uint *p0);

    /// <summary>
    /// Returns a uint for an 8-bit text pointer; bbd has the identical signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint bbc(sbyte *p0);

    /// <summary>
    /// Same signature as bbc.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe uint bbd(sbyte *p0);

    /// <summary>
    /// Takes nothing and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bbe();

    /// <summary>
    /// Takes nothing and returns a one-byte bool; bbg is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bbf();

    /// <summary>
    /// Same shape as bbf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bbg();

    /// <summary>
    /// No arguments and no result; bbi is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bbh();

    /// <summary>
    /// Same shape as bbh.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bbi();

    /// <summary>
    /// Returns a one-byte bool for an 8-bit text pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bbj(sbyte *p0);

    /// <summary>
    /// Returns a float by value for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float bbk(int p0);

    /// <summary>
    /// Its only argument is a float pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bbl(float *p0);

    /// <summary>
    /// Takes two int pointers and nothing else.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bbm(int *p0, int *p1);

    /// <summary>
    /// Takes nothing and returns a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern uint bbn();

    /// <summary>
    /// An int followed by four int pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bbo(int p0, int *p1, int *p2, int *p3, int *p4);

    /// <summary>
    /// Takes two uint pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bbp(uint *p0, uint *p1);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bbq(int p0, int p1);

    /// <summary>
    /// Takes nothing and returns an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int bbr();

    /// <summary>
    /// A one-byte bool in, a uint out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern uint bbs([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes nothing and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bbt();

    /// <summary>
    /// Takes nothing and returns a one-byte bool; bbv is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bbu();

    /// <summary>
    /// Same shape as bbu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bbv();

    /// <summary>
    /// Its only argument is an 8-bit text pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bbw(sbyte *p0);

    /// <summary>
    /// An int followed by a text pointer; bby is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bbx(int p0, sbyte *p1);

    /// <summary>
    /// Same shape as bbx.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bby(int p0, sbyte *p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bbz(int p0);

    /// <summary>
    /// One uint in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bca(uint p0);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bcb(int p0, float p1);

    /// <summary>
    /// Its only argument is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bcc([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// One float in, nothing out; bce and bcg share this shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bcd(float p0);

    /// <summary>
    /// Same shape as bcd.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bce(float p0);

    /// <summary>
    /// A uint, an 8-bit text pointer and a float.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bcf(uint p0, sbyte *p1, float p2);

    /// <summary>
    /// Same shape as bcd.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bcg(float p0);

    /// <summary>
    /// No arguments and no result; bci and bcj are identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bch();

    /// <summary>
    /// Same shape as bch.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bci();

    /// <summary>
    /// Same shape as bch.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bcj();

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bck(int p0);

    /// <summary>
    /// An int and a text pointer in, a one-byte bool out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bcl(int p0, sbyte *p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bcm(int p0);

    /// <summary>
    /// Its only argument is an int pointer; bco is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bcn(int *p0);

    /// <summary>
    /// Same shape as bcn.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bco(int *p0);

    /// <summary>
    /// Its only argument is an 8-bit text pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bcp(sbyte *p0);

    /// <summary>
    /// A text pointer and an int in, a one-byte bool out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bcq(sbyte *p0, int p1);

    /// <summary>
    /// Returns a one-byte bool for a text pointer; bcs is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bcr(sbyte *p0);

    /// <summary>
    /// Same shape as bcr.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bcs(sbyte *p0);

    /// <summary>
    /// Its only argument is an 8-bit text pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bct(sbyte *p0);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bcu();

    /// <summary>
    /// A text pointer followed by an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bcv(sbyte *p0, int p1);

    /// <summary>
    /// A text pointer followed by a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bcw(sbyte *p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bcx(int p0);

    /// <summary>
    /// An int pointer sits between two one-byte bools. The bools are positional, so swapping them
    /// compiles unnoticed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bcy([MarshalAs(UnmanagedType.U1)] bool p0, int *p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bcz(int p0);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bda(int p0, int *p1);

    /// <summary>
    /// An int, a uint, then an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bdb(int p0, uint p1, int *p2);

    /// <summary>
    /// An int followed by two uint pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bdc(int p0, uint *p1, uint *p2);

    /// <summary>
    /// Returns a one-byte bool for two ints; bde is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bdd(int p0, int p1);

    /// <summary>
    /// Same shape as bdd.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bde(int p0, int p1);

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bdf(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// An int followed by a uint; bdh is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bdg(int p0, uint p1);

    /// <summary>
    /// Same shape as bdg.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bdh(int p0, uint p1);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bdi(int p0, float p1);

    /// <summary>
    /// Two ints by value; bdk is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bdj(int p0, int p1);

    /// <summary>
    /// Same shape as bdj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bdk(int p0, int p1);

    /// <summary>
    /// An int and a float by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bdl(int p0, float p1);

    /// <summary>
    /// Takes nothing and returns a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bdm();

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bdn(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bdo(int p0, int p1);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bdp(int p0, uint p1);

    /// <summary>
    /// A uint in, an int out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bdq(uint p0);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bdr(int p0);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bds(int p0, int *p1);

    /// <summary>
    /// Takes nothing and returns a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint bdt();

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bdu(int p0, int *p1);

    /// <summary>
    /// Returns a raw 8-bit character pointer for an int. As with anr, nothing is copied, and its
    /// lifetime is set on the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte *bdv(int p0);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bdw(int p0);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern bool bdx(int p0, int p1);

    /// <summary>
    /// Returns a one-byte bool for an int; bdz is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bdy(int p0);

    /// <summary>
    /// Same shape as bdy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool bdz(int p0);

    /// <summary>
    /// Returns a one-byte bool for two ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bea(int p0, int p1);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void beb(int p0, int *p1);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bec(int p0);

    /// <summary>
    /// Its only argument is an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bed(int *p0);

    /// <summary>
    /// An int followed by three uint pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bee(int p0, uint *p1, uint *p2, uint *p3);

    /// <summary>
    /// Takes nothing and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bef();

    /// <summary>
    /// An int plus a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void beg(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two ints by value; bei is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void beh(int p0, int p1);

    /// <summary>
    /// Same shape as beh.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bei(int p0, int p1);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bej(int p0);

    /// <summary>
    /// bek, bel and bem share the int-plus-one-byte-bool shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bek(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as bek.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bel(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Same shape as bek.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bem(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void ben(int p0);

    /// <summary>
    /// An int followed by an int pointer; bep is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void beo(int p0, int *p1);

    /// <summary>
    /// Same shape as beo.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bep(int p0, int *p1);

    /// <summary>
    /// Maps one int to one int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern int beq(int p0);

    /// <summary>
    /// Two ints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ber(int p0, int p1);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bes(int p0);

    /// <summary>
    /// Its only argument is a uint pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bet(uint *p0);

    /// <summary>
    /// One uint in, nothing out; bew is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void beu(uint p0);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bev(int p0, uint p1);

    /// <summary>
    /// Same shape as beu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bew(uint p0);

    /// <summary>
    /// Maps one int to one int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bex(int p0);

    /// <summary>
    /// An int followed by a uint pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bey(int p0, uint *p1);

    /// <summary>
    /// An int followed by three uint pointers, like bee.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bez(int p0, uint *p1, uint *p2, uint *p3);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bfa(int p0, uint p1);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bfb(int p0);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bfc(int p0, int *p1);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bfd(int p0);

    /// <summary>
    /// A one-byte bool first, then a uint pointer and an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bfe([MarshalAs(UnmanagedType.U1)] bool p0, uint *p1, int *p2);

    /// <summary>
    /// Returns a one-byte bool for an int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bff(int p0);

    /// <summary>
    /// Four floats by value with no int argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bfg(float p0, float p1, float p2, float p3);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bfh(uint p0, uint p1);

    /// <summary>
    /// One int in, nothing out; bfk is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bfj(int p0);

    /// <summary>
    /// Same shape as bfj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bfk(int p0);

    /// <summary>
    /// Its only argument is an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bfl(int *p0);

    /// <summary>
    /// Three floats by value and one float pointer in, an int out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe int bfm(float p0, float p1, float p2, float *p3);

    /// <summary>
    /// Three floats and a one-byte bool go in by value, three float pointers follow, and a one-byte
    /// bool comes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool bfn(float p0, float p1, float p2, [MarshalAs(UnmanagedType.U1)] bool p3, float *p4, float *p5, float *p6);

    /// <summary>
    /// Returns a raw 8-bit character pointer for a uint. It is neither copied nor freed by the
    /// marshaller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte *bfo(uint p0);

    /// <summary>
    /// An int followed by a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bfp(int p0, uint p1);

    /// <summary>
    /// Three floats in, an int out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bfq(float p0, float p1, float p2);

    /// <summary>
    /// Three floats in, a raw 8-bit character pointer out, with the same lifetime caveat as bfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte *bfr(float p0, float p1, float p2);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bfs();

    /// <summary>
    /// Three floats by value, then two uint pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bft(float p0, float p1, float p2, uint *p3, uint *p4);

    /// <summary>
    /// Two uint pointers; bfv is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bfu(uint *p0, uint *p1);

    /// <summary>
    /// Same shape as bfu.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bfv(uint *p0, uint *p1);

    /// <summary>
    /// Six floats in, a one-byte bool out, the same signature as auy.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bfw(float p0, float p1, float p2, float p3, float p4, float p5);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bfx();

    /// <summary>
    /// One float in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bfy(float p0);

    /// <summary>
    /// Its only argument is a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bfz([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// One float in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bga(float p0);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgb(uint p0, uint p1);

    /// <summary>
    /// No arguments and no result; bgd is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgc();

    /// <summary>
    /// Same shape as bgc.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgd();

    /// <summary>
    /// Four floats then four ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bge(float p0, float p1, float p2, float p3, int p4, int p5, int p6, int p7);

    /// <summary>
    /// Three floats, three ints, then two floats.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgf(float p0, float p1, float p2, int p3, int p4, int p5, float p6, float p7);

    /// <summary>
    /// No arguments and no result; bgh is identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgg();

    /// <summary>
    /// Same shape as bgg.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgh();

    /// <summary>
    /// Its only argument is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bgi([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Three uints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgj(uint p0, uint p1, uint p2);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bgk(int p0, int *p1);

    /// <summary>
    /// Three floats and two uints by value, then four float pointers and a uint pointer, with an
    /// int result. Every pointer must refer to storage that stays in place for the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe int bgl(float p0, float p1, float p2, uint p3, uint p4, float *p5, float *p6, float *p7, float *p8, uint *p9);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bgm(int p0, int *p1);

    /// <summary>
    /// Returns a uint for a NativeContext3 pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe uint bgn(@unmanaged.NativeContext3 *p0);

    /// <summary>
    /// An int and two uints in, a one-byte bool out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bgo(int p0, uint p1, uint p2);

    /// <summary>
    /// Four uints by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgp(uint p0, uint p1, uint p2, uint p3);

    /// <summary>
    /// A uint plus a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgq(uint p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// A uint and a float by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgr(uint p0, float p1);

    /// <summary>
    /// A uint and an int by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgs(uint p0, int p1);

    /// <summary>
    /// A uint followed by an 8-bit text pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bgt(uint p0, sbyte *p1);

    /// <summary>
    /// A uint followed by three floats.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bgu(uint p0, float p1, float p2, float p3);

    /// <summary>
    /// Builds a 2D affine matrix into p0 from a scaling factor, a rotation center, a rotation angle
    /// in radians and a translation, and returns p0 so calls can be chained. Null vector pointers
    /// are treated as identity for that part.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixAffineTransformation2D(D3DXMATRIX *p0, float p1, D3DXVECTOR2 *p2, float p3, D3DXVECTOR2 *p4);

    /// <summary>
    /// Writes the inverse of p2 into p0 and, when p1 is not null, stores the determinant there. It
    /// returns null when the matrix cannot be inverted, so the result must be checked before p0 is
    /// used.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixInverse(D3DXMATRIX *p0, float *p1, D3DXMATRIX *p2);

    /// <summary>
    /// Builds a full 2D transformation into p0 from a scaling center, scaling rotation, scaling,
    /// rotation center, rotation angle and translation, and returns p0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixTransformation2D(D3DXMATRIX *p0, D3DXVECTOR2 *p1, float p2, D3DXVECTOR2 *p3, D3DXVECTOR2 *p4, float p5, D3DXVECTOR2 *p6);

    /// <summary>
    /// Builds a right-handed view matrix into p0 from the eye position, the point looked at and the
    /// up direction, in that order.
    /// </summary>
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixLookAtRH(D3DXMATRIX *p0, D3DXVECTOR3 *p1, D3DXVECTOR3 *p2, D3DXVECTOR3 *p3);

    /// <summary>
    /// Builds a right-handed orthographic projection into p0 from view width, view height and the
    /// near and far plane distances.
    /// </summary>
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixOrthoRH(D3DXMATRIX *p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Builds a 3D transformation into p0 from a scaling center, a scaling rotation quaternion,
    /// scaling, a rotation center, a rotation quaternion and a translation; null pointers act as
    /// identity.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixTransformation(D3DXMATRIX *p0, D3DXVECTOR3 *p1, D3DXQUATERNION *p2, D3DXVECTOR3 *p3, D3DXVECTOR3 *p4, D3DXQUATERNION *p5, D3DXVECTOR3 *p6);

    /// <summary>
    /// Builds a 3D affine matrix into p0 from a uniform scale, a rotation center, a rotation
    /// quaternion and a translation.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixAffineTransformation(D3DXMATRIX *p0, float p1, D3DXVECTOR3 *p2, D3DXQUATERNION *p3, D3DXVECTOR3 *p4);

    /// <summary>
    /// The left-handed counterpart of D3DXMatrixLookAtRH, with the same argument order. Mixing LH
    /// and RH matrices in one pipeline flips the z direction.
    /// </summary>
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixLookAtLH(D3DXMATRIX *p0, D3DXVECTOR3 *p1, D3DXVECTOR3 *p2, D3DXVECTOR3 *p3);

    /// <summary>
    /// Builds a left-handed perspective projection into p0 from the view volume's width and height
    /// at the near plane, then the near and far distances.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixPerspectiveLH(D3DXMATRIX *p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// The left-handed counterpart of D3DXMatrixOrthoRH, with the same arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixOrthoLH(D3DXMATRIX *p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// The right-handed counterpart of D3DXMatrixPerspectiveLH, with the same arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe D3DXMATRIX *D3DXMatrixPerspectiveRH(D3DXMATRIX *p0, float p1, float p2, float p3, float p4);

    /// <summary>
    /// Returns a one-byte bool for an int; bgw is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool bgv(int p0);

    /// <summary>
    /// Same shape as bgv.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bgw(int p0);

    /// <summary>
    /// One int in, nothing out; bgy is identical.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bgx(int p0);

    /// <summary>
    /// Same shape as bgx.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void bgy(int p0);

    /// <summary>
    /// bgz through bhd are five declarations that each take one int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bgz(int *p0);

    /// <summary>
    /// Same shape as bgz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bha(int *p0);

    /// <summary>
    /// Same shape as bgz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bhb(int *p0);

    /// <summary>
    /// Same shape as bgz.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhc(int *p0);

    /// <summary>
    /// Same shape as bgz.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void bhd(int *p0);

    /// <summary>
    /// Two Scripting.Vector3 pointers follow the int. As with arp, that struct's layout must match
    /// what the native code expects.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bhe(int p0, Scripting.Vector3 *p1, Scripting.Vector3 *p2);

    /// <summary>
    /// bhf through bhm are eight declarations mapping one int to a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool bhf(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bhg(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bhh(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bhi(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern bool bhj(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bhk(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bhl(int p0);

    /// <summary>
    /// Same shape as bhf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bhm(int p0);

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bhn(int p0);

    /// <summary>
    /// Returns a uint for an 8-bit text pointer, like bbc.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint bho(sbyte *p0);

    /// <summary>
    /// An int followed by an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhp(int p0, int *p1);

    /// <summary>
    /// Splits the quaternion at p0 into a rotation axis written to p1 and an angle in radians
    /// written to p2.
    /// </summary>
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void D3DXQuaternionToAxisAngle(D3DXQUATERNION *p0, D3DXVECTOR3 *p1, float *p2);

    /// <summary>
    /// Takes two int pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bhq(int *p0, int *p1);

    /// <summary>
    /// Takes nothing and returns a float.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float bhr();

    /// <summary>
    /// ThisCall passes p0 as the instance pointer of a native member function, in ECX on x86,
    /// rather than on the stack, so p0 must point at an object of the type the export expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ID3DDeviceHook *bhs(ID3DDeviceHook *p0);

    /// <summary>
    /// Takes an untyped pointer and returns nothing; the name needs no @ because delete is not a C#
    /// keyword.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void *p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as a method name. It takes a uint byte count and
    /// returns an untyped pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void *@new(uint p0);

    /// <summary>
    /// Allocates the given number of bytes from the MSVCR90 heap and returns null when it cannot.
    /// Memory from it must go back to this same runtime's free, not to another allocator.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void *malloc(uint p0);

    /// <summary>
    /// Releases a block obtained from this runtime's malloc; passing null does nothing.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void free(void *p0);

    /// <summary>
    /// Fills a caller-supplied buffer of at least 256 bytes, one per virtual key, where the high
    /// bit means the key is down. The state reflects the calling thread's processed input messages,
    /// not the live hardware state that GetAsyncKeyState reports. It returns nonzero on success.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe int GetKeyboardState(byte *p0);

    /// <summary>
    /// ThisCall: p0 becomes the instance pointer of a native member function, and the returned
    /// NativeThread pointer is passed back unchanged.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe NativeThread *bht(NativeThread *p0);

    /// <summary>
    /// ThisCall with p0 as the instance pointer; bhv and bhw share this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    internal static extern unsafe void bhu(NativeThread *p0);

    /// <summary>
    /// Same signature as bhu.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bhv(NativeThread *p0);

    /// <summary>
    /// Same signature as bhu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    internal static extern unsafe void bhw(NativeThread *p0);

    /// <summary>
    /// ThisCall with p0 as the instance pointer and an 8-bit text pointer as the only other
    /// argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bhx(NativeThread *p0, sbyte *p1);

    /// <summary>
    /// An untyped pointer and a uint by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhy(void *p0, uint p1);

    /// <summary>
    /// Returns a pointer of type ID3DHookService for an 8-bit text pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe ID3DHookService *bhz(sbyte *p0);

    /// <summary>
    /// A Cdecl export of ScriptHook.dll that takes a uint and returns an untyped pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void *bia(uint p0);

    /// <summary>
    /// A Cdecl export of ScriptHook.dll that takes nothing and returns a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint bib();

    /// <summary>
    /// A Cdecl export of ScriptHook.dll taking a NativeThread pointer and an HINSTANCE__ pointer,
    /// the handle type GetModuleHandleW returns.
    /// </summary>
    [DllImport("ScriptHook.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void bic(NativeThread *p0, HINSTANCE__ *p1);

    /// <summary>
    /// Takes nothing and returns a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bid();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void bie();

    /// <summary>
    /// One int in, nothing out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void bif(int p0);

    /// <summary>
    /// Writes the window's bounding rectangle in screen coordinates into the tagRECT at p1 and
    /// returns nonzero on success; on failure, GetLastWin32Error gives the reason.
    /// </summary>
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int GetWindowRect(HWND__ *p0, tagRECT *p1);

    /// <summary>
    /// Arguments are the window, the window to insert after in z-order, x, y, width, height and
    /// flags. Some flag bits make the position or size arguments ignored. It returns nonzero on
    /// success.
    /// </summary>
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetWindowPos(HWND__ *p0, HWND__ *p1, int p2, int p3, int p4, int p5, uint p6);

    /// <summary>
    /// Sends a message synchronously and returns only after the target window procedure has handled
    /// it. wParam and lParam are declared as 32-bit values, the width they have in a 32-bit
    /// process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe int SendMessageW(HWND__ *p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Returns the active window attached to the calling thread's message queue, or null when there
    /// is none.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe HWND__ *GetActiveWindow();

    /// <summary>
    /// The int result reports whether the window was visible before the call, not whether the call
    /// succeeded, so zero is not an error.
    /// </summary>
    [DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ShowWindow(HWND__ *p0, int p1);

    /// <summary>
    /// Runs the C runtime's exit handlers, flushes its streams and ends the process with the given
    /// code; control never returns to the caller.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void exit(int p0);

    /// <summary>
    /// Raises a C++ exception for the object at p0, described by the throw information at p1. It
    /// does not return normally, and StdCall matches how that export is declared.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _CxxThrowException(void *p0, _s__ThrowInfo *p1);

    /// <summary>
    /// Takes a NativeContext3 pointer and returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void big(@unmanaged.NativeContext3 *p0);

    /// <summary>
    /// Takes a NativeContext3 pointer and returns a NativeContext3 pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe @unmanaged.NativeContext3 *bih(@unmanaged.NativeContext3 *p0);

    /// <summary>
    /// Its only argument is an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bii(int *p0);

    /// <summary>
    /// Takes nothing and returns a one-byte bool; bik and bil are identical.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bij();

    /// <summary>
    /// Same shape as bij.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bik();

    /// <summary>
    /// Same shape as bij.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bil();

    /// <summary>
    /// Creates a D3DX font on the given device from height, width, weight, mip levels, italic flag,
    /// character set, output precision, quality, pitch and family, and a UTF-16 face name. It
    /// writes the interface to p11 and returns an HRESULT that is negative on failure. A font
    /// obtained this way must later be released through its COM Release method.
    /// </summary>
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int D3DXCreateFontW(IDirect3DDevice9* p0, int p1, uint p2, uint p3, uint p4, int p5, uint p6, uint p7, uint p8, uint p9, char *p10, ID3DXFont **p11);

    /// <summary>
    /// Creates a texture from an image file held in memory at p1, p2 bytes long, with explicit
    /// size, mip levels, usage, format, pool, filters and colour key. It optionally fills image
    /// info and palette, writes the texture to p14 and returns an HRESULT. Check it for a negative
    /// value before using *p14.
    /// </summary>
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int D3DXCreateTextureFromFileInMemoryEx(IDirect3DDevice9* p0, void *p1, uint p2, uint p3, uint p4, uint p5, uint p6, _D3DFORMAT p7, _D3DPOOL p8, uint p9, uint p10, uint p11, _D3DXIMAGE_INFO *p12, tagPALETTEENTRY *p13, IDirect3DTexture9** p14);

    /// <summary>
    /// Its only argument is a float pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bim(float *p0);

    /// <summary>
    /// Reads the header of an in-memory image file of p1 bytes at p0 and fills the image info
    /// struct at p2, returning an HRESULT that is negative on failure.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("d3dx9_43.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int D3DXGetImageInfoFromFileInMemory(void *p0, uint p1, _D3DXIMAGE_INFO *p2);

    /// <summary>
    /// Takes nothing and returns an untyped pointer from native code in this module.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void *_getFiberPtrId();

    /// <summary>
    /// Runs the C runtime's exit-time cleanup, such as exit handlers and stream flushing, without
    /// ending the process.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// Suspends the calling thread for the given number of milliseconds. Sleep(0) gives the rest of
    /// the time slice to other ready threads, and 0xFFFFFFFF never returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Ends the process abnormally without running exit handlers; control never returns.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void abort();

    /// <summary>
    /// Sets up the value the runtime uses to check stack buffers on function return. It has to run
    /// before code that relies on that check.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// A structured exception filter over the given exception pointers. Its int result follows the
    /// filter convention: 1 runs the handler, 0 keeps searching and -1 resumes execution.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS *p0);

    /// <summary>
    /// Calls the C++ terminate handler, which by default aborts the process; control never returns.
    /// </summary>
    [DllImport("MSVCR90.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void terminate();
}
