/*
 * Declares the native entry points and fixed-address static state through which managed code
 * drives OpenCV objects, plus a few Win32 and C runtime services, by platform invoke. Each extern
 * method binds one exported symbol, mostly from opencv_videostab246.dll, and native C++ objects
 * such as Mat, FileStorage, VideoWriter and std::vector are reached only through raw pointers to
 * memory the caller owns. A constructor binding (an entry point beginning ??0) has to run on that
 * memory before any member call on the same pointer, and the destructor binding (??1) before the
 * memory is released. Many C# names are overloaded, so the argument types at a call site decide
 * which native symbol runs. The static fields carry FixedAddressValueType so their addresses stay
 * put and can be handed to native code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ConstrainedExecution;

internal partial class Module1
{
    /// <summary>
    /// Static int that the runtime keeps at one fixed address for the application domain's
    /// lifetime, so a native pointer to it stays valid however long the native side holds it.
    /// </summary>
    [FixedAddressValueType]
    internal static int bjy;

    /// <summary>
    /// Value of type b.Progress.State held at a fixed address; because it is a value type, native
    /// code that holds its address reads the current contents, not a snapshot.
    /// </summary>
    [FixedAddressValueType]
    internal static global::b.Progress.State bkb;

    /// <summary>
    /// Fixed-address bool. Its managed layout need not match a one-byte C++ bool, so native code
    /// that reads it through a pointer has to agree on that size.
    /// </summary>
    [FixedAddressValueType]
    internal static bool bkd;

    /// <summary>
    /// Second fixed-address b.Progress.State. It is a separate copy from bkb; writing one never
    /// changes the other.
    /// </summary>
    [FixedAddressValueType]
    internal static global::b.Progress.State bkg;

    /// <summary>
    /// Fixed-address int, separate from bjy; each keeps its own value per application domain.
    /// </summary>
    [FixedAddressValueType]
    internal static int bki;

    /// <summary>
    /// Third fixed-address b.Progress.State, independent of bkb and bkg.
    /// </summary>
    [FixedAddressValueType]
    internal static global::b.Progress.State bkl;

    /// <summary>
    /// Fourth fixed-address b.Progress.State, independent of the other three.
    /// </summary>
    [FixedAddressValueType]
    internal static global::b.Progress.State bko;

    /// <summary>
    /// Unsigned count kept next to the two function-pointer fields below. As a uint it wraps from 0
    /// to 4294967295 on an unchecked decrement, so any code that lowers it must test for zero
    /// first.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Pointer to a slot that holds an unmanaged parameterless void function pointer
    /// (delegate*&lt;void&gt;). Reading the slot gives a pointer that is called directly, with no
    /// managed delegate involved.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Same type as the field above. Subtracting two delegate*&lt;void&gt;* values in C# gives an
    /// element count, not bytes: on a 32-bit process, an end 16 bytes past a begin gives 4.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Untyped native pointer at a fixed address. It must be cast to a concrete pointer type before
    /// it can be dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* bli;

    /// <summary>
    /// Fixed-address int, separate from bjy and bki.
    /// </summary>
    [FixedAddressValueType]
    internal static int blj;

    /// <summary>
    /// Reverses EncodePointer for this process. A value encoded by this process decodes back to the
    /// original pointer; a raw pointer passed in comes out as an unrelated value. The reliability
    /// contract lets it run inside constrained execution regions, since it promises to succeed
    /// without corrupting state.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport(@"KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Winapi,
        EntryPoint="DecodePointer", PreserveSig = true)]
    public static extern unsafe void* DecodePointer(void* Ptr) ;

    /// <summary>
    /// Scrambles a pointer with a per-process secret, so the stored value is not a usable address
    /// until DecodePointer in the same process turns it back. Encoding null does not give null, so
    /// a stored value has to be decoded before it can be tested for null.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DllImport(@"KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Winapi,
        EntryPoint="EncodePointer", PreserveSig = true)]
    public static extern unsafe void* EncodePointer(void* Ptr) ;

    /// <summary>
    /// On 32-bit x86, ThisCall passes the first argument as the C++ this pointer, so that argument
    /// must point at a live, constructed native object. SetLastError makes the marshaller save the
    /// thread's last error right after the call, for Marshal.GetLastWin32Error.
    /// SuppressUnmanagedCodeSecurity removes the per-call permission stack walk on the .NET
    /// Framework.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0locale@std@@QAE@ABV012@I@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::std.locale.@id* etc(global::std.locale.@id* _0, uint _1) ;

    /// <summary>
    /// Bound to ios_base::fail. The I1 return marshaling reads only the one byte a C++ bool
    /// occupies. Under the default four-byte BOOL marshaling, leftover high bits in the return
    /// register could turn false into true.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?fail@ios_base@std@@QBE_NXZ", PreserveSig = true, SetLastError = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool etd(global::std.ios_base* __instance) ;

    /// <summary>
    /// Returns a pointer into the stream's per-index integer storage. A later iword or pword call
    /// on the same stream may reallocate that storage, so the pointer must not be kept across such
    /// calls.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?iword@ios_base@std@@QAEAAHH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int* ete(global::std.ios_base* __instance, int _0) ;

    /// <summary>
    /// Same index rule as ete, for the void* slot. This etf overload is chosen when an int index is
    /// passed; passing only the stream picks the width accessor below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?pword@ios_base@std@@QAEAAPAXH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void** etf(global::std.ios_base* __instance, int _0) ;

    /// <summary>
    /// Returns the stream's current field width as an int. C# picks this etf overload when no index
    /// argument is given.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?width@ios_base@std@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int etf(global::std.ios_base* __instance) ;

    /// <summary>
    /// Without SetLastError here, Marshal.GetLastWin32Error after this call still reports whatever
    /// an earlier SetLastError call saved, not anything set during this one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Estring@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void etg(global::cv.String* instance) ;

    /// <summary>
    /// Assignment binding: copies the second object into the first (passed as this) and returns the
    /// first pointer, so calls can be chained. Other eth overloads take doubles instead of a second
    /// pointer, and C# chooses among them from the argument types.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4NcvSize32u@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dz* eth(global::cv.dz* __instance, global::cv.dz* __0) ;

    /// <summary>
    /// Shares its exported Mat constructor symbol with eus below, so both C# names reach the same
    /// native code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0Mat@cv@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe void eti(global::cv.Mat* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Gbase_any_policy@anyimpl@cvflann@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void etj(global::cvflann.anyimpl.base_any_policy* __instance) ;

    /// <summary>
    /// Binds the same exported symbol as fci further down; the two differ only in their declared
    /// pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_U?$allocator@$$V@std@@SAPAXI@Z", PreserveSig = true)]
    internal static extern unsafe global::std._Ignore* etk(global::std._Ignore* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Rep@?$codecvt@DDH@std@@MAEXPADI@Z", PreserveSig = true)]
    internal static extern unsafe global::std.em* etl(global::std.em* __instance, global::std.em* __0) ;

    /// <summary>
    /// The trailing bool goes out as one byte to match a C++ bool. Without MarshalAs(I1) it would
    /// be marshaled as a four-byte Win32 BOOL.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Init@streambuf@std@@IAEXPADH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void etm(global::std.gf* instance, int _0, [MarshalAs(UnmanagedType.I1)] bool _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Lock@streambuf@std@@MAEAAV_Mutex@2@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::std.fx* etn(global::std.gf* instance) ;

    /// <summary>
    /// Returns a raw signed byte with no bool marshaling applied, so callers test it against zero
    /// themselves.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Lockit_ctor@?$_Lockit@H@std@@QAEXXZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe sbyte eto(global::std.gf* instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Gthread@std@@QAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void etp(global::std.lk* __instance) ;

    /// <summary>
    /// Returns a std.dv*, the same pointer type that etr takes and ets accepts and returns, so a
    /// result here can be handed on unchanged.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Locksyslock@?$_Lockit@H@std@@CAXW4_Lockit_lockname@2@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::std.dv* etq(global::std.gf* instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Unlocksyslock@?$_Lockit@H@std@@CAXW4_Lockit_lockname@2@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void etr(global::std.dv* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?add@_Container_base0@std@@QAEXAAU12@W4_Container_proxy_ptr@2@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::std.dv* ets(global::std.dv* instance) ;

    /// <summary>
    /// doSync is a raw signed byte, so callers pass 0 or 1 themselves rather than a C# bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?sync_with_stdio@ios_base@std@@SA_N_N@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int ett(global::std.fx* instance, sbyte doSync) ;

    /// <summary>
    /// One of several etu overloads: this one copies from another cv.ea, one takes width and height
    /// ints, and one takes only a result pointer. The argument list at a call site therefore
    /// selects the native symbol.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Size_@UNcvSize32u@cv@@@Core_@perftest@cv@@QAEAAU012@ABU012@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ea* etu(global::cv.ea* __instance, global::cv.ea* __0) ;

    /// <summary>
    /// First of the etv overloads. Others take four ints, only the pointer, or two cv.es points;
    /// the two-point form has no DllImport and relies on the MethodImpl declaration further down.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Point_@H@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* etv(global::cv.ep* __instance, global::cv.ep* __0) ;

    /// <summary>
    /// Copies one float point into another and returns the destination. Both must already be
    /// constructed, for example by etx below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Point_@M@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ec* etw(global::cv.ec* __instance, global::cv.ec* __0) ;

    /// <summary>
    /// Constructs a float point in caller-provided storage. OpenCV's default Point_ constructor
    /// sets both coordinates to 0, so this is the step that gives freshly allocated memory defined
    /// values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$Point_@M@cv@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe void etx(global::cv.ec* __instance) ;

    /// <summary>
    /// Asks the stream buffer for up to __1 bytes into __0 and returns how many actually arrived,
    /// which can be fewer at end of input. The destination must have room for __1 bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?xsgetn@streambuf@std@@QAEHPADH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe long ety(global::std.fx* __instance, sbyte* __0, long __1) ;

    /// <summary>
    /// Allocates the given number of bytes of raw native memory; the @ prefix lets C# use the
    /// keyword new as a method name. Storage for native objects such as Mat or VideoWriter can come
    /// from here before their constructors run. Release it through this DLL's free export (delete
    /// or free below), not through a managed allocator's release call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?malloc@@YAPAXI@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void* @new(uint _0) ;

    /// <summary>
    /// Returns the byte size of the storage that __CxxRegisterExceptionObject takes as its second
    /// pointer. Reserve at least that much before registering a caught exception.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__CxxQueryExceptionSize", PreserveSig = true, SetLastError = true)]
    internal static extern int __CxxQueryExceptionSize() ;

    /// <summary>
    /// Reports, as nonzero, whether the exception behind the pointer is a rethrow of one already in
    /// flight. Its answer decides the flag passed when unregistering.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__CxxDetectRethrow", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int __CxxDetectRethrow(void* exceptionPtr) ;

    /// <summary>
    /// Raises a native C++ exception from an object and its throw descriptor. pThrowInfo describes
    /// the object's type so that catch clauses can match it. The call never returns normally, and
    /// StdCall matches the runtime export.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="_CxxThrowException", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void _CxxThrowException(void* pExceptionObject, global::_s__ThrowInfo* pThrowInfo) ;

    /// <summary>
    /// Computes sqrt(x*x + y*y) without the overflow the naive form can hit. _hypot(3, 4) gives 5,
    /// and _hypot(1e200, 1e200) gives about 1.414e200, where squaring first would overflow to
    /// infinity.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_hypot", PreserveSig = true, SetLastError = true)]
    internal static extern double _hypot(double _x, double _y) ;

    /// <summary>
    /// Undoes a registration made with __CxxRegisterExceptionObject and takes the same storage
    /// pointer. The int carries the rethrow state found by __CxxDetectRethrow, so the runtime knows
    /// whether the exception object is still needed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__CxxUnregisterExceptionObject", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* _0, int _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="free", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void delete(void* _0) ;

    /// <summary>
    /// Tests whether a native exception matches a catch type. The int it returns is an
    /// exception-filter disposition: 1 runs the handler, 0 keeps searching outer frames.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__CxxExceptionFilter", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* onexitTable, int typeFlags, void* handler) ;

    /// <summary>
    /// Bound to the runtime's bad_alloc thrower, so control does not return normally from this
    /// call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Xbad_alloc@std@@YAXXZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void etz(void* _0) ;

    /// <summary>
    /// Registers a caught native exception in storage sized by __CxxQueryExceptionSize. Each
    /// successful registration needs a matching __CxxUnregisterExceptionObject on the same storage
    /// before that storage goes out of scope.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__CxxRegisterExceptionObject", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPtr, void* registrationPtr) ;

    /// <summary>
    /// Copies __n bytes from __s2 to __s1 and returns __s1. Unlike memcpy it handles overlap:
    /// moving bytes 0..9 of a buffer to 2..11 keeps their original order. __n is a uint, so a
    /// negative int cast into it becomes a huge count.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memmove", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void* memmove(void* __s1, void* __s2, uint __n) ;

    /// <summary>
    /// Copies one native exception_ptr into another. Both arguments point at exception_ptr storage
    /// owned by the caller.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__ExceptionPtrCopy", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void __ExceptionPtrCopy(void* _0, void* _1) ;

    /// <summary>
    /// The bool result is marshaled as one byte, matching a C++ bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?use_facet@std@@YA_NABVlocale@1@PAVid@12@@Z", PreserveSig = true, SetLastError = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern bool eua() ;

    /// <summary>
    /// Throws a native length_error carrying the null-terminated message; the call does not return
    /// normally.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Xlength_error@std@@YAXPBD@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void eub(sbyte* _0) ;

    /// <summary>
    /// Same pattern as eub, but throws out_of_range. The message pointer has to stay valid until
    /// the exception object has copied it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Xout_of_range@std@@YAXPBD@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void euc(sbyte* _0) ;

    /// <summary>
    /// Copies one std::exception into another and returns the destination. The destination must
    /// already be constructed, for example by eue below.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4exception@std@@QAEAAV01@ABV01@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::std.exception* eud(global::std.exception* __instance, global::std.exception* _0) ;

    /// <summary>
    /// Constructs an empty std::exception in caller storage.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0exception@std@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void eue(global::std.exception* instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??Eexception@std@@QBEPBDXZ", PreserveSig = true, SetLastError = true)]
    internal static extern void euf() ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??_O@YAPADI@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe sbyte* eug(int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??_P@YAPADI@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe sbyte* euh(int _0) ;

    /// <summary>
    /// Copies camera parameters member by member into the first object and returns it. Both objects
    /// must already be constructed, since assignment replaces existing members rather than building
    /// new ones.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4CameraParams@detail@cv@@QAEAAU012@ABU012@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.detail.CameraParams* eui(global::cv.detail.CameraParams* __instance, global::cv.detail.CameraParams* _arg) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?cv___utils__getNowTimeMs@cv@@YA_NXZ", PreserveSig = true, SetLastError = true)]
    internal static extern double euj() ;

    /// <summary>
    /// Returns a 64-bit tick counter. Only the difference between two readings means anything:
    /// readings of 1000 and 4000 span 3000 ticks. A long holds the count without wrapping.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?getTickCount@cv@@YA_JXZ", PreserveSig = true, SetLastError = true)]
    internal static extern long euk() ;

    /// <summary>
    /// eul has two overloads: this ThisCall one on an existing output array, and a Cdecl one taking
    /// a std.fn*. C# picks by the second argument's type, which also switches the calling
    /// convention.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??$?BVMat@cv@@$0A@@_OutputArray@cv@@QAEABV?$Mat_@V0@$0A@@1@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv._OutputArray* eul(global::cv._OutputArray* __instance, global::cv.Mat* __ret) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assignTo@_OutputArray@cv@@QBEXAAV2@H@Z", PreserveSig = true)]
    internal static extern unsafe void eum(global::cv._OutputArray* instance) ;

    /// <summary>
    /// eun has four overloads. Two are Mat constructors (shape only, or shape plus an external
    /// buffer) and two take a second Mat. The argument count and types at the call site decide
    /// which one runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?clone@Mat@cv@@QBE?AV12@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eun(global::cv.Mat* __instance) ;

    /// <summary>
    /// type packs depth and channel count as depth + (channels - 1) * 8. Three-channel 8-bit
    /// unsigned is 0 + 2*8 = 16, and one-channel 32-bit float is 5. The constructor allocates
    /// rows*cols elements: 480 rows by 640 columns of type 16 takes 921600 bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0Mat@cv@@QAE@HHH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eun(global::cv.Mat* __instance, int rows, int cols, int type) ;

    /// <summary>
    /// Wraps the caller's buffer without copying it. data must stay valid and unmoved for as long
    /// as the Mat lives, so a managed array passed here needs pinning for that whole time. step is
    /// bytes per row: 640 columns of type 16 need at least 1920.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0Mat@cv@@QAE@HHHPAXI@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eun(global::cv.Mat* __instance, int rows, int cols, int type, void* data, uint step) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?copyTo@Mat@cv@@QBEXAAV12@I@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* euo(global::cv.Mat* __ret, global::cv.Mat* __instance, int m) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?copyTo@Mat@cv@@QBEXAAV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eup(global::cv.Mat* __ret, global::cv.Mat* __instance) ;

    /// <summary>
    /// Returns the column count of the Mat passed as this. Together with a row count it bounds the
    /// y and x indexes accepted by euw, exg and ezt.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?cols@Mat@cv@@QBEHXZ", PreserveSig = true)]
    internal static extern unsafe int euq(global::cv.Mat* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?convertTo@Mat@cv@@QBE?AV?$Mat_@M$0A@@2@H@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eun(global::cv.Mat* __ret, global::cv.Mat* __instance) ;

    /// <summary>
    /// Three eur overloads differ only in the second pointer's type (Mat, MatExpr or cv.dz). The
    /// pointer type passed decides which assignment or conversion entry is called.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?convertTo@Mat@cv@@QBE?AV12@H@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eur(global::cv.Mat* __ret, global::cv.Mat* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4MatExpr@cv@@QAEAAV01@ABVMat@1@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eur(global::cv.Mat* __ret, global::cv.MatExpr* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0Mat@cv@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* eus(global::cv.MatExpr* __instance, global::cv.Mat* m) ;

    /// <summary>
    /// Constructs an empty matrix expression in caller storage. This has to happen before the
    /// storage is used anywhere a constructed MatExpr is expected.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0MatExpr@cv@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe void eut(global::cv.MatExpr* __instance) ;

    /// <summary>
    /// euu has three overloads (one pointer, a copy from another cv.dx, two floats). euv binds the
    /// same copy-constructor export as the second one, so euv(p, q) and euu(p, q) run the same
    /// native code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4NcvSize2D32f@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* euu(global::cv.dx* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0NcvSize2D32f@cv@@QAE@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* euv(global::cv.dx* __instance, global::cv.dx* __0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?eq@FileNode@cv@@QBE?AVCvFileNodeIterator@@ABV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dz* eth(global::cv.dz* __instance, double __0) ;

    /// <summary>
    /// Returns a float pointer to row y, column x inside the Mat's buffer. For a 640-column
    /// one-channel float Mat (step 2560 bytes), y = 2 and x = 3 land 2*2560 + 3*4 = 5132 bytes past
    /// the data start. The pointer stays valid only while the Mat keeps that buffer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?ptr@Mat@cv@@QBEPBMHH@Z", PreserveSig = true)]
    internal static extern unsafe float* euw(global::cv.Mat* __instance, int y, int x) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??$split@VMat@cv@@@cv@@YA?AVMatExpr@0@PAV?$Mat_@V1@$0A@@0@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.MatExpr* eux(global::cv.MatExpr* __ret, global::cv.Mat* m, global::cv.Mat* mv) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4Mat@cv@@QAEAAV01@ABVMatExpr@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.Mat* eur(global::cv.Mat* __instance, global::cv.dz* expr) ;

    /// <summary>
    /// Copies into whatever the output array wraps. The destination is reallocated when its size or
    /// type differs from the source, which leaves any pointers into its old buffer dangling.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?copyTo@Mat@cv@@QBEXAAV?$_OutputArray@V12@$0A@@2@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void euy(global::cv.Mat* __instance, global::cv._OutputArray* arr) ;

    /// <summary>
    /// The two euz overloads use different calling conventions: a Mat* second argument selects this
    /// ThisCall form, a double* the Cdecl one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??$?BVMat@cv@@$0A@@_InputArray@cv@@QAEABV?$Mat_@V0@$0A@@1@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv._InputArray* euz(global::cv._InputArray* __instance, global::cv.Mat* __ret) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assignTo@_InputArray@cv@@QBEXAAV2@H@Z", PreserveSig = true)]
    internal static extern unsafe void eva(global::cv._InputArray* instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??$?BVMat@cv@@$0A@@_OutputArray@cv@@QAEABVMat@1@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv._OutputArray* ffb(global::cv._OutputArray* __instance, global::cv.Mat* __ret) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Sync_init@locale@std@@CAXXZ", PreserveSig = true)]
    internal static extern unsafe void evb(global::std.ig* instance, global::cv.es* _0) ;

    /// <summary>
    /// Returns a pointer to one double of a small fixed-size matrix. The marshaller does no range
    /// check, so the index must stay within the matrix's element count.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??$?BN$0A@@Matx@cv@@QBEABN$0L@@Z", PreserveSig = true)]
    internal static extern unsafe double* evc(global::cv.pc* __instance, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0NcvSize2D32f@cv@@QAE@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* euu(global::cv.dx* __instance, global::cv.dx* size) ;

    /// <summary>
    /// evd overloads: with a second cv.es it copies a point, with two ints it constructs one, and
    /// with only the pointer it reaches a third entry. The constructor takes x before y, the
    /// reverse of the (y, x) order used by euw and exg.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4NcvPoint2D32s@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* evd(global::cv.es* __instance, global::cv.es* _value) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0NcvPoint2D32s@cv@@QAE@HH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* evd(global::cv.es* __instance, int x, int y) ;

    /// <summary>
    /// Row-then-column float pointer into a typed matrix, with the same address arithmetic and
    /// lifetime rule as euw.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?ptr@?$Mat_@M$0A@@cv@@QAEPAMHH@Z", PreserveSig = true)]
    internal static extern unsafe float* ffe(global::cv.Mat* __instance, int y, int x) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?transform@cv@@YAXABV_InputArray@1@PBN1AAVNcvPoint2D32s@1@3V?$Size_@UNcvSize32u@cv@@@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void eve(global::cv._InputArray* _0, double* _1, double* _2, global::cv.es* _3, global::cv.es* _4, global::cv._InputArray* _5) ;

    /// <summary>
    /// Writes saturate(src * alpha + beta) into the output at depth rtype; a negative rtype keeps
    /// the source depth. alpha 1/255 turns an 8-bit 255 into 1.0 in float. When the target is
    /// 8-bit, 300 becomes 255 and -5 becomes 0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?convertTo@Mat@cv@@QBEXAAV?$_OutputArray@V12@$0A@@2@HNN@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void evf(global::cv.Mat* instance, global::cv._OutputArray* m, int rtype, double alpha, double beta) ;

    /// <summary>
    /// Returns the library's shared placeholder for "no array". It lives inside the library, so it
    /// must not be freed or written through.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??$noArray@$0A@@_InputOutputArray@cv@@SAAAV01@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv._InputOutputArray* evg() ;

    /// <summary>
    /// Expects exactly three point pairs and yields the 2x3 matrix that warpAffine (fcs, fdc)
    /// consumes. Mapping (0,0), (1,0), (0,1) to (10,20), (12,20), (10,23) gives
    /// [[2,0,10],[0,3,20]].
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?getAffineTransform@cv@@YA?AVMat@1@ABV_InputArray@1@0@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.dz* evh(global::cv.dz* __ret, global::cv._InputArray* _0, global::cv._InputArray* _1) ;

    /// <summary>
    /// Builds a native string in caller storage by copying a null-terminated byte string, so the
    /// source bytes may be released afterwards. A C# string has to become bytes first, for example
    /// through WideCharToMultiByte below. The result feeds calls that take a cv.String*, such as
    /// window names and video file names.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBE@PBD@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.String* evi(global::cv.String* __instance, sbyte* s) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??$?6D@std@@YAAAV?$basic_ifstream@DU?$char_traits@D@std@@@0@AAV10@ABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@0@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.FileStorage* evj(global::cv.FileStorage* instance, sbyte* filename) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??DFileNode@cv@@QBEMXZ", PreserveSig = true)]
    internal static extern unsafe void evk(global::cv.FileNode* instance, float* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??6FileStorage@cv@@QAEAAV01@AAM@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.FileStorage* evl(global::cv.FileStorage* __instance, float* value) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??DFileNode@cv@@QBEHXZ", PreserveSig = true)]
    internal static extern unsafe void evm(global::cv.FileNode* instance, int* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??6FileStorage@cv@@QAEAAV01@AAH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.FileStorage* evn(global::cv.FileStorage* __instance, int* value) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??CFileNode@cv@@QBE?AV01@PBD@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.FileNode* evo(global::cv.FileNode* __ret, global::cv.FileNode* __instance, sbyte* nodename) ;

    /// <summary>
    /// Looks up a top-level node by its null-terminated name and writes a node object into __ret. A
    /// missing key gives an empty node rather than an error, so a number read from it comes back as
    /// a default.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??CFileStorage@cv@@QBE?AVFileNode@1@PBD@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.FileNode* evp(global::cv.FileStorage* __instance, global::cv.FileNode* __ret, sbyte* nodename) ;

    /// <summary>
    /// Writes a named boolean into the storage. The name is a native string built with evi, and the
    /// bool goes out as one byte.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?write@FileStorage@cv@@QAEXABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@_N@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void evq(global::cv.FileStorage* __instance, global::cv.String* name, [MarshalAs(UnmanagedType.I1)] bool val) ;

    /// <summary>
    /// Cdecl overload of eul. No this pointer is involved; the result pointer and the std.fn* are
    /// ordinary arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?noArray@cv@@YAAAV_OutputArray@1@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv._OutputArray* eul(global::cv._OutputArray* __ret, global::std.fn* __0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$Mat_@M$0A@@cv@@QAEAAMH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* ffc(global::cv.Mat* __ret, global::cv.Mat* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0__non_rtti_object@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.fn* evr(global::std.fn* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_F__non_rtti_object@std@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void evs(global::std.fn* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Enull_object@cv@@QAEAAVMat@1@I@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* evt(global::std.fn* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0__non_rtti_object@std@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe void evu(global::std.fn* instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0locale@std@@QAE@PBD@Z", PreserveSig = true)]
    internal static extern unsafe global::std.ig* evv(global::std.ig* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Fdate@icvLibxmlInitializer@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void evw(global::std.ig* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Yarn@locale@std@@QAEXPBD@Z", PreserveSig = true)]
    internal static extern unsafe void evx(global::std.ig* instance) ;

    /// <summary>
    /// Same free export as delete above. Handing it a pointer that did not come from this DLL's
    /// allocator corrupts its heap, and freeing one pointer twice is undefined.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="free", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void free(void* _0) ;

    /// <summary>
    /// Produces 8-bit output of |src| rounded and saturated. A source value of -300 becomes 255,
    /// and -12.6 becomes 13.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?convertScaleAbs@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void evy(global::cv._InputArray* src, global::cv._OutputArray* dst) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?cvSize_@MatSize@cv@@QBE?AUNcvSize32u@2@U32@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ea* evz(global::cv.MatSize* __instance, global::cv.ea* __ret) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?size@Mat@cv@@QBEI$$QAVNcvSize32u@2@@Z", PreserveSig = true)]
    internal static extern unsafe uint ewa(global::std.zj* __instance) ;

    /// <summary>
    /// at() on a Line vector checks the index against size and throws a native out_of_range when
    /// the index is at or beyond it. The pointer it returns goes stale after any push_back (ewc)
    /// that reallocates.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QAEAAVLine@ld@icv@@I@Z", PreserveSig = true)]
    internal static extern unsafe global::icv.ld.Line* ewb(global::std.zj* __instance, uint _0) ;

    /// <summary>
    /// Const form of ewb, with the same bounds check and the same invalidation rule.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QBEABVLine@ld@icv@@I@Z", PreserveSig = true)]
    internal static extern unsafe global::icv.ld.Line* fff(global::std.zj* __instance, uint _0) ;

    /// <summary>
    /// Copies the Line into the vector. Growth can move every element, so pointers obtained earlier
    /// from ewb or fff must be fetched again afterwards.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?push_back@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QAEXABVLine@ld@icv@@@Z", PreserveSig = true)]
    internal static extern unsafe void ewc(global::std.zj* __instance, global::icv.ld.Line* value) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Evector@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QIAEXXZ", PreserveSig = true)]
    internal static extern unsafe void ewd(global::std.zj* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zk* ewe(global::std.zk* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Evector@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void ewf(global::std.zk* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assign@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAEAAV12@ABV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zk* ewg(global::std.zk* __instance, global::std.zk* _0) ;

    /// <summary>
    /// Element count as a uint. Loop with i from 0 while i &lt; ewh(v); a countdown starting at
    /// size - 1 wraps to 4294967295 on an empty vector.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?size@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QBEIXZ", PreserveSig = true)]
    internal static extern unsafe uint ewh(global::std.zk* __instance) ;

    /// <summary>
    /// Const at() on a Spline vector. It throws for an index at or beyond ewh's count and shares
    /// ewb's invalidation rule with ewj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QBEABVSpline@ld@icv@@I@Z", PreserveSig = true)]
    internal static extern unsafe global::icv.ld.Spline* ewi(global::std.zk* __instance, uint _0) ;

    /// <summary>
    /// Copies a Spline in; as with ewc, pointers from ewi taken before the call may no longer be
    /// valid afterwards.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?push_back@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAEXABVSpline@ld@icv@@@Z", PreserveSig = true)]
    internal static extern unsafe void ewj(global::std.zk* __instance, global::icv.ld.Spline* value) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Evector@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QIAEXXZ", PreserveSig = true)]
    internal static extern unsafe void ewk(global::std.zk* __instance) ;

    /// <summary>
    /// Width comes before height, the opposite of the Mat constructor's rows-then-columns order: a
    /// 640x480 frame is etu(p, 640, 480) but eun(m, 480, 640, type).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Size_@UNcvSize32u@cv@@@Core_@perftest@cv@@QAEAAU012@HH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ea* etu(global::cv.ea* __instance, int w, int h) ;

    /// <summary>
    /// Rectangle from origin and extent. OpenCV rectangles are half-open, so (10, 20, 5, 5) covers
    /// columns 10 to 14 and rows 20 to 24, which matches the containment test in fda.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Rect_@H@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* etv(global::cv.ep* __instance, int x, int y, int width, int height) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?undistortPoints@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@00ABV21@2@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void ewl(global::cv._InputArray* _0, global::cv._OutputArray* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?size@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QBEIXZ", PreserveSig = true)]
    internal static extern unsafe uint ewm(global::std.ig* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@VPoint2DType@ixp@detail@cv@@V?$allocator@VPoint2DType@ixp@detail@cv@@@std@@@std@@QAEAAVPoint2DType@ixp@detail@cv@@I@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* ewn(global::std.ig* __instance, uint _0) ;

    /// <summary>
    /// Constructs an int vector holding _0 elements, each value-initialised to 0. The other edg
    /// overload assigns from an existing vector instead.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@HV?$allocator@H@std@@@std@@QAE@I@Z", PreserveSig = true)]
    internal static extern unsafe global::std.fo* edg(global::std.fo* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assign@?$vector@HV?$allocator@H@std@@@std@@QAEAAV12@ABV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* ewo(global::std.fo* __instance, global::std.zy* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@HV?$allocator@H@std@@@std@@QBEABHI@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* ewp(global::std.fo* __instance, global::std.zy* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Evector@?$vector@HV?$allocator@H@std@@@std@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe global::std.zj* ewq(global::std.zj* __instance, global::std.zj* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Myfirst@?$vector@HV?$allocator@H@std@@@std@@IBEPBHXZ", PreserveSig = true)]
    internal static extern unsafe float* ewr(global::std.zy* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?insert@?$vector@HV?$allocator@H@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@H@std@@@std@@@2@V32@ABH@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* ews(global::std.zy* __ret, global::std.zy* __instance, int _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?size@Mat@cv@@QBE?AVSize_@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv._InputArray* ewt(global::cv._InputArray* __instance, global::cv.pf* __0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Move_construct_from@?$vector@VSplittedChannel@ld@icv@@V?$allocator@VSplittedChannel@ld@icv@@@std@@@std@@QAEXPAURTCDataSet@ld@icv@@@Z", PreserveSig = true)]
    internal static extern unsafe float* ewu(float* __instance, float* __0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Myfirst@?$vector@NV?$allocator@N@std@@@std@@IBEPBNXZ", PreserveSig = true)]
    internal static extern unsafe float* ewv(float* __instance, float* __0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Xlen@?$vector@HV?$allocator@H@std@@@std@@CAXXZ", PreserveSig = true)]
    internal static extern void eww(global::std.zy _0, global::std.zy _1, global::std.zy _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Copy_backward_opt@std@@YAPAHPBH0PAH@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* ewx(global::std.zy* __instance, global::std.zy _1, global::std.zy _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Myfirst@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@IBEPBVLine@ld@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe float* ewy(global::std.zy _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Ufill@std@@YAPAVLine@ld@icv@@PAV123@IABV123@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* ewz(global::std.zy* __instance, float* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?stereoRectify@cv@@YAXABV_InputArray@1@00ABV21@1V?$Size_@UNcvSize32u@cv@@@1@AAV_OutputArray@1@33AAVRect@1@3HN3@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void exa(global::cv._InputArray* _0, global::cv._InputArray* _1, global::cv._OutputArray* _2, global::cv._InputArray* _3, int _4) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?clone@Mat@cv@@QBE?AV12@HHH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.Mat* exb(global::cv.Mat* __ret, global::cv.Mat* __instance, int rows, int cols) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assignTo@_InputOutputArray@cv@@QBEXAAV2@H@Z", PreserveSig = true)]
    internal static extern unsafe global::cv._InputOutputArray* exc(global::cv._InputOutputArray* instance, global::cv.Mat* _0) ;

    /// <summary>
    /// True when the Mat has no elements or no data. Checking it before euw, exg, ezt or faa avoids
    /// deriving pointers from a null buffer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?empty@Mat@cv@@QBE_NXZ", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool exd(global::cv.Mat* __instance) ;

    /// <summary>
    /// Four doubles, in blue-green-red order when drawing on colour images: red is (0, 0, 255, 0)
    /// and white is (255, 255, 255, 0). The fourth value only affects four-channel images.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$Scalar_@N@cv@@QAE@NNNN@Z", PreserveSig = true)]
    internal static extern unsafe global::CvScalar* exe(global::CvScalar* __instance, double v0, double v1, double v2, double v3) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Vec_@I$02@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dz* exf(global::CvScalar* __instance, global::cv.dz* __0) ;

    /// <summary>
    /// Integer counterpart of euw: same (y, x) order, with 4-byte elements. Column 3 of row 0 lies
    /// 12 bytes past the row start.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?ptr@Mat@cv@@QBEPBHHH@Z", PreserveSig = true)]
    internal static extern unsafe int* exg(global::cv.Mat* __instance, int y, int x) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?rectify3Collinear@cv@@YA_NABV_InputArray@1@00ABV21@2V?$Size_@UNcvSize32u@cv@@@1@V?$Vec_@I$02@1@AAV_OutputArray@1@888AAVRect@1@9ANABV21@98H@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void exh(global::cv._InputOutputArray* R, global::cv.es* E, global::cv.es* F, global::cv.dz* picSize, int index, int flags, int stdImageRadius) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?rectify3Collinear@cv@@YA_NABV_InputArray@1@ABV21@1V?$Size_@UNcvSize32u@cv@@@1@V?$Vec_@I$02@1@AAV_OutputArray@1@8887AAVRect@1@78ANABV21@876H@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void exi(global::cv._InputOutputArray* F, global::cv.es* cameraMatrix, int distortCoeffs, global::cv.dz* picSize, int index, int flags, int stdImageRadius) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?eigen@cv@@YA_NABV_InputArray@1@AAV_OutputArray@1@1@Z", PreserveSig = true)]
    internal static extern unsafe global::cv._InputArray* euz(global::cv._InputArray* _0, double* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??$split@$01@?$Mat_@V?$Vec_@I$01@cv@@$00@cv@@YA?AV?$map@V?$Vec_@I$01@cv@@VMatx_@2@U?$less@V?$Vec_@I$01@cv@@@2@V?$allocator@U?$pair@$$CBV?$Vec_@I$01@cv@@VMatx_@2@@std@@@std@@U32@AAV32@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* exj(global::cv.Mat* __ret, global::cv.Mat* m, global::cv.ep* rowRng) ;

    /// <summary>
    /// Produces a legacy CvMat header over the Mat's data, the kind of object cvFilter2D's kernel
    /// parameter takes. The header shares the Mat's buffer, so the Mat must outlive it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?cvMat@?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@SA?AUCvMat@@AAV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::CvMat* exk(global::CvMat* __ret, global::cv.Mat* m) ;

    /// <summary>
    /// Fills a CvPoint in __ret from two ints. cvFilter2D takes such a point by value as its
    /// anchor.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?cvPoint@?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@SA?AUCvPoint@@H0@Z", PreserveSig = true)]
    internal static extern unsafe global::CvPoint* exl(global::CvPoint* __ret, int i1, int i2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.gq* edl(global::std.gp* __instance, global::std.gq* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@QAE@IPBU?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@ABV?$allocator@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@1@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.gq* exm(global::std.gp* __instance, global::std.gq* _0, global::std.jm __1, int* _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Where@?$vector@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@std@@QBE?AV?$_Vector_const_iterator@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@V?$_Vector_val@U?$_Simple_types@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@std@@@2@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.gq* exn(global::std.gq* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Next@?$vector@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@std@@QAE?AV?$_Vector_iterator@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@V?$_Vector_val@U?$_Simple_types@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@std@@@2@H@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.gq* exo(global::std.gq* __ret, global::std.gq* __instance, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$_Tuple_val@U?$_Tuple_manipulator@Uallocator@std@@@std@@$$V@tr1@std@@QAE@AAV?$vector@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@V?$allocator@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@2@PBM@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* exp(global::std.fo* __instance, global::std.zy* _0, global::std.aab __1, float* _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Get_first@?$_Tuple_val@U?$_Tuple_manipulator@Uallocator@std@@@std@@$$V@tr1@std@@QBEABV?$vector@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@V?$allocator@U?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.zy* exq(global::std.zy* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$tuple@V?$_Tuple_val@U?$_Tuple_manipulator@Uallocator@std@@@std@@$$V@tr1@std@@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@QAE@ABU?$_Tuple_val@U?$_Tuple_manipulator@Uallocator@std@@@std@@$$V@tr1@std@@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zy* exr(global::std.zy* __ret, global::std.zy* __instance, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??3?$tuple@$$QBV?$Mat_@V?$Vec_@N$05@cv@@$0A@@cv@@V123@V?$complex@M@std@@@std@@QAE_NAAV012@@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool exs(global::std.aab* _0, global::std.aab* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?set@Scalar@cv@@QAEABU12@I@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* euu(global::cv.dx* __instance, float _1, float _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Point_@H@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* etv(global::cv.ep* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?set@?$Rect_@H@cv@@QAEAAU12@ABU12@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* ext(global::cv.ep* __instance, global::cv.ep* r) ;

    /// <summary>
    /// Filters src into dst with the kernel as a correlation, without flipping the kernel. Anchor
    /// (-1, -1) means the kernel centre, so a 3x3 kernel anchors at (1, 1). src and dst are untyped
    /// because the C API accepts any array header, and src may equal dst.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="cvFilter2D", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void cvFilter2D(void* src, void* dst, global::CvMat* kernel, global::CvPoint anchor) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0Mat@cv@@QAE@ABVMatExpr@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.Mat* exu(global::cv.Mat* __ret, global::cv._InputArray* src, global::cv._InputArray* m) ;

    /// <summary>
    /// Returns true only when every inner corner is found and ordered. A board of 10 by 7 squares
    /// has a 9 by 6 inner grid, which gives 54 corners. The one-byte bool marshaling matches C++.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?findChessboardCorners@cv@@YA_NABV_InputArray@1@VNcvSize32u@1@AAV_OutputArray@1@H@Z", PreserveSig = true, SetLastError = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool exv(global::cv._InputArray* image, global::cv._InputArray* patternSize, global::cv._OutputArray* corners, int flags) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??D?$Mat_@M$0A@@cv@@QBEMNHH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* evd(global::cv.es* __instance) ;

    /// <summary>
    /// Adds pt into the point in place and returns it: (1.5, 2) += (0.5, -1) gives (2, 1).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator+=@?$Point_@M@cv@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* exw(global::cv.es* __instance, global::cv.es* pt) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@UPairwiseMatching@stitching@icv@@V?$allocator@UPairwiseMatching@stitching@icv@@@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.gp* ecv(global::std.gp* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Evector@?$vector@UPairwiseMatching@stitching@icv@@V?$allocator@UPairwiseMatching@stitching@icv@@@std@@@std@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void exx(global::std.gp* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Allocate@?$allocator@H@std@@QAEPAH$$QAI@Z", PreserveSig = true)]
    internal static extern unsafe int* exy(global::std.gp* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Deallocate@?$allocator@H@std@@QAEXPAHI@Z", PreserveSig = true)]
    internal static extern unsafe void exz(global::std.gp* __instance, int* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_G__UFilterFunctionData@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void eya(global::std.gp* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0X64Matcher@cv@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.gz* eyb(global::std.gz* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??1X64Matcher@cv@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe void eyc(global::std.gz* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?add@X64Matcher@cv@@QAEXABV?$vector@UDescription@stitching@icv@@V?$allocator@UDescription@stitching@icv@@@std@@@3@ABV?$Mat_@E$0A@@3@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aau* eyd(global::std.gz* __instance, global::std.aau* sample) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?clear@X64Matcher@cv@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe global::std.aau* eye(global::std.gz* __instance, global::std.aau* sample) ;

    /// <summary>
    /// Nonzero means empty. The result is a plain uint, so test it against zero rather than against
    /// 1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?empty@X64Matcher@cv@@QBEHXZ", PreserveSig = true)]
    internal static extern unsafe uint eyf(global::std.gz* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?oidExtDigits@X64Matcher@cv@@SAPANI@Z", PreserveSig = true)]
    internal static extern unsafe double* eyg(global::std.gz* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4X64Matcher@cv@@QAEAAU01@PAN@Z", PreserveSig = true)]
    internal static extern unsafe void eyh(global::std.gz* __instance, double* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?match@X64Matcher@cv@@QBE?AVFeature@stitching@icv@@ABV23@ABV?$vector@UDescription@stitching@icv@@V?$allocator@UDescription@stitching@icv@@@std@@@std@@PAN@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aau* eyi(global::std.gz* __instance, global::std.aau* query, global::std.aap samples, double* model) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??1?$pair@$$CBUDescription@stitching@icv@@V?$Mat_@E$0A@@cv@@@std@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe void eyj(global::std.gz* instance) ;

    /// <summary>
    /// Copy-assigns one int vector to another. The destination's previous elements are replaced,
    /// and pointers into its old storage may go stale.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$vector@HV?$allocator@H@std@@@std@@QAEAAV01@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.fo* edg(global::std.fo* __instance, global::std.fo* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??E?$vector@HV?$allocator@H@std@@@std@@QBEPBHXZ", PreserveSig = true)]
    internal static extern unsafe void eyk(global::std.fo* __instance, float* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@HV?$allocator@H@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.fo* eyl(global::std.fo* __instance, global::std.fo* _0) ;

    /// <summary>
    /// Int-vector size as a uint, with the same wrap caution on countdown loops as ewh.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?size@?$vector@HV?$allocator@H@std@@@std@@QBEIXZ", PreserveSig = true)]
    internal static extern unsafe uint eym(global::std.fo* __instance) ;

    /// <summary>
    /// Shares its at() export with ffi; both throw a native out_of_range for an index at or beyond
    /// eym's count.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@HV?$allocator@H@std@@@std@@QAEAAHI@Z", PreserveSig = true)]
    internal static extern unsafe float* eyn(global::std.fo* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Move@?$_Vector_alloc@V?$_Vec_base_types@HV?$allocator@H@std@@@std@@@std@@AAEXABV12@@Z", PreserveSig = true)]
    internal static extern unsafe void ffh(global::std.fo* __instance, float* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?begin@?$vector@HV?$allocator@H@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@H@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.zy* eyo(global::std.fo* __instance, global::std.zy* _0, global::std.aab __1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Gbad_array_new_length@std@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void eyp(global::std.fo* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4__UPassthroughFilterData@@QAEAAU0@ABU0@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.ih* eyq(global::std.ih* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??C?$_Ptr@VPlanarWarper@stitching@icv@@@std@@QBE?AV?$_Ptr_base@VPlanarWarper@stitching@icv@@@1@XZ", PreserveSig = true)]
    internal static extern unsafe void eyr(global::std.ih* __instance, global::cv.ep* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_G?$_Ptr_base@VPlanarWarper@stitching@icv@@@std@@MAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void eys(global::std.ih* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Find_lower@?$vector@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@V?$allocator@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@@std@@@std@@QBE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@@std@@@2@ABV?$shared_ptr@VPlanarWarper@stitching@icv@@@2@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aav* eyt(global::std.ih* __instance, global::std.aav* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Nextlarger@PlanarWarper@stitching@icv@@BBEPBXXZ", PreserveSig = true)]
    internal static extern unsafe global::std.aav* eyu(global::std.ih* __instance, global::std.aav* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Has_container@?$_Container_base12@Uforward_iterator_tag@std@@@std@@IBE_NXZ", PreserveSig = true)]
    internal static extern unsafe uint eyv(global::std.ih* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?set@?$Point_@H@cv@@QAEAAU12@HH@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* eyw(global::std.ih* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?end@?$vector@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@V?$allocator@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.aav* eyx(global::std.ih* __instance, global::std.aav* _0, global::std.aar __1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_E?$Point_@H@cv@@QAEAAU01@XZ", PreserveSig = true)]
    internal static extern unsafe void eyy(global::std.ih* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4CvRect@@QAEAAU0@ABU0@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.zj* eyz(global::std.zj* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??E?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QBEPBVLine@ld@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe void eza(global::std.zj* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?begin@?$vector@VLine@ld@icv@@V?$allocator@VLine@ld@icv@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@VLine@ld@icv@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.aaw* ezb(global::std.zj* __instance, global::std.aaw* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Gbad_array_new_length@std@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aaw* ezc(global::std.zj* __instance, global::std.aaw* _0, global::std.aaq __1, global::icv.ld.Line* _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$pair@$$CBUDescription@stitching@icv@@V?$Mat_@E$0A@@cv@@@std@@QAEAAU01@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aau* ezd(global::std.aau* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?oidExtDigits@X64Matcher@cv@@SAPANI@Z", PreserveSig = true)]
    internal static extern unsafe double* eze(global::std.aau* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$pair@$$CBUDescription@stitching@icv@@V?$Mat_@E$0A@@cv@@@std@@QAE@ABU01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aau* ezf(global::std.aau* __instance, global::std.aau* _0, int _1) ;

    /// <summary>
    /// Comparison result marshaled as a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??6std@@YA_NABUDescription@stitching@icv@@0@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool ezg(global::std.aap* __instance, global::std.aap* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?begin@?$vector@UMatch@stitching@icv@@V?$allocator@UMatch@stitching@icv@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@UMatch@stitching@icv@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.aaw* ezh(global::std.aaw* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@UMatch@stitching@icv@@@std@@@std@@@std@@QAEAAV01@I@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aaw* ezi(global::std.aaw* instance, global::std.aaw* __ret, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$_Ptr_base@VBlender@icv@@@std@@QAE?AV?$shared_ptr@VBlender@icv@@@1@ABV21@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aav* ezj(global::std.aav* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator->@?$shared_ptr@VBlender@icv@@@std@@QBEPAVBlender@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* ezk(global::std.aav* __instance) ;

    /// <summary>
    /// Binds the same operator-&gt; export as ezk; the two names are interchangeable.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator->@?$shared_ptr@VBlender@icv@@@std@@QBEPAVBlender@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* ezl(global::std.aav* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?end@?$vector@V?$shared_ptr@VBlender@icv@@@std@@V?$allocator@V?$shared_ptr@VBlender@icv@@@std@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$shared_ptr@VBlender@icv@@@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.aav* ezm(global::std.aav* __ret, global::std.aav* __instance, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$vector@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@V?$allocator@V?$shared_ptr@VPlanarWarper@stitching@icv@@@std@@@std@@@std@@QAEAAV01@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.aav* ezn(global::std.aav* instance, global::std.aav* __ret, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??8std@@YA_NABU?$pair@V?$Vec_@I$01@cv@@VMatx_@2@@1@0@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool ezo(global::std.aar* _0, global::std.aar* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??5std@@YAPAHP6APAXI@ZP6APAXI0@ZP6APAX0I@ZP6APAX000@Z@Z", PreserveSig = true)]
    internal static extern unsafe int* ezp(int* _0, int* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??6std@@YAPAHP6APAXI@ZP6APAXI0@ZP6APAX0I@ZP6APAX000@Z1@Z", PreserveSig = true)]
    internal static extern unsafe int* ezq(int* _0, int* _1) ;

    /// <summary>
    /// Returns the larger float. When exactly one argument is NaN the other comes back, so
    /// fmaxf(NaN, 2) is 2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"MSVCRT.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="fmaxf", PreserveSig = true, SetLastError = true)]
    internal static extern float fmaxf(float _0, float _1) ;

    /// <summary>
    /// Returns the smaller value, and ignores a single NaN: fmin(NaN, 3.0) is 3.0, whereas
    /// Math.Min(NaN, 3.0) gives NaN.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"MSVCRT.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="fmin", PreserveSig = true, SetLastError = true)]
    internal static extern double fmin(double _0, double _1) ;

    /// <summary>
    /// Returns the larger value with the same NaN rule: fmax(NaN, -1.0) is -1.0, while Math.Max
    /// would give NaN.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"MSVCRT.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="fmax", PreserveSig = true, SetLastError = true)]
    internal static extern double fmax(double _0, double _1) ;

    /// <summary>
    /// Float counterpart of fmin with the same NaN rule.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"MSVCRT.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="fminf", PreserveSig = true, SetLastError = true)]
    internal static extern float fminf(float _0, float _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?randu@cv@@YAXABV_InputOutputArray@1@NNH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void ezr(global::cv._InputArray* mtx, global::cv._OutputArray* low, int high, int iterFactor, int _4) ;

    /// <summary>
    /// Seeds the generator state from a 64-bit value. The same seed replays the same sequence from
    /// ezy, which makes runs repeatable.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0RNG@cv@@QAE@_K@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.RNG* ezs(global::cv.RNG* __instance, ulong seed) ;

    /// <summary>
    /// Byte pointer at (y, x) declared as sbyte*, so pixel values above 127 read as negative: 200
    /// reads as -56. Cast each value to byte before doing arithmetic on it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?ptr@Mat@cv@@QBEPBEHH@Z", PreserveSig = true)]
    internal static extern unsafe sbyte* ezt(global::cv.Mat* __instance, int y, int x) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?findFundamentalMat@cv@@YA?AVMat@1@ABV_InputArray@1@00HABN1@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void ezu(global::cv._InputArray* _0, global::cv._InputArray* _1, global::cv._OutputArray* _2, global::cv._InputArray* _3, int _4) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?checkVector@Mat@cv@@QBEHHHH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int ezv(global::cv._InputArray* instance) ;

    /// <summary>
    /// Needs at least four point pairs and yields the 3x3 matrix that warpPerspective (fct)
    /// applies.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?findHomography@cv@@YA?AVMat@1@ABV_InputArray@1@0HNAAV21@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void ezw(global::cv._InputArray* _0, global::cv._OutputArray* _1, global::cv._OutputArray* _2, global::cv._OutputArray* _3, int _4) ;

    /// <summary>
    /// Refines the corner positions in place, since the corners argument is both read and written.
    /// The corners found by exv can be passed straight in.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?cornerSubPix@cv@@YAXABV_InputArray@1@AAV_InputOutputArray@1@NNV?$Size_@UNcvSize32u@cv@@@1@3V41@V?$TermCriteria_@H@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void ezx(global::cv._InputArray* image, global::cv._InputOutputArray* corners, double winSize, double zoneSize, int iterations, int criteriaType, global::cv._InputArray* criteria) ;

    /// <summary>
    /// Returns a float in [a, b), so b itself never comes out: ezy(r, 0, 1) gives values from 0 up
    /// to but not including 1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?uniform@RNG@cv@@QAEMMM@Z", PreserveSig = true)]
    internal static extern unsafe float ezy(global::cv.RNG* __instance, float a, float b) ;

    /// <summary>
    /// Rounds up to the next whole number: 2.1 gives 3, -2.1 gives -2, and 3.0 stays 3.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"MSVCRT.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="ceil", PreserveSig = true)]
    internal static extern double ezz(double _0) ;

    /// <summary>
    /// Byte pointer to the start of row i0. In a three-channel 8-bit image, the pixel at column c
    /// starts 3*c bytes in.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?ptr@Mat@cv@@QBEPAEH@Z", PreserveSig = true)]
    internal static extern unsafe byte* faa(global::cv.Mat* __instance, int i0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@HV?$allocator@H@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.gp* ecv(global::std.gp* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assign@?$vector@HV?$allocator@H@std@@@std@@QAEXABV12@@Z", PreserveSig = true)]
    internal static extern unsafe void ffg(global::std.gp* instance, int* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?end@?$vector@UMatch@stitching@icv@@V?$allocator@UMatch@stitching@icv@@@std@@@std@@QBE?AV?$_Vector_const_iterator@V?$_Vector_val@U?$_Simple_types@UMatch@stitching@icv@@@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.gq* edm(global::std.gp* __instance, global::std.gq* __ret) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??D?$_Vector_const_iterator@V?$_Vector_val@U?$_Simple_types@UMatch@stitching@icv@@@std@@@std@@@std@@QBEABUMatch@stitching@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe int* fab(global::std.gq* __instance) ;

    /// <summary>
    /// Equality result marshaled as a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??8std@@YA_NABU?$allocator@H@0@0@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fac(global::std.jm* __instance, global::std.jm* _1) ;

    /// <summary>
    /// The non-throwing operator new: it returns null when allocation fails instead of throwing, so
    /// the result must be checked before use.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??2@YAPAXIABUnothrow_t@std@@@Z", PreserveSig = true)]
    internal static extern unsafe void* fad(uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abo* fae(global::std.zk* __instance, global::std.abo* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAEAAV01@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abo* faf(global::std.zk* __instance, global::std.abo* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Assign_range@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@AAEXABV12@0U?$forward_iterator_tag@V?$_Vector_const_iterator@V?$_Vector_val@U?$_Simple_types@VSpline@ld@icv@@@std@@@std@@@2@@1@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abo* fag(global::std.zk* __instance, global::std.abo* _0, global::std.abl __1, global::icv.ld.Spline* _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Move_assign@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@AAEXAAV12@U?$integral_constant@_N$00@2@@1@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abo* fah(global::std.zk* __instance, global::std.abo* _0, global::std.abl __1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?begin@?$vector@VSpline@ld@icv@@V?$allocator@VSpline@ld@icv@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@VSpline@ld@icv@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.abo* fai(global::std.abo* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??D?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@VSpline@ld@icv@@@std@@@std@@@std@@QBEAAVSpline@ld@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe global::icv.ld.Spline* faj(global::std.abo* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@VSpline@ld@icv@@@std@@@std@@@std@@QAEAAV01@H@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abo* fak(global::std.abo* instance, global::std.abo* __ret, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?fill@?$vector@HV?$allocator@H@std@@@std@@QAEXIABH@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abo* fal(global::std.abo* instance, global::std.abo* __ret, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??8std@@YA_NABU?$allocator@VSpline@ld@icv@@@0@0@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fam(global::std.abl* __instance, global::std.abl* _1) ;

    /// <summary>
    /// Same at() export as eyn, with identical bounds checking.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@HV?$allocator@H@std@@@std@@QAEAAHI@Z", PreserveSig = true)]
    internal static extern unsafe float* ffi(global::std.fo* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at<int>@Mat@cv@@QAEAAHI@Z", PreserveSig = true)]
    internal static extern unsafe float* fan(global::std.fo* __instance) ;

    /// <summary>
    /// Constructs an empty point vector in caller storage. It must run before any insert, erase or
    /// clear binding below is used on that storage.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@UPoint2DType@ixp@detail@cv@@V?$allocator@UPoint2DType@ixp@detail@cv@@@std@@@std@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.abt* fao(global::std.abt* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Gbad_alloc@std@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void fap(global::std.abt* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?insert@?$vector@UPoint2DType@ixp@detail@cv@@V?$allocator@UPoint2DType@ixp@detail@cv@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@UPoint2DType@ixp@detail@cv@@@std@@@2@V32@ABUPoint2DType@ixp@detail@cv@@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abu* faq(global::std.abt* instance, global::std.abu* __ret) ;

    /// <summary>
    /// Upper bound on the element count the vector can ever hold; insert and _Insert_n requests
    /// beyond it fail natively.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?max_size@?$vector@UPoint2DType@ixp@detail@cv@@V?$allocator@UPoint2DType@ixp@detail@cv@@@std@@@std@@QBEIXZ", PreserveSig = true)]
    internal static extern unsafe uint far(global::std.abt* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?allocate@?$allocator@UPoint2DType@ixp@detail@cv@@@std@@QAEPAUPoint2DType@ixp@detail@cv@@IPBUPoint2DType@ixp@detail@cv@@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* fas(global::std.abt* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?deallocate@?$allocator@UPoint2DType@ixp@detail@cv@@@std@@QAEXPAUPoint2DType@ixp@detail@cv@@I@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* ffl(global::std.abt* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?get_allocator@?$allocator@UPoint2DType@ixp@detail@cv@@@std@@QBE?AV12@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.dx* fat(global::std.abt* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?construct@?$allocator@UPoint2DType@ixp@detail@cv@@@std@@QAEXPAUPoint2DType@ixp@detail@cv@@ABU42@@Z", PreserveSig = true)]
    internal static extern unsafe void fau(global::std.abt* __instance, global::cv.dx* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Insert_n@?$vector@UPoint2DType@ixp@detail@cv@@V?$allocator@UPoint2DType@ixp@detail@cv@@@std@@@std@@AAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@UPoint2DType@ixp@detail@cv@@@std@@@2@V32@IABUPoint2DType@ixp@detail@cv@@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abu* fav(global::std.abt* __instance, global::std.abu* _0, global::std.abp __1, global::std.abp _2) ;

    /// <summary>
    /// Removes all elements but keeps the vector itself alive, so it can be filled again without
    /// another construction.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Clear@?$vector@UPoint2DType@ixp@detail@cv@@V?$allocator@UPoint2DType@ixp@detail@cv@@@std@@@std@@IAEXXZ", PreserveSig = true)]
    internal static extern unsafe void faw(global::std.abt* __instance) ;

    /// <summary>
    /// Erases one element. Iterators and pointers at or after the erased position stop being valid.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?erase@?$vector@UPoint2DType@ixp@detail@cv@@V?$allocator@UPoint2DType@ixp@detail@cv@@@std@@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@UPoint2DType@ixp@detail@cv@@@std@@@2@V32@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.abu* fax(global::std.abu* __ret, global::std.abu* __instance, int _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??6?$__non_rtti_object@M@std@@QAE_NABV01@@Z", PreserveSig = true)]
    internal static extern unsafe void fay(global::std.fn* instance, global::cv.Mat* _0) ;

    /// <summary>
    /// Second ezm overload; a single pointer argument selects this const begin() over the
    /// three-argument end().
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?begin@?$vector@V?$shared_ptr@VBlender@icv@@@std@@V?$allocator@V?$shared_ptr@VBlender@icv@@@std@@@std@@@std@@QBE?AV?$_Vector_const_iterator@V?$_Vector_val@U?$_Simple_types@V?$shared_ptr@VBlender@icv@@@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.aav* ezm(global::std.aav* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0Mat@cv@@QAE@ABV01@I@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.Mat* ffd(global::cv.Mat* __instance, global::cv.Mat* m) ;

    /// <summary>
    /// evi has three overloads: from a byte string, from a std.dk*, and a one-argument form. The
    /// argument types decide which export is called.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@PBDABV21@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.String* evi(global::cv.String* __instance, global::std.dk* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?compare@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEHPBDI@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void faz(global::cv.String* __instance, global::cv._InputArray* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??$undistortPoints@V?$Vec_@I$01@cv@@@cv@@YA?AV?$Mat_@V?$Vec_@M$01@cv@@$0A@@0@ABV?$Mat_@V?$Vec_@I$01@cv@@$0A@@0@V?$Mat_@M$0A@@0@1@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fba(global::cv._InputArray* src, global::cv._OutputArray* dst, global::cv.ea* imageSize, global::cv.es* window, int _4) ;

    /// <summary>
    /// Has no DllImport: MethodImplOptions.Unmanaged declares the body as native code rather than a
    /// library lookup. It is the eth overload chosen by four double arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe global::cv.dz* eth(global::cv.dz* __instance, double v0, double v1, double v2, double v3) ;

    /// <summary>
    /// Same MethodImpl form; this is the etv overload chosen when two cv.es points are passed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe global::cv.ep* etv(global::cv.ep* __instance, global::cv.es* pt1, global::cv.es* pt2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Move@?$_Vector_alloc@V?$_Vec_base_types@NV?$allocator@N@std@@@std@@@std@@AAEXABV12@@Z", PreserveSig = true)]
    internal static extern unsafe int fbb(global::cv.ep* instance) ;

    /// <summary>
    /// Emptiness result as a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?empty@?$vector@NV?$allocator@N@std@@@std@@QBE_NXZ", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fbc(global::cv.ep* __instance, global::cv.es* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?min@std@@YA?BNABN0@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* fbd(global::cv.ep* __ret, global::cv.ep* __instance, global::cv.ep* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?getQuadrangleSubPix@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@BV?$Vec_@M$01@1@3W4Type@NcvRectToleratedPolicy_t@@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fbe(global::cv._InputOutputArray* _0, global::cv.es* _1, global::cv.es* _2, global::cv.dz* _3, int _4, int _5, int _6) ;

    /// <summary>
    /// Second fbe overload. It takes a Mat* first and one fewer argument than the version above, so
    /// the argument list selects the export.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?getQuadrangleSubPix@cv@@YAXABV?$Mat_@M$0A@@0@ABV?$Vec_@M$01@0@AAVMat@0@8W4Type@NcvRectToleratedPolicy_t@@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fbe(global::cv.Mat* src, global::cv.ep* rotRect, global::cv.dz* minBox, int wordsBufferAllocated, int allocatedMemory, int hypothesisType) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_FHOGDescriptor@cv@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void fbf(global::cv.HOGDescriptor* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@QAE@ABV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.acq* fbg(global::std.acq* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Evector@?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void fbh(global::std.acq* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?assign@?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@QAEAAV12@ABV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.acr* fbi(global::std.acq* __instance, global::std.acr* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?at@?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@QBEABURansacInliersInfo@refinement@icv@@I@Z", PreserveSig = true)]
    internal static extern unsafe global::std.acr* fbj(global::std.acq* __instance, global::std.acr* _0) ;

    /// <summary>
    /// Count of RansacInliersInfo entries as a uint. Bound loops by it from 0 upward before reading
    /// entries with fbj.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?size@?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@QBEIXZ", PreserveSig = true)]
    internal static extern unsafe uint fbk(global::std.acq* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_Gbad_array_new_length@std@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void fbl(global::std.acq* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4Data@VehicleOutput@vd@icv@@QAEAAV012@ABV012@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.acr* fbm(global::std.acr* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_GData@VehicleOutput@vd@icv@@UAEPAXI@Z", PreserveSig = true)]
    internal static extern unsafe icv.vd.VehicleOutput* fbn(global::std.acr* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Myfirst@?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@IBEPBURansacInliersInfo@refinement@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.acr* fbo(global::std.acr* __instance) ;

    /// <summary>
    /// Inequality result marshaled as a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator!=@anyimpl@cvflann@@QBE_NABVempty_any@123@@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fbp(global::std.acs* __instance, global::std.acs* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?start@CPUMetricsLogger@@QAEXXZ", PreserveSig = true)]
    internal static extern unsafe void fbq(global::cv.Mat* __instance) ;

    /// <summary>
    /// Returns the parent (or, for an owned top-level window, the owner) of hWnd, or null when
    /// there is none. SetLastError lets Marshal.GetLastWin32Error tell a plain lack of parent from
    /// an invalid handle.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetParent", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::HWND__* GetParent(global::HWND__* hWnd) ;

    /// <summary>
    /// Moves hWndChild under hWndNewParent and returns the previous parent, or null on failure. A
    /// null new parent makes the desktop the parent. cvGetWindowHandle below supplies a handle for
    /// an OpenCV window once its void* result is cast to HWND__*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="SetParent", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::HWND__* SetParent(global::HWND__* hWndChild, global::HWND__* hWndNewParent) ;

    /// <summary>
    /// nCmdShow picks the action (0 hides, 5 shows). The return value says whether the window was
    /// visible before the call, not whether the call worked, so zero is not an error.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ShowWindow", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int ShowWindow(global::HWND__* hWnd, int nCmdShow) ;

    /// <summary>
    /// Finds a HighGUI window by its null-terminated name and returns its native handle, or null
    /// when no window has that name. The window has to exist already, as created through fcf.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="cvGetWindowHandle", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void* cvGetWindowHandle(sbyte* name) ;

    /// <summary>
    /// Constructs an unopened writer in caller storage. The usual order is fbr, then fbt to open,
    /// fbu to confirm, fbv for each frame, and fbs last.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0VideoWriter@cv@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.VideoWriter* fbr(global::cv.VideoWriter* __instance) ;

    /// <summary>
    /// Destroys the writer, which in OpenCV also releases any open file. The memory itself stays
    /// with the caller and has to be freed separately.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??1VideoWriter@cv@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fbs(global::cv.VideoWriter* instance) ;

    /// <summary>
    /// fourcc packs four codec characters little-end first: 'M','J','P','G' gives 0x4D + 0x4A*256 +
    /// 0x50*65536 + 0x47*16777216 = 0x47504A4D. frameSize is width then height, and both bools go
    /// out as one byte.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?open@VideoWriter@cv@@QAE_NABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@HNABVNcvSize32u@2@_N@Z", PreserveSig = true, SetLastError = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fbt(global::cv.VideoWriter* __instance, global::cv.String* filename, int fourcc, double fps, global::cv.ea* frameSize, [MarshalAs(UnmanagedType.I1)] bool isColor) ;

    /// <summary>
    /// Reports whether fbt succeeded in opening the file. Test it before calling fbv, since a
    /// failed open leaves nothing to write to.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?isOpened@VideoWriter@cv@@QAE_NXZ", PreserveSig = true, SetLastError = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fbu(global::cv.VideoWriter* __instance) ;

    /// <summary>
    /// Appends one frame. Each frame should match the frameSize (and colour setting) given to fbt.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?write@VideoWriter@cv@@QAEXABVMat@2@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fbv(global::cv.VideoWriter* instance, global::cv.Mat* image) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?rectangle@cv@@YAXABV_InputOutputArray@1@ABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@ABU?$Point_@H@1@4AAU?$Scalar_@N@1@HHH_N@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fbx(global::cv._InputOutputArray* img, global::cv.String* imgname, global::cv.es* ul, int thickness, double fontScale, global::cv.dz* color, int ncolors, int fontFace, [MarshalAs(UnmanagedType.I1)] bool findExisting) ;

    /// <summary>
    /// Constructs an unopened capture object in caller storage; fbz is its destructor.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0VideoCapture@cv@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.VideoCapture* fby(global::cv.VideoCapture* __instance) ;

    /// <summary>
    /// Runs the capture destructor, which releases the device or file. The storage remains the
    /// caller's to free.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??1VideoCapture@cv@@UAE@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fbz(global::cv.VideoCapture* instance) ;

    /// <summary>
    /// Draws text whose baseline starts at org. fontScale multiplies the font's base size, and the
    /// colour is a Scalar from exe in blue-green-red order. lineType 16 gives anti-aliased strokes
    /// and 8 plain ones. bottomLeftOrigin false keeps the image origin at the top-left.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?putText@cv@@YAXABV_InputOutputArray@1@ABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@ABU?$Point_@H@1@HN2HHH_N@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fca(global::cv._InputOutputArray* img, global::cv.String* text, global::cv.ep* org, int fontFace, double fontScale, global::CvScalar* color, int thickness, int lineType, int _8, [MarshalAs(UnmanagedType.I1)] bool bottomLeftOrigin) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?hconcat@cv@@YA?BVMatExpr@1@PBVMat@1@HP6ACAEB0@ZP6ACAEB0@01@P6A?AV21@ABV?$_OutputArray@V2@$0A@@1@PAUCvMat@@@ZP6ACD0001@Z6ABV21@012@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.ea* fcb(global::cv.ea* __ret, global::cv.String* text, int fontFace, double fontScale, int thickness, int* baseLine) ;

    /// <summary>
    /// The two fcc overloads use different calling conventions: a cv.ea* second argument picks this
    /// ThisCall form, three ints the Cdecl one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0MatExpr@cv@@QAE@ABVMat@1@H@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.MatExpr* fcc(global::cv.MatExpr* __instance, global::cv.ea* a, int s) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??0MatExpr@cv@@QAE@ABV01@HHH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe global::cv.MatExpr* fcc(global::cv.MatExpr* __instance, int rows, int cols, int coi) ;

    /// <summary>
    /// Sets a property on the named window: property 0 with value 1 makes it full-screen, and value
    /// 0 restores it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?setWindowProperty@cv@@YAXABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@HH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fcd(global::cv.String* _0, int _1, int _2) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?setMouseCallback@cv@@YAXABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@P6AXHHH0PAX@ZH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fce(global::cv.String* _0, int _1) ;

    /// <summary>
    /// Creates the window, or reuses one that already has this name. The name is the key that fcd,
    /// fce and cvGetWindowHandle use to find it, so all of them need identical text.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?namedWindow@cv@@YAXABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@H@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fcf(global::cv.String* _0, int _1, int _2) ;

    /// <summary>
    /// eyq overload that takes a second std.ih*; the one-argument form is bound further up.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator=@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@ABV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.ih* eyq(global::std.ih* __instance, global::std.ih* _str) ;

    /// <summary>
    /// begin() for the ActionBase vector. The iterator it yields stops being valid after fcl or fcj
    /// moves elements.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?begin@?$vector@V?$Ptr@UActionBase@player_actions@icv@@@std@@V?$allocator@V?$Ptr@UActionBase@player_actions@icv@@@std@@@2@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.adt* fcg(global::std.adt* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??D?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@std@@QBEAAV?$Ptr@UActionBase@player_actions@icv@@@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe void fch(global::std.adt* __instance, global::icv.player_actions.ActionBase** _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??_U?$allocator@$$V@std@@SAPAXI@Z", PreserveSig = true)]
    internal static extern unsafe void fci(global::std.adt* __instance) ;

    /// <summary>
    /// Erases the element at the iterator. Iterators at or after that position, including ones from
    /// fcg, must be fetched again.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?erase@?$vector@V?$Ptr@UActionBase@player_actions@icv@@@std@@V?$allocator@V?$Ptr@UActionBase@player_actions@icv@@@std@@@2@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@2@V32@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.adu* fcj(global::std.adt* __instance, global::std.adu* __ret) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Orphan_range@_Container_base0@std@@QBEXPAUHMODULE__@@AAU?$_Iterator_base12@Uforward_iterator_tag@std@@@2@1@Z", PreserveSig = true)]
    internal static extern unsafe global::std.adu* fck(global::std.adt* instance, global::std.adu* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?insert@?$vector@V?$Ptr@UActionBase@player_actions@icv@@@std@@V?$allocator@V?$Ptr@UActionBase@player_actions@icv@@@std@@@2@@std@@QAE?AV?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@2@V32@ABV?$Ptr@UActionBase@player_actions@icv@@@std@@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.adu* fcl(global::std.adt* __instance, global::std.adu* __ret, global::std.adq __1) ;

    /// <summary>
    /// Empties the ActionBase vector. Every iterator and pointer into it stops being valid.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Clear@?$vector@V?$Ptr@UActionBase@player_actions@icv@@@std@@V?$allocator@V?$Ptr@UActionBase@player_actions@icv@@@std@@@2@@std@@IAEXXZ", PreserveSig = true)]
    internal static extern unsafe void fcm(global::std.adt* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator->@?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@std@@QBEPAV?$Ptr@UActionBase@player_actions@icv@@@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe global::std.adu* fcn(global::std.adu* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Ptr@?$point_iterator@H@ixp@detail@cv@@QAEPBPAUActionBase@player_actions@icv@@XZ", PreserveSig = true)]
    internal static extern unsafe icv.player_actions.ActionBase** fco(global::std.adu* __instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@std@@QAE?AV01@$$QAV01@@Z", PreserveSig = true)]
    internal static extern unsafe global::std.adu* fcp(global::std.adu* instance) ;

    /// <summary>
    /// Iterator equality as a one-byte bool. It is meaningful only when both iterators come from
    /// the same vector.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??8std@@YA_NABU?$_Vector_iterator@V?$_Vector_val@U?$_Simple_types@V?$Ptr@UActionBase@player_actions@icv@@@std@@@std@@@0@0@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fcq(global::std.adq* __instance, global::std.adq* _1) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?to_void_ptr@?$_Ptr_base@UActionBase@player_actions@icv@@@std@@AAE?AV?$integral_constant@_N$00@tr1@2@XZ", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fcr(global::std.adq* __instance, global::std.adq* _0) ;

    /// <summary>
    /// Performs a C++ dynamic_cast at run time. SrcType and TargetType are RTTI type descriptors,
    /// and VfDelta is the offset of the vtable pointer within the object. With isReference 0 a
    /// failed cast returns null; nonzero throws a native bad_cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__RTDynamicCast", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void* __RTDynamicCast(void* inptr, int VfDelta, void* SrcType, void* TargetType, int isReference) ;

    /// <summary>
    /// Third etu overload, chosen when only a result pointer is passed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?Size@Core_@perftest@cv@@QAE?AUNcvSize32u@2@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.ea* etu(global::cv.ea* __ret) ;

    /// <summary>
    /// Applies a 2x3 matrix such as one from evh. dsize sets the output size, and interpolation
    /// flag 1 means bilinear. Border mode 0 fills pixels that map outside the source with
    /// borderValue.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?warpAffine@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@ABV?$Mat_@M$0A@@1@ABVNcvSize32u@1@HH_N4ABU?$Scalar_@N@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fcs(global::cv._InputArray* src, global::cv._OutputArray* dst, global::cv.Mat* M, global::cv.ea* dsize, int flags, int borderMode, [MarshalAs(UnmanagedType.I1)] bool _6, [MarshalAs(UnmanagedType.I1)] bool _7, global::CvScalar* borderValue) ;

    /// <summary>
    /// Perspective counterpart of fcs, for 3x3 matrices such as those from ezw.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?warpPerspective@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@ABV?$Mat_@M$0A@@1@ABVNcvSize32u@1@HH_NABU?$Scalar_@N@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fct(global::cv._InputArray* src, global::cv._OutputArray* dst, global::cv.ea* M, double dsize, double flags, int interpolation) ;

    /// <summary>
    /// Default-constructs a HOG descriptor in caller storage, which must be large enough for the
    /// native object.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??0HOGDescriptor@cv@@QAE@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.HOGDescriptor* fcu(global::cv.HOGDescriptor* __instance) ;

    /// <summary>
    /// Allocates room for _0 elements; memory from here goes back through ffj, not free or delete.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Allocate@?$allocator@V?$Ptr@UActionBase@player_actions@icv@@@std@@QAEPAV?$Ptr@UActionBase@player_actions@icv@@$$QAI@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* ffk(global::std.ih* __instance, uint _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Deallocate@?$allocator@V?$Ptr@UActionBase@player_actions@icv@@@std@@QAEXPAV?$Ptr@UActionBase@player_actions@icv@@I@Z", PreserveSig = true)]
    internal static extern unsafe void ffj(global::std.ih* __instance, global::cv.ep* _0) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?_Move_construct_from@?$vector@URansacInliersInfo@refinement@icv@@V?$allocator@URansacInliersInfo@refinement@icv@@@std@@@std@@QAEXPAVVehicleOutput@vd@icv@@@Z", PreserveSig = true)]
    internal static extern unsafe void fcv(global::std.acq* instance, icv.vd.VehicleOutput* _0) ;

    /// <summary>
    /// Shares its copy-assignment export with the etu overload that takes two cv.ea pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??4?$Size_@UNcvSize32u@cv@@@Core_@perftest@cv@@QAEAAU012@ABU012@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ea* fcw(global::cv.ea* __instance, global::cv.ea* _other) ;

    /// <summary>
    /// Adds the float point p to the point and returns the sum; (1, 2) + (3, 4) is (4, 6).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator+@?$Point_@M@cv@@QB?AV?$Point_@M@2@ABV?$Point2_@M@2@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* fcx(global::cv.ep* __instance, global::cv.es* p) ;

    /// <summary>
    /// Subtracts p component by component: (3, 4) - (1, 1) gives (2, 3).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator-@?$Point_@M@cv@@QB?AV?$Point_@M@2@ABV?$Point2_@M@2@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.es* fcy(global::cv.ep* __instance, global::cv.es* p) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?operator^@?$Rect_@H@cv@@QB?AV?$Rect_@H@2@ABV12@@Z", PreserveSig = true)]
    internal static extern unsafe global::cv.ep* fcz(global::cv.ep* __ret, global::cv.ep* __instance, global::cv.ep* r) ;

    /// <summary>
    /// Half-open containment test, as a one-byte bool: a rectangle at (10, 20) of size 5 by 5
    /// contains (14, 24) but not (15, 20).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?contains@?$Rect_@H@cv@@QBE_NABU?$Point_@H@2@@Z", PreserveSig = true)]
    [return: MarshalAsAttribute(UnmanagedType.I1)]
    internal static extern unsafe bool fda(global::cv.ep* __instance, global::cv.ep* pt) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?resize@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@NNH@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fdb(global::cv._InputArray* src, global::cv._OutputArray* dst, int interpolation, int mitigationRadius) ;

    /// <summary>
    /// warpAffine overload with one bool fewer than fcs. The parameter list picks which export
    /// runs, so the two names are not interchangeable.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?warpAffine@cv@@YAXABV_InputArray@1@AAV_OutputArray@1@ABV?$Mat_@M$0A@@1@ABVNcvSize32u@1@HH_NABU?$Scalar_@N@1@@Z", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fdc(global::cv._InputArray* src, global::cv._OutputArray* dst, global::cv.Mat* M, global::cv.ea* dsize, int flags, int borderMode, [MarshalAs(UnmanagedType.I1)] bool _6, global::CvScalar* borderValue) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"msvcrt.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="??1_Container_base0@std@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe void fdd(global::std._Container_base0* __instance) ;

    /// <summary>
    /// With cchWideChar -1 the input is read up to its null and the returned count includes it.
    /// Calling first with cbMultiByte 0 returns the size needed: "abc" needs 4 bytes. For code page
    /// 65001 (UTF-8), both default-char pointers must be null. A return of 0 means failure, with
    /// the reason in Marshal.GetLastWin32Error.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WideCharToMultiByte", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int WideCharToMultiByte(uint CodePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, sbyte* lpMultiByteStr, int cbMultiByte, sbyte* lpDefaultChar, int* lpUsedDefaultChar) ;

    /// <summary>
    /// One-argument evi overload; C# selects it when only the string pointer is given.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?get_name@perftest@cv@@QAE?AV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@XZ", PreserveSig = true)]
    internal static extern unsafe global::cv.String* evi(global::cv.String* instance) ;

    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"opencv_videostab246.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.ThisCall,
        EntryPoint="?checkScalar@Mat@cv@@QBEHHHHH@Z", PreserveSig = true)]
    internal static extern unsafe int fde(global::cv.Mat* __instance) ;

    /// <summary>
    /// ExactSpelling false lets the marshaller also try the name with an A suffix if the exact
    /// export is missing. The value belongs to the calling thread, so it must not be reused on
    /// another thread.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"NtDll.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="RtlCurrentFiber", PreserveSig = true, ExactSpelling=false)]
    internal static extern unsafe void* _getFiberPtrId() ;

    /// <summary>
    /// Ends the process through the C runtime's fatal-error path, using the given message number.
    /// It does not return, so no cleanup placed after it runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"msvcrt.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_amsg_exit", PreserveSig = true, SetLastError = true)]
    internal static extern void _amsg_exit(int _0) ;

    /// <summary>
    /// Sets the value that stack-buffer checks compare against. It has to run before any protected
    /// function returns; changing it later would make cookies already saved by active frames fail
    /// their check.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"msvcrt.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__security_init_cookie", PreserveSig = true)]
    internal static extern void __security_init_cookie() ;

    /// <summary>
    /// Suspends the calling thread for at least dwMilliseconds. 0 only gives up the rest of the
    /// time slice, and 0xFFFFFFFF never wakes. On a thread that owns windows, including OpenCV
    /// ones, messages go unprocessed for the whole wait.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="Sleep", PreserveSig = true, SetLastError = true)]
    internal static extern void Sleep(uint dwMilliseconds) ;

    /// <summary>
    /// Runs the C runtime's exit-time work, such as registered atexit handlers and stream flushing,
    /// without ending the process. Code after it keeps running but cannot rely on runtime state
    /// that this teardown removed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"msvcrt.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_cexit", PreserveSig = true, SetLastError = true)]
    internal static extern void _cexit() ;

    /// <summary>
    /// Receives the exception record and context through one EXCEPTION_POINTERS pointer and returns
    /// an int filter disposition.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"msvcrt.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__FrameUnwindFilter", PreserveSig = true, SetLastError = true)]
    internal static extern unsafe int __FrameUnwindFilter(global::_EXCEPTION_POINTERS* _0) ;

    /// <summary>
    /// Calls the C++ terminate handler, which by default aborts the process; the call never
    /// returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport(@"msvcrt.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="terminate", PreserveSig = true, SetLastError = true)]
    internal static extern void terminate() ;
}
