using System;
using System.Runtime.InteropServices;

namespace icv
{
    /// <summary>
    /// The allocator of the icv layer, written in managed code (the native library is not part of
    /// this product's sources): blocks come zeroed from the unmanaged heap and hold only plain
    /// values, so the wrappers can keep their pointer code.
    /// </summary>
    internal static unsafe class memory
    {
        internal static void* @new(uint size)
        {
            IntPtr block = Marshal.AllocHGlobal((int)size);
            byte* bytes = (byte*)block;
            for (uint i = 0; i < size; i++)
            {
                bytes[i] = 0;
            }
            return (void*)block;
        }

        internal static void delete(void* block)
        {
            if (block != null)
            {
                Marshal.FreeHGlobal((IntPtr)block);
            }
        }
    }
}
