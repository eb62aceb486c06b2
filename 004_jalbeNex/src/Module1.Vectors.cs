/*
 * Provides low-level storage helpers for contiguous arrays of double, float, int, cv.ep, cv.dx,
 * icv.ld.Line and icv.ld.Spline elements, plus two numeric routines used for weighted sampling.
 * Allocation helpers check a per-type element limit, request count times element size bytes from
 * @new, and on overflow or failure call euf and return null; deallocation passes the pointer to
 * delete. Construct helpers write one element in place, while copy, move and fill helpers walk
 * pointer ranges, using memmove for plain numeric arrays and per-element calls such as euv, ext or
 * cgu for the other types. Backward moves return the new start of the destination. CumulativeSum
 * turns a one-row or one-column matrix into running totals, and SampleWeighted draws distinct
 * indices from such totals.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{

/// <summary>
/// Returns null without allocating when _Count is 0. The limit 536870911 is the largest count whose
/// byte size, _Count shifted left by 3 (eight bytes each), still fits in a uint: 536870911 * 8 =
/// 4294967288, and one more element would pass 4294967295.
/// </summary>
internal static unsafe double* AllocateDoubles(std.ka* allocator, uint _Count)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (536870911u < _Count)
    {
      // A count over the limit and a null result from @new below take the same path, euf followed
      // by a null return, so callers get null for a zero count and for both failures.
      euf();
      return null;
    }
    // Shifting left by 3 multiplies by 8, so 10 doubles request 80 bytes.
    memory = @new(_Count << 3);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (double*)memory;
}

internal static unsafe void DeallocateDoubles(std.ka* allocator, double* _Ptr, uint _Count)
{
  // Only the pointer reaches delete; _Count plays no part in the release.
  delete((void*)_Ptr);
}

/// <summary>
/// Returns vector unchanged, without reading _Right.
/// </summary>
internal static unsafe std.nd* InitFloatVector(std.nd* vector, std.kw* _Right)
{
  return vector;
}

/// <summary>
/// Returns the first pointer unchanged.
/// </summary>
internal static unsafe std.kw* CopyFloatAllocator(std.kw* allocator, std.kw* _Al)
{
  return allocator;
}

internal static unsafe std.la* InitVec4Allocator(std.la* allocator)
{
  return allocator;
}

internal static unsafe void DeallocateVec4s(std.la* allocator, cv.ep* _Ptr, uint _Count)
{
  delete((void*)_Ptr);
}

/// <summary>
/// Releases the block the same way as the std.ka overload.
/// </summary>
internal static unsafe void DeallocateDoubles(std.oe* allocator, double* _Ptr, uint count)
{
  delete((void*)_Ptr);
}

/// <summary>
/// Uses the same 8-byte sizing, 536870911 limit and null-on-failure path as the std.ka overload.
/// </summary>
internal static unsafe double* AllocateDoubles(std.oe* allocator, uint _Count)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (536870911u < _Count)
    {
      euf();
      return null;
    }
    memory = @new(_Count << 3);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (double*)memory;
}

/// <summary>
/// Matches the limit checked in AllocateDoubles, so any count up to this value can be sized in
/// bytes without uint overflow.
/// </summary>
internal static unsafe uint MaxDoubleCount(std.ka* allocator)
{
  return 536870911;
}

/// <summary>
/// Returns the second pointer, not the first.
/// </summary>
internal static unsafe std.kw* SelectFloatAllocator(std.kw* allocator, std.kw* other)
{
  return other;
}

/// <summary>
/// Returns the first pointer and ignores other.
/// </summary>
internal static unsafe std.kw* AssignFloatAllocator(std.kw* allocator, std.kw* other)
{
  return allocator;
}

internal static unsafe void DeallocateVec4s(std.ky* allocator, cv.ep* _Ptr, uint count)
{
  delete((void*)_Ptr);
}

/// <summary>
/// Each element takes 16 bytes, so the limit is 268435455: 268435455 * 16 = 4294967280 fits in a
/// uint, while 268435456 * 16 would wrap to 0.
/// </summary>
internal static unsafe cv.ep* AllocateVec4s(std.la* allocator, uint _Count)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (268435455u < _Count)
    {
      euf();
      return null;
    }
    // For example, 4 elements request 64 bytes.
    memory = @new(_Count * 16u);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (cv.ep*)memory;
}

/// <summary>
/// Same limit as the one AllocateVec4s checks before multiplying by 16.
/// </summary>
internal static unsafe uint MaxVec4Count(std.la* allocator)
{
  return 268435455;
}

internal static unsafe uint TraitsMaxDoubleCount(std.oe* _Al)
{
  return 536870911;
}

internal static unsafe cv.ep* AllocateVec4s(std.ky* allocator, uint _Count)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (268435455u < _Count)
    {
      euf();
      return null;
    }
    memory = @new(_Count * 16u);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (cv.ep*)memory;
}

internal static unsafe uint TraitsMaxVec4Count(std.ky* _Al)
{
  return 268435455;
}

internal static unsafe uint MaxDoubleCount(std.oe* allocator)
{
  return 536870911;
}

internal static unsafe uint MaxVec4Count(std.ky* allocator)
{
  return 268435455;
}

/// <summary>
/// Both ints are widened to double before fmax, so the result is a double. Every int converts to
/// double exactly, so no precision is lost.
/// </summary>
internal static double MaxOf(int _Left, int _Right)
{
  return fmax((double)_Left, (double)_Right);
}

/// <summary>
/// Uses the same widening as MaxOf, with fmin picking the smaller value.
/// </summary>
internal static double MinOf(int _Left, int _Right)
{
  return fmin((double)_Left, (double)_Right);
}

/// <summary>
/// Copies *value into *_Ptr only when _Ptr is non-null. constructed is set after the write, so the
/// finally block calls delete only when the try did not reach that point.
/// </summary>
internal static unsafe void ConstructInt(std.jp* allocator, int* _Ptr, int* value)
{
  int* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Performs the same guarded write as ConstructInt but has no finally block.
/// </summary>
internal static unsafe void ConstructIntDirect(std.jp* allocator, int* _Ptr, int* value)
{
  if (_Ptr != null)
  {
    *_Ptr = *value;
  }
}

internal static unsafe double* ForwardDouble(double* _Val)
{
  return _Val;
}

/// <summary>
/// Follows the ConstructInt pattern for doubles.
/// </summary>
internal static unsafe void ConstructDouble(std.ka* allocator, double* _Ptr, double* value)
{
  double* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe void ConstructDoubleDirect(std.ka* allocator, double* _Ptr, double* value)
{
  if (_Ptr != null)
  {
    *_Ptr = *value;
  }
}

internal static unsafe float* ForwardFloat(float* _Arg)
{
  return _Arg;
}

/// <summary>
/// Follows the ConstructInt pattern for floats.
/// </summary>
internal static unsafe void ConstructFloat(std.nd* allocator, float* _Ptr, float* value)
{
  float* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Reports every pair of std.nd pointers as not differing, without reading them.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool FloatAllocatorsDiffer(std.nd* _Left, std.nd* _Right)
{
  return false;
}

internal static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest)
{
  // The byte count is the element count times 4. Copying 5 floats moves 20 bytes and returns _Dest
  // + 5, one past the last written float. memmove keeps the result correct when the ranges
  // overlap.
  uint size = (uint)((_Last - _First) * sizeof(float));
  memmove(_Dest, _First, size);
  return (float*)((byte*)_Dest + size);
}

internal static unsafe void ConstructFloatMoved(std.nd* allocator, float* _Ptr, float* value)
{
  float* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe void ConstructFloatDirect(std.nd* allocator, float* _Ptr, float* value)
{
  if (_Ptr != null)
  {
    *_Ptr = *value;
  }
}

/// <summary>
/// Uses the same byte arithmetic and overlap handling as CopyFloats.
/// </summary>
internal static unsafe float* MoveFloats(float* _First, float* _Last, float* _Dest)
{
  uint size = (uint)((_Last - _First) * sizeof(float));
  memmove(_Dest, _First, size);
  return (float*)((byte*)_Dest + size);
}

internal static unsafe cv.ep* AddressOfVec4(cv.ep* _Val)
{
  return _Val;
}

internal static unsafe cv.ep* ForwardVec4(cv.ep* _Arg)
{
  return _Arg;
}

/// <summary>
/// Fills a non-null target by calling etv with value instead of using plain assignment. Cleanup
/// uses the same constructed flag as ConstructInt.
/// </summary>
internal static unsafe void ConstructVec4(std.la* allocator, cv.ep* _Ptr, cv.ep* value)
{
  cv.ep* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      etv(_Ptr, value);
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Copies one element at a time through ext, advancing both pointers, and returns _Dest one past
/// the last element written. An empty range returns _Dest unchanged.
/// </summary>
internal static unsafe cv.ep* CopyVec4s(cv.ep* _First, cv.ep* _Last, cv.ep* _Dest)
{
  for ( ; _First != _Last; _First++, _Dest++)
    ext(_Dest, _First);
  return (_Dest);
}

internal static unsafe void DestroyDoubles(double* _First, double* _Last, std.ka* _Al)
{
}

internal static unsafe double* AddressOfDouble(double* _Val)
{
  return _Val;
}

/// <summary>
/// Writes *_Val into every slot of [_First, _Last) and re-reads it on each pass.
/// </summary>
internal static unsafe void FillDoubles(double* _First, double* _Last, double* _Val)
{
  for ( ; _First != _Last; _First++)
    *_First = *_Val;
}

/// <summary>
/// _Dest marks the end of the destination range. The start is found by stepping back by the byte
/// size: 3 doubles are 24 bytes, so the block lands at _Dest - 3, and that pointer is returned.
/// memmove allows the destination to overlap the source.
/// </summary>
internal static unsafe double* MoveDoublesBackward(double* _First, double* _Last, double* _Dest)
{
  uint size = (uint)((_Last - _First) * sizeof(double));
  _Dest = (double*)((byte*)_Dest - size);
  memmove(_Dest, _First, size);
  return _Dest;
}

internal static unsafe void DestroyVec4s(cv.ep* _First, cv.ep* _Last, std.la* _Al)
{
}

internal static unsafe icv.ld.Line* AddressOfLine(icv.ld.Line* _Val)
{
  return _Val;
}

/// <summary>
/// Copies each icv.ld.Line field by field: euv on the cv.dx at byte offset 0, euv on the cv.dx at
/// offset 8, and a plain float copy at offset 16.
/// </summary>
internal static unsafe void FillLines(icv.ld.Line* _First, icv.ld.Line* _Last, icv.ld.Line* _Val)
{
  for ( ; _First != _Last; _First++)
  {
    euv((cv.dx*)_First, (cv.dx*)_Val);
    euv((cv.dx*)((byte*)_First + 8), (cv.dx*)((byte*)_Val + 8));
    *(float*)((byte*)_First + 16) = *(float*)((byte*)_Val + 16);
  }
}

/// <summary>
/// Decrements both ends before each copy, so elements move last to first, which keeps overlapping
/// ranges intact when the destination lies above the source. Returns the lowest destination element
/// written, or _Dest itself for an empty range.
/// </summary>
internal static unsafe icv.ld.Line* MoveLinesBackward(icv.ld.Line* _First, icv.ld.Line* _Last, icv.ld.Line* _Dest)
{
  for ( ; _First != _Last; )
  {
    _Last--;
    _Dest--;
    euv((cv.dx*)_Dest, (cv.dx*)_Last);
    euv((cv.dx*)((byte*)_Dest + 8), (cv.dx*)((byte*)_Last + 8));
    *(float*)((byte*)_Dest + 16) = *(float*)((byte*)_Last + 16);
  }
  return (_Dest);
}

/// <summary>
/// Uses the same 8-byte sizing, 536870911 limit and null-on-failure path as the allocator overloads
/// above.
/// </summary>
internal static unsafe double* AllocateDoubles(uint _Count, double* hint)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (536870911u < _Count)
    {
      euf();
      return null;
    }
    memory = @new(_Count << 3);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (double*)memory;
}

/// <summary>
/// Uses the same 16-byte sizing and 268435455 limit as the std.la overload.
/// </summary>
internal static unsafe cv.ep* AllocateVec4s(uint _Count, cv.ep* hint)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (268435455u < _Count)
    {
      euf();
      return null;
    }
    memory = @new(_Count * 16u);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (cv.ep*)memory;
}

internal static unsafe int* ForwardInt(int* _Arg)
{
  return _Arg;
}

/// <summary>
/// Uses the same guarded write and constructed-flag cleanup as ConstructInt, here for std.jn.
/// </summary>
internal static unsafe void TraitsConstructInt(std.jn* _Al, int* _Ptr, int* value)
{
  int* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe int* ForwardIntArg(int* _Arg)
{
  return _Arg;
}

internal static unsafe void TraitsConstructIntDirect(std.jn* _Al, int* _Ptr, int* value)
{
  if (_Ptr != null)
  {
    *_Ptr = *value;
  }
}

internal static unsafe double* ForwardDoubleArg(double* _Arg)
{
  return _Arg;
}

internal static unsafe void TraitsConstructDouble(std.oe* _Al, double* _Ptr, double* value)
{
  double* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe double* ForwardDoubleRef(double* _Arg)
{
  return _Arg;
}

internal static unsafe void TraitsConstructDoubleDirect(std.oe* _Al, double* _Ptr, double* value)
{
  if (_Ptr != null)
  {
    *_Ptr = *value;
  }
}

internal static unsafe void TraitsConstructFloat(std.kw* _Al, float* _Ptr, float* value)
{
  float* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Reports every pair as equal without reading them, which is consistent with FloatAllocatorsDiffer
/// returning false.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool FloatAllocatorsEqual(std.nd* _Left, std.nd* _Right)
{
  return true;
}

/// <summary>
/// The std._Scalar_ptr_iterator_tag argument only selects this memmove overload; the copy matches
/// the untagged CopyFloats.
/// </summary>
internal static unsafe float* CopyFloats(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag category)
{
  uint size = (uint)((_Last - _First) * sizeof(float));
  memmove(_Dest, _First, size);
  return (float*)((byte*)_Dest + size);
}

internal static unsafe float* ForwardFloatArg(float* _Arg)
{
  return _Arg;
}

internal static unsafe void TraitsConstructFloatMoved(std.kw* _Al, float* _Ptr, float* value)
{
  float* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe float* ForwardFloatRef(float* _Arg)
{
  return _Arg;
}

internal static unsafe void TraitsConstructFloatDirect(std.kw* _Al, float* _Ptr, float* value)
{
  if (_Ptr != null)
  {
    *_Ptr = *value;
  }
}

internal static unsafe float* MoveFloats(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag category)
{
  uint size = (uint)((_Last - _First) * sizeof(float));
  memmove(_Dest, _First, size);
  return (float*)((byte*)_Dest + size);
}

/// <summary>
/// Mirrors ConstructVec4: it calls etv on a non-null target and deletes only if the write did not
/// complete.
/// </summary>
internal static unsafe void TraitsConstructVec4(std.ky* _Al, cv.ep* _Ptr, cv.ep* value)
{
  cv.ep* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      etv(_Ptr, value);
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Returns a new std._Nonscalar_ptr_iterator_tag whatever the range. That tag type is what the
/// element-by-element CopyVec4s and DestroyVec4s overloads take as their last parameter.
/// </summary>
internal static unsafe std._Nonscalar_ptr_iterator_tag Vec4IteratorCategory(cv.ep* first, cv.ep* last)
{
  return new std._Nonscalar_ptr_iterator_tag();
}

internal static unsafe cv.ep* CopyVec4s(cv.ep* _First, cv.ep* _Last, cv.ep* _Dest, std._Nonscalar_ptr_iterator_tag category)
{
  for ( ; _First != _Last; _First++, _Dest++)
    ext(_Dest, _First);
  return (_Dest);
}

/// <summary>
/// Returns a scalar tag for double ranges, matching the memmove-based MoveDoublesBackward and the
/// tagged DestroyDoubles.
/// </summary>
internal static unsafe std._Scalar_ptr_iterator_tag DoubleIteratorCategory(double* first, double* last)
{
  return new std._Scalar_ptr_iterator_tag();
}

internal static unsafe void DestroyDoubles(double* _First, double* _Last, std.ka* _Al, std._Scalar_ptr_iterator_tag category)
{
}

internal static unsafe double* UnfancyDouble(double* _Src)
{
  return _Src;
}

internal static unsafe void FillDoublesUnchecked(double* _First, double* _Last, double* _Val)
{
  for ( ; _First != _Last; _First++)
    *_First = *_Val;
}

/// <summary>
/// Performs the same end-relative memmove as the untagged MoveDoublesBackward.
/// </summary>
internal static unsafe double* MoveDoublesBackward(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag category)
{
  uint size = (uint)((_Last - _First) * sizeof(double));
  _Dest = (double*)((byte*)_Dest - size);
  memmove(_Dest, _First, size);
  return _Dest;
}

internal static unsafe void DestroyVec4s(cv.ep* _First, cv.ep* _Last, std.la* _Al, std._Nonscalar_ptr_iterator_tag category)
{
}

internal static unsafe void FillLinesUnchecked(icv.ld.Line* _First, icv.ld.Line* _Last, icv.ld.Line* _Val)
{
  for ( ; _First != _Last; _First++)
  {
    euv((cv.dx*)_First, (cv.dx*)_Val);
    euv((cv.dx*)((byte*)_First + 8), (cv.dx*)((byte*)_Val + 8));
    *(float*)((byte*)_First + 16) = *(float*)((byte*)_Val + 16);
  }
}

/// <summary>
/// Performs the same last-to-first, field-by-field move as the untagged MoveLinesBackward.
/// </summary>
internal static unsafe icv.ld.Line* MoveLinesBackward(icv.ld.Line* _First, icv.ld.Line* _Last, icv.ld.Line* _Dest, std._Nonscalar_ptr_iterator_tag category)
{
  for ( ; _First != _Last; )
  {
    _Last--;
    _Dest--;
    euv((cv.dx*)_Dest, (cv.dx*)_Last);
    euv((cv.dx*)((byte*)_Dest + 8), (cv.dx*)((byte*)_Last + 8));
    *(float*)((byte*)_Dest + 16) = *(float*)((byte*)_Last + 16);
  }
  return (_Dest);
}

/// <summary>
/// Returns null for any input, without dereferencing the argument.
/// </summary>
internal static unsafe double* NullDoubleValueType(double* value)
{
  return null;
}

internal static unsafe void ConstructIntDirect(std.jn* allocator, int* _Ptr, int* _Val)
{
  if (_Ptr != null)
  {
    *_Ptr = *_Val;
  }
}

internal static unsafe void ConstructDoubleDirect(std.oe* allocator, double* _Ptr, double* _Val)
{
  if (_Ptr != null)
  {
    *_Ptr = *_Val;
  }
}

internal static unsafe void ConstructFloatDirect(std.kw* allocator, float* _Ptr, float* _Val)
{
  if (_Ptr != null)
  {
    *_Ptr = *_Val;
  }
}

internal static unsafe void ConstructInt(std.jn* allocator, int* _Ptr, int* value)
{
  int* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Uses the ConstructInt pattern for double targets with std.oe.
/// </summary>
internal static unsafe void ConstructDouble(std.oe* allocator, double* _Ptr, double* value)
{
  double* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe void ConstructFloat(std.kw* allocator, float* _Ptr, float* value)
{
  float* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool FloatAllocatorsEqual(std.kw* left, std.kw* right)
{
  return true;
}

internal static unsafe void ConstructFloatMoved(std.kw* allocator, float* _Ptr, float* value)
{
  float* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Uses the ConstructVec4 pattern with std.ky.
/// </summary>
internal static unsafe void ConstructVec4(std.ky* allocator, cv.ep* _Ptr, cv.ep* value)
{
  cv.ep* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      etv(_Ptr, value);
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe cv.ep* ForwardVec4Arg(cv.ep* _Arg)
{
  return _Arg;
}

/// <summary>
/// Writes _Src through _Dest and returns _Dest, so the caller gets the same slot back.
/// </summary>
internal static unsafe double** StoreDoublePointer(double** _Dest, double* _Src)
{
  *_Dest = _Src;
  return _Dest;
}

internal static unsafe void DestroyVec4(std.la* allocator, cv.ep* _Ptr)
{
}

/// <summary>
/// Writes *_Val into _Count consecutive slots and returns the pointer just past the last one. For
/// example, _Count 3 writes _Dest[0] through _Dest[2] and returns _Dest + 3. The outer check turns
/// _Count 0 into a no-op that returns _Dest.
/// </summary>
internal static unsafe double* FillDoublesN(double* _Dest, uint _Count, double* _Val)
{
  if (0u < _Count)
  {
    do
    {
      *_Dest = *_Val;
      --_Count;
      ++_Dest;
    } while (_Count > 0u);
  }
  return _Dest;
}

internal static unsafe cv.ep* UnfancyVec4(cv.ep* _Src)
{
  return _Src;
}

internal static unsafe cv.ep** StoreVec4Pointer(cv.ep** _Dest, cv.ep* _Src)
{
  *_Dest = _Src;
  return _Dest;
}

internal static unsafe void TraitsDestroyVec4(std.ky* _Al, cv.ep* _Ptr)
{
}

internal static unsafe cv.ep* NullVec4ValueType(cv.ep* value)
{
  return null;
}

internal static unsafe void DestroyVec4(std.ky* allocator, cv.ep* _Ptr)
{
}

/// <summary>
/// Stores li in the pointer-sized field at offset 0 of line, leaves the remaining bytes untouched,
/// and returns line.
/// </summary>
internal static unsafe icv.ld.RansacLine* InitRansacLine(icv.ld.RansacLine* line, icv.ld.LaneInfo* li)
{
  *(icv.ld.LaneInfo**)line = li;
  return line;
}

internal static unsafe icv.ld.RansacSpline* InitRansacSpline(icv.ld.RansacSpline* spline, icv.ld.LaneInfo* li)
{
  *(icv.ld.LaneInfo**)spline = li;
  return spline;
}

/// <summary>
/// Replaces the values with running totals in place. If the int at offset 8 (rows) is 1, the sum
/// runs along row 0; any other row count sums down column 0 only and leaves other columns alone.
/// For example, the row [1, 2, 3] becomes [1, 3, 6].
/// </summary>
internal static unsafe void CumulativeSum(cv.Mat* output)
{
  int rows = *(int*)((byte*)output + 8);
  if (rows == 1)
  {
    int col = 1;
    // The int at byte offset 12 bounds the second index passed to euw.
    if (1 < *(int*)((byte*)output + 12))
    {
      do
      {
        float* current = euw(output, 0, col);
        float* previous = euw(output, 0, col - 1);
        *current = (float)((double)*previous + (double)*current);
        ++col;
      } while (col < *(int*)((byte*)output + 12));
    }
  }
  else
  {
    int row = 1;
    // A row count of 0 or below fails this test and leaves the matrix unchanged.
    if (1 < rows)
    {
      do
      {
        float* current = euw(output, row, 0);
        float* previous = euw(output, row - 1, 0);
        *current = (float)((double)*previous + (double)*current);
        ++row;
      } while (row < *(int*)((byte*)output + 8));
    }
  }
}

/// <summary>
/// Fills column 0 of randInt with numSamples distinct indices chosen against the running totals in
/// cumSum, read through ffe from row 0.
/// </summary>
internal static unsafe void SampleWeighted(cv.Mat* cumSum, int numSamples, cv.Mat* randInt, cv.RNG* rng)
{
  int count = 0;
  // When numSamples is at least the entry count at offset 12, no draws are made and the indices 0
  // to numSamples-1 are written in order.
  if (numSamples >= *(int*)((byte*)cumSum + 12))
  {
    if (0 < numSamples)
    {
      do
      {
        *exg(randInt, count, 0) = count;
        ++count;
      } while (count < numSamples);
    }
  }
  else if (0 < numSamples)
  {
    do
    {
      // Calls ezy with bounds 0 and 1 to get the value compared against the running totals.
      double sample = ezy(rng, 0f, 1f);
      int index = 0;
      // Linear search for the first entry not below sample. With totals [0.2, 0.5, 1.0], a sample
      // of 0.3 passes 0.2 and stops at 0.5, giving index 1. A sample above every entry leaves
      // index equal to the entry count.
      if (0 < *(int*)((byte*)cumSum + 12))
      {
        do
        {
          float* bound = ffe(cumSum, 0, index);
          if (!(sample > *bound))
          {
            break;
          }
          ++index;
        } while (index < *(int*)((byte*)cumSum + 12));
      }
      // Compares every earlier pick with index. On a match, continue jumps to the while test with
      // count unchanged, so the draw repeats until an index not yet taken comes up.
      bool unique = true;
      int previous = 0;
      if (0 < count)
      {
        do
        {
          if (*exg(randInt, previous, 0) == index)
          {
            unique = false;
          }
          ++previous;
        } while (previous < count);
        if (!unique)
        {
          continue;
        }
      }
      *exg(randInt, count, 0) = index;
      ++count;
    } while (count < numSamples);
  }
}

internal static unsafe icv.ld.Spline* ConstructSpline(icv.ld.Spline* spline)
{
  // Starts at byte offset 4 and runs the do-while with remaining at 3, 2, 1 and 0. That applies
  // euu at offsets 4, 12, 20 and 28, four 8-byte slots, before the int at offset 0 is set to -1.
  byte* point = (byte*)spline + 4;
  int remaining = 3;
  do
  {
    euu((cv.dx*)point);
    point += 8;
    --remaining;
  } while (remaining >= 0);
  *(int*)spline = -1;
  return spline;
}

internal static unsafe icv.ld.Spline* ConstructSpline(icv.ld.Spline* spline, cv.Mat* points, int degree)
{
  // Makes the same four euu calls at offsets 4 to 28. The int at offset 0 then receives degree
  // before czp runs with points, so czp sees the degree already in place.
  byte* point = (byte*)spline + 4;
  int remaining = 3;
  do
  {
    euu((cv.dx*)point);
    point += 8;
    --remaining;
  } while (remaining >= 0);
  *(int*)spline = degree;
  czp(spline, points);
  return spline;
}

internal static unsafe int* ForwardIntMoved(int* _Arg)
{
  return _Arg;
}

/// <summary>
/// Uses the same guarded write and constructed-flag cleanup as ConstructInt.
/// </summary>
internal static unsafe void ConstructIntMoved(std.jp* allocator, int* _Ptr, int* value)
{
  int* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe void TraitsConstructIntMoved(std.jn* _Al, int* _Ptr, int* value)
{
  int* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

internal static unsafe void ConstructIntMoved(std.jn* allocator, int* _Ptr, int* value)
{
  int* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      *_Ptr = *value;
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Copies element by element through cgu and returns one past the last destination element.
/// </summary>
internal static unsafe icv.ld.Spline* CopySplines(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Dest)
{
  for ( ; _First != _Last; _First++, _Dest++)
    cgu(_Dest, _First);
  return (_Dest);
}

internal static unsafe icv.ld.Spline* AddressOfSpline(icv.ld.Spline* _Val)
{
  return _Val;
}

/// <summary>
/// Applies cgu from the single _Val to every slot in the range.
/// </summary>
internal static unsafe void FillSplines(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Val)
{
  for ( ; _First != _Last; _First++)
    cgu(_First, _Val);
}

/// <summary>
/// source starts at _Last and steps down together with _Dest, so the last element is copied first.
/// Returns the lowest destination element written.
/// </summary>
internal static unsafe icv.ld.Spline* MoveSplinesBackward(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Dest)
{
  icv.ld.Spline* source;
  source = _Last;
  for ( ; _First != source; )
  {
    source--;
    _Dest--;
    cgu(_Dest, source);
  }
  return (_Dest);
}

internal static unsafe icv.ld.Spline* CopySplines(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Dest, std._Nonscalar_ptr_iterator_tag category)
{
  for ( ; _First != _Last; _First++, _Dest++)
    cgu(_Dest, _First);
  return (_Dest);
}

internal static unsafe void FillSplinesUnchecked(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Val)
{
  for ( ; _First != _Last; _First++)
    cgu(_First, _Val);
}

internal static unsafe icv.ld.Spline* MoveSplinesBackward(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Dest, std._Nonscalar_ptr_iterator_tag category)
{
  icv.ld.Spline* source;
  source = _Last;
  for ( ; _First != source; )
  {
    source--;
    _Dest--;
    cgu(_Dest, source);
  }
  return (_Dest);
}

internal static unsafe icv.ld.Spline* ForwardSpline(icv.ld.Spline* _Arg)
{
  return _Arg;
}

/// <summary>
/// Stores li in the pointer field at offset 0 of spline, like InitRansacLine.
/// </summary>
internal static unsafe icv.ld.SplineExtended* InitSplineExtended(icv.ld.SplineExtended* spline, icv.ld.LaneInfo* li)
{
  *(icv.ld.LaneInfo**)spline = li;
  return spline;
}

internal static unsafe std.abv* InitPointAllocator(std.abv* allocator)
{
  return allocator;
}

internal static unsafe std.abx* InitPointAllocator(std.abx* allocator)
{
  return allocator;
}

internal static unsafe void DeallocatePoints(std.abx* allocator, cv.dx* _Ptr, uint _Count)
{
  delete((void*)_Ptr);
}

internal static unsafe void DeallocatePoints(std.abv* allocator, cv.dx* _Ptr, uint count)
{
  delete((void*)_Ptr);
}

/// <summary>
/// Each cv.dx element takes eight bytes, so this uses the same 536870911 limit and 3-bit shift as
/// the double allocators.
/// </summary>
internal static unsafe cv.dx* AllocatePoints(std.abx* allocator, uint _Count)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (536870911u < _Count)
    {
      euf();
      return null;
    }
    memory = @new(_Count << 3);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (cv.dx*)memory;
}

/// <summary>
/// Matches the limit checked in AllocatePoints.
/// </summary>
internal static unsafe uint MaxPointCount(std.abx* allocator)
{
  return 536870911;
}

internal static unsafe cv.dx* AllocatePoints(std.abv* allocator, uint _Count)
{
  void* memory = null;
  if (_Count != 0u)
  {
    if (536870911u < _Count)
    {
      euf();
      return null;
    }
    memory = @new(_Count << 3);
    if (memory == null)
    {
      euf();
      return null;
    }
  }
  return (cv.dx*)memory;
}

internal static unsafe uint TraitsMaxPointCount(std.abv* _Al)
{
  return 536870911;
}

internal static unsafe uint MaxPointCount(std.abv* allocator)
{
  return 536870911;
}

internal static unsafe cv.dx* AddressOfPoint(cv.dx* _Val)
{
  return _Val;
}

/// <summary>
/// Calls euu with value when _Ptr is non-null, and deletes only if that call did not complete.
/// </summary>
internal static unsafe void ConstructPoint(std.abx* allocator, cv.dx* _Ptr, cv.dx* value)
{
  cv.dx* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      euu(_Ptr, value);
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Has the same body as ConstructPoint.
/// </summary>
internal static unsafe void ConstructPointMoved(std.abx* allocator, cv.dx* _Ptr, cv.dx* value)
{
  cv.dx* target = _Ptr;
  bool constructed = false;
  try
  {
    if (_Ptr != null)
    {
      euu(_Ptr, value);
    }
    constructed = true;
  }
  finally
  {
    if (!constructed)
    {
      delete((void*)target, (void*)_Ptr);
    }
  }
}

/// <summary>
/// Copies each cv.dx through euv, advancing both pointers, and returns _Dest one past the last
/// copy.
/// </summary>
internal static unsafe cv.dx* CopyPoints(cv.dx* _First, cv.dx* _Last, cv.dx* _Dest)
{
  for ( ; _First != _Last; _First++, _Dest++)
    euv(_Dest, _First);
  return (_Dest);
}

internal static unsafe void DestroyPoints(cv.dx* _First, cv.dx* _Last, std.abx* _Al)
{
}

}
