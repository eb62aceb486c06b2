/*
 * Helpers for lane-detection records kept in raw memory. A Line is handled as a 20-byte record:
 * two 8-byte points at offsets 0 and 8, then a float at offset 16. A Spline is handled as a
 * 40-byte record whose copying is left to cgu and cgv. The code sizes and allocates buffers and
 * fails through euf on overflow, builds elements in place with cleanup, and copies, moves or fills
 * ranges. It also does 2D point math, turns a segment into a polar (r, theta) pair, tests whether
 * a point lies in a size or rectangle, and clamps small Mat values.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe icv.ld.Line* cif(uint _Count, icv.ld.Line* unused)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 214748364u || (memory = Module1.@new(_Count * 20u)) == null)
            {
                Module1.euf();
                return null;
            }
        }
        return (icv.ld.Line*)memory;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Line* cim(icv.ld.Line *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a Line at _Ptr from source. euu is applied to each 8-byte point in turn, then the
    /// float at offset 16 is copied. A null _Ptr skips the copy. If the copy leaves by exception,
    /// done stays false and the finally block hands the slot to delete.
    /// </summary>
    internal static unsafe void cin(std.zv *_Al, icv.ld.Line *_Ptr, icv.ld.Line *source)
    {
        icv.ld.Line* original = _Ptr;
        // Set only after the copy finishes, so the finally block can tell a normal exit from an
        // exceptional one.
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)source);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)source + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)source + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Line* cio(icv.ld.Line *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same in-place Line copy as cin, including the null skip and the delete on an exceptional
    /// exit.
    /// </summary>
    internal static unsafe void cip(std.zv *_Al, icv.ld.Line *_Ptr, icv.ld.Line *source)
    {
        icv.ld.Line* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)source);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)source + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)source + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns true whatever the arguments are.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ciq(std.zr *_Left, std.zr *_Right)
    {
        return true;
    }

    /// <summary>
    /// Returns a default-valued tag; both pointers are ignored.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag cir(icv.ld.Spline *first, icv.ld.Spline *second)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Copies the Spline range [_First, _Last) into _Dest with cgu, stepping 40 bytes per element.
    /// It returns the destination position just past the last copy, so an empty range returns _Dest
    /// unchanged.
    /// </summary>
    internal static unsafe icv.ld.Spline* chy(icv.ld.Spline *_First, icv.ld.Spline *_Last, icv.ld.Spline *_Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                Module1.cgu(_Dest, _First);
                _Dest = (icv.ld.Spline*)((byte*)_Dest + 40);
                _First = (icv.ld.Spline*)((byte*)_First + 40);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Spline* cis(icv.ld.Spline *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a Spline at _Ptr with cgv. A null _Ptr is skipped, and an exception during cgv sends
    /// the slot to delete.
    /// </summary>
    internal static unsafe void cit(std.zp *_Al, icv.ld.Spline *_Ptr, icv.ld.Spline *source)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Spline* ciu(icv.ld.Spline *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same in-place Spline build as cit.
    /// </summary>
    internal static unsafe void civ(std.zp *_Al, icv.ld.Spline *_Ptr, icv.ld.Spline *source)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns a default-valued tag for the Line range; the pointers are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ciw(icv.ld.Line *first, icv.ld.Line *second)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cic(icv.ld.Line *_First, icv.ld.Line *_Last, std.zm *_Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cid(icv.ld.Spline *_First, icv.ld.Spline *_Last, std.zr *_Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// In-place Line copy from _Val, with the same null skip and delete-on-exception as cin; the
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe void ciy(std.zv* allocator, icv.ld.Line *_Ptr, icv.ld.Line *_Val)
    {
        icv.ld.Line* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)_Val);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)_Val + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)_Val + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal static unsafe std.zp *cgz(std.zp* self, std.zp *other)
    {
        return self;
    }

    /// <summary>
    /// In-place Spline build from _Val through cgv, guarded like cit.
    /// </summary>
    internal static unsafe void ciz(std.zp* allocator, icv.ld.Spline *_Ptr, icv.ld.Spline *_Val)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, _Val);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Copies both points with euu and the trailing float from other into self, then returns self
    /// so calls can chain.
    /// </summary>
    internal static unsafe icv.ld.Line* cja(icv.ld.Line* self, icv.ld.Line *other)
    {
        Module1.euu((cv.dx*)self, (cv.dx*)other);
        Module1.euu((cv.dx*)((byte*)self + 8), (cv.dx*)((byte*)other + 8));
        *(float*)((byte*)self + 16) = *(float*)((byte*)other + 16);
        return self;
    }

    /// <summary>
    /// In-place Line copy guarded like cin.
    /// </summary>
    internal static unsafe void cjc(std.zv* allocator, icv.ld.Line *_Ptr, icv.ld.Line *source)
    {
        icv.ld.Line* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)source);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)source + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)source + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns true whatever the arguments are.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cjd(std.zp *first, std.zp *second)
    {
        return true;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Spline* cje(icv.ld.Spline *_Src)
    {
        return _Src;
    }

    /// <summary>
    /// Stores _Src into the slot at _Dest and returns that slot.
    /// </summary>
    internal static unsafe icv.ld.Spline** cjf(icv.ld.Spline** _Dest, icv.ld.Spline *_Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// In-place Spline build guarded like cit.
    /// </summary>
    internal static unsafe void cjg(std.zp* allocator, icv.ld.Spline *_Ptr, icv.ld.Spline *source)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cjh(std.zm* allocator, icv.ld.Line *_Ptr)
    {
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cji(std.zr* allocator, icv.ld.Spline *_Ptr)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Line* cjj(icv.ld.Line* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Stores _Src into the slot at _Dest and returns that slot.
    /// </summary>
    internal static unsafe icv.ld.Line** cjk(icv.ld.Line** _Dest, icv.ld.Line *_Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cjt(std.zv* _Al, icv.ld.Line *_Ptr)
    {
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cju(std.zp* _Al, icv.ld.Spline *_Ptr)
    {
    }

    /// <summary>
    /// Returns null whatever it is given.
    /// </summary>
    internal static unsafe icv.ld.Line* cjv(icv.ld.Line *value)
    {
        return null;
    }

    /// <summary>
    /// Returns null whatever it is given.
    /// </summary>
    internal static unsafe icv.ld.Spline* cjw(icv.ld.Spline *value)
    {
        return null;
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void cke(std.zv* allocator, icv.ld.Line *_Ptr)
    {
    }

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    internal static unsafe void ckf(std.zp* allocator, icv.ld.Spline *_Ptr)
    {
    }

    /// <summary>
    /// In-place Line copy guarded like cin.
    /// </summary>
    internal static unsafe void ckg(std.zm* allocator, icv.ld.Line *_Ptr, icv.ld.Line *source)
    {
        icv.ld.Line* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)source);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)source + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)source + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// In-place Spline build guarded like cit.
    /// </summary>
    internal static unsafe void ckh(std.zr* allocator, icv.ld.Spline *_Ptr, icv.ld.Spline *source)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Line* cki(icv.ld.Line *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// In-place Line copy guarded like cin.
    /// </summary>
    internal static unsafe void ckj(std.zv *_Al, icv.ld.Line *_Ptr, icv.ld.Line *source)
    {
        icv.ld.Line* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)source);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)source + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)source + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe icv.ld.Spline* ckk(icv.ld.Spline *_Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// In-place Spline build guarded like cit.
    /// </summary>
    internal static unsafe void ckl(std.zp *_Al, icv.ld.Spline *_Ptr, icv.ld.Spline *source)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// In-place Line copy guarded like cin.
    /// </summary>
    internal static unsafe void ckm(std.zv* allocator, icv.ld.Line *_Ptr, icv.ld.Line *source)
    {
        icv.ld.Line* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.euu((cv.dx*)_Ptr, (cv.dx*)source);
                Module1.euu((cv.dx*)((byte*)_Ptr + 8), (cv.dx*)((byte*)source + 8));
                *(float*)((byte*)_Ptr + 16) = *(float*)((byte*)source + 16);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// In-place Spline build guarded like cit.
    /// </summary>
    internal static unsafe void ckn(std.zp* allocator, icv.ld.Spline *_Ptr, icv.ld.Spline *source)
    {
        icv.ld.Spline* original = _Ptr;
        bool done = false;
        try
        {
            if (_Ptr != null)
            {
                Module1.cgv(_Ptr, source);
            }
            done = true;
        }
        finally
        {
            if (!done)
            {
                Module1.delete((void*)original, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Writes the LaneInfo pointer into the first pointer-sized field of detector and returns
    /// detector.
    /// </summary>
    internal static unsafe icv.ld.LaneDetectorIpm* ckp(icv.ld.LaneDetectorIpm* detector, icv.ld.LaneInfo* li)
    {
        *(icv.ld.LaneInfo**)detector = li;
        return detector;
    }

    /// <summary>
    /// Replaces every element below thresholdStep with value and leaves the rest alone. Rows and
    /// columns come from the ints at offsets 8 and 12 of the Mat, and euw gives the float address
    /// of each cell. With thresholdStep 0.5 and value 0, a cell of 0.3 becomes 0 and a cell of 0.7
    /// stays 0.7.
    /// </summary>
    internal static unsafe void cks(cv.Mat* mat, float thresholdStep, float value)
    {
        for (int row = 0; row < *(int*)((byte*)mat + 8); row++)
        {
            for (int column = 0; column < *(int*)((byte*)mat + 12); column++)
            {
                if (*Module1.euw(mat, row, column) < thresholdStep)
                {
                    *Module1.euw(mat, row, column) = value;
                }
            }
        }
    }

    internal static unsafe float* cku(std.nd* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 1073741823u || (memory = Module1.@new(_Count << 2)) == null)
            {
                Module1.euf();
                return null;
            }
        }
        return (float*)memory;
    }

    /// <summary>
    /// Same float allocation and limits as cku.
    /// </summary>
    internal static unsafe float* ckv(std.kw* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 1073741823u || (memory = Module1.@new(_Count << 2)) == null)
            {
                Module1.euf();
                return null;
            }
        }
        return (float*)memory;
    }

    /// <summary>
    /// Reports the largest float count that the allocators here accept.
    /// </summary>
    internal static unsafe uint ckw(std.nd* allocator)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Reports the largest float count that the allocators here accept.
    /// </summary>
    internal static unsafe uint ckx(std.kw* _Al)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Same limit as ckx.
    /// </summary>
    internal static unsafe uint cky(std.kw* allocator)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Returns false whatever the arguments are.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cld(std.zm* _Left, std.zm* _Right)
    {
        return false;
    }

    /// <summary>
    /// Copies Line records from [_First, _Last) to _Dest, 20 bytes at a time. Each point goes
    /// through euv and the float at offset 16 is copied directly. The return value points just past
    /// the last written record.
    /// </summary>
    internal static unsafe icv.ld.Line* cle(icv.ld.Line *_First, icv.ld.Line *_Last, icv.ld.Line *_Dest)
    {
        icv.ld.Line* result = _Dest;
        icv.ld.Line* ptr = _First;
        if (_First != _Last)
        {
            do
            {
                Module1.euv((cv.dx*)result, (cv.dx*)ptr);
                Module1.euv((cv.dx*)((byte*)result + 8), (cv.dx*)((byte*)ptr + 8));
                *(float*)((byte*)result + 16) = *(float*)((byte*)ptr + 16);
                result = (icv.ld.Line*)((byte*)result + 20);
                ptr = (icv.ld.Line*)((byte*)ptr + 20);
            }
            while (ptr != _Last);
        }
        return result;
    }

    /// <summary>
    /// Float allocation with the same count limit and failure path as cku.
    /// </summary>
    internal static unsafe float* clf(uint _Count, float* unused)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 1073741823u || (memory = Module1.@new(_Count << 2)) == null)
            {
                Module1.euf();
                return null;
            }
        }
        return (float*)memory;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* clm(float *_Src)
    {
        return _Src;
    }

    /// <summary>
    /// Copies the floats of [_First, _Last) to _Dest as one block. memmove keeps the result correct
    /// when the ranges overlap. For 3 floats num is 12 bytes, and the return value is _Dest + 3.
    /// </summary>
    internal static unsafe float* cln(float *_First, float *_Last, float *_Dest)
    {
        uint num = (uint)((_Last - _First) * sizeof(float));
        Module1.memmove((void*)_Dest, (void*)_First, num);
        return (float*)((byte*)_Dest + num);
    }

    /// <summary>
    /// Returns null whatever it is given.
    /// </summary>
    internal static unsafe float* clo(float *value)
    {
        return null;
    }

    /// <summary>
    /// Returns true whatever the arguments are.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool clp(std.zm *_Left, std.zm *_Right)
    {
        return true;
    }

    /// <summary>
    /// Same Line range copy as the three-argument cle; the tag only selects this overload.
    /// </summary>
    internal static unsafe icv.ld.Line* cle(icv.ld.Line *_First, icv.ld.Line *_Last, icv.ld.Line *_Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                Module1.euv((cv.dx*)_Dest, (cv.dx*)_First);
                Module1.euv((cv.dx*)((byte*)_Dest + 8), (cv.dx*)((byte*)_First + 8));
                *(float*)((byte*)_Dest + 16) = *(float*)((byte*)_First + 16);
                _Dest = (icv.ld.Line*)((byte*)_Dest + 20);
                _First = (icv.ld.Line*)((byte*)_First + 20);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Copies a Line into self using euv for the two points plus the trailing float, and returns
    /// self.
    /// </summary>
    internal static unsafe icv.ld.Line* clr(icv.ld.Line* self, icv.ld.Line *other)
    {
        Module1.euv((cv.dx*)self, (cv.dx*)other);
        Module1.euv((cv.dx*)((byte*)self + 8), (cv.dx*)((byte*)other + 8));
        *(float*)((byte*)self + 16) = *(float*)((byte*)other + 16);
        return self;
    }

    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal static unsafe std.zv *chf(std.zv* self, std.zv *other)
    {
        return self;
    }

    /// <summary>
    /// Stores _Src into the slot at _Dest and returns that slot.
    /// </summary>
    internal static unsafe float** clt(float** _Dest, float *_Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Returns a default-valued tag; the pointers are not read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag few(float* first, float* second)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Same block float copy as the three-argument cln.
    /// </summary>
    internal static unsafe float* cln(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint num = (uint)((_Last - _First) * sizeof(float));
        Module1.memmove((void*)_Dest, (void*)_First, num);
        return (float*)((byte*)_Dest + num);
    }

    /// <summary>
    /// Writes _Count copies of *_Val starting at _Dest and returns the position after the last
    /// write. A count of 0 writes nothing and returns _Dest.
    /// </summary>
    internal static unsafe float* clu(float* _Dest, uint _Count, float* _Val)
    {
        while (_Count > 0u)
        {
            *_Dest = *_Val;
            _Count--;
            _Dest++;
        }
        return _Dest;
    }

    /// <summary>
    /// Returns true whatever the arguments are.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool clv(std.zv* first, std.zv* second)
    {
        return true;
    }

    /// <summary>
    /// Strict less-than on the pointed-to floats. A NaN on either side compares false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cme(std.rc* comparer, float* _Left, float* _Right)
    {
        return *_Left < *_Right;
    }

    /// <summary>
    /// Same strict less-than as cme.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cmf(std.rc* comparer, float* _Left, float* _Right)
    {
        return *_Left < *_Right;
    }

    /// <summary>
    /// Swaps the two floats in place.
    /// </summary>
    internal static unsafe void cmn(float* _Left, float* _Right)
    {
        float temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Copies the first four bytes at _Val1 and at _Val2 into offsets 0 and 4 of pair, then returns
    /// pair.
    /// </summary>
    internal static unsafe std.aad* cmo(std.aad* pair, float** _Val1, float** _Val2)
    {
        *(int*)pair = *(int*)_Val1;
        *(int*)((byte*)pair + 4) = *(int*)_Val2;
        return pair;
    }

    /// <summary>
    /// Swaps the two floats in place, the same as cmn.
    /// </summary>
    internal static unsafe void cmp(float* _Left, float* _Right)
    {
        float temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float** cmq(float** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* cmr(float* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Backward copy where _Dest marks the end of the target. The start is _Dest minus the byte
    /// count, and memmove moves the block there. For 2 floats the block lands at _Dest - 2, which
    /// is also the value returned.
    /// </summary>
    internal static unsafe float* cms(float* _First, float* _Last, float* _Dest)
    {
        uint num = (uint)((_Last - _First) * sizeof(float));
        float* start = (float*)((byte*)_Dest - num);
        Module1.memmove((void*)start, (void*)_First, num);
        return start;
    }

    /// <summary>
    /// Same backward block copy as the three-argument cms.
    /// </summary>
    internal static unsafe float* cms(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint num = (uint)((_Last - _First) * sizeof(float));
        float* start = (float*)((byte*)_Dest - num);
        Module1.memmove((void*)start, (void*)_First, num);
        return start;
    }

    /// <summary>
    /// Calls ewd on the start of the output, then ewk on the part at offset 12.
    /// </summary>
    internal static unsafe void cmu(icv.ld.LaneDetectorOutput* output)
    {
        Module1.ewd((std.zj*)output);
        Module1.ewk((std.zk*)((byte*)output + 12));
    }

    /// <summary>
    /// Passes the array on to eum as an output array.
    /// </summary>
    internal static unsafe void cmx(cv._InputOutputArray* array)
    {
        Module1.eum((cv._OutputArray*)array);
    }

    /// <summary>
    /// Float square root computed through double precision; a negative input gives NaN.
    /// </summary>
    internal static float sqrtf(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    /// <summary>
    /// Same as sqrtf.
    /// </summary>
    internal static float sqrt(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    /// <summary>
    /// Writes the component sum of p1 and p2 into result through euu; for example (1,2) + (3,5)
    /// gives (4,7).
    /// </summary>
    internal static unsafe cv.dx* cob(cv.dx* result, cv.dx* p1, cv.dx* p2)
    {
        Module1.euu(result, *(float*)p1 + *(float*)p2, *(float*)((byte*)p1 + 4) + *(float*)((byte*)p2 + 4));
        return result;
    }

    /// <summary>
    /// Writes p1 minus p2 into result through euu; for example (4,7) - (3,5) gives (1,2).
    /// </summary>
    internal static unsafe cv.dx* coc(cv.dx* result, cv.dx* p1, cv.dx* p2)
    {
        Module1.euu(result, *(float*)p1 - *(float*)p2, *(float*)((byte*)p1 + 4) - *(float*)((byte*)p2 + 4));
        return result;
    }

    /// <summary>
    /// Scales p to unit length. For (3,4) the length is 5, the inverse is 0.2, and the result is
    /// (0.6, 0.8). A zero vector gives an infinite inverse, so its components come out non-finite.
    /// </summary>
    internal static unsafe cv.dx* cod(cv.dx* result, cv.dx* p)
    {
        double x = *(float*)p;
        double y = *(float*)((byte*)p + 4);
        float inverseLength = (float)(1.0 / (float)Math.Sqrt((float)(x * x + y * y)));
        // result is passed to euu before the scaled components are written over its coordinates.
        Module1.euu(result);
        *(float*)result = *(float*)p * inverseLength;
        *(float*)((byte*)result + 4) = inverseLength * *(float*)((byte*)p + 4);
        return result;
    }

    /// <summary>
    /// Euclidean length of p; for (3,4) this is 5.
    /// </summary>
    internal static unsafe float coe(cv.dx* p)
    {
        double x = *(float*)p;
        double y = *(float*)((byte*)p + 4);
        return (float)Math.Sqrt((float)(x * x + y * y));
    }

    /// <summary>
    /// True when the point lies within [0, width] by [0, height], using the two ints of bbox; both
    /// edges are inclusive.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cof(cv.dx* point, cv.ea* bbox)
    {
        float x = *(float*)point;
        if (x >= 0f && x <= (float)(*(int*)bbox))
        {
            float y = *(float*)((byte*)point + 4);
            if (y >= 0f && y <= (float)(*(int*)((byte*)bbox + 4)))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when the point lies inside the rectangle (left, top, width, height), edges included.
    /// With left 10 and width 5, x = 15 passes and x = 15.1 fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cof(cv.dx* point, cv.ep* rect)
    {
        float x = *(float*)point;
        int left = *(int*)rect;
        if (x >= (float)left && x <= (float)(*(int*)((byte*)rect + 8) + left))
        {
            float y = *(float*)((byte*)point + 4);
            int top = *(int*)((byte*)rect + 4);
            if (y >= (float)top && y <= (float)(*(int*)((byte*)rect + 12) + top))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe int* com(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe int* con(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Sets every int in [_First, _Last) to *_Val; an empty range writes nothing.
    /// </summary>
    internal static unsafe void coo(int* _First, int* _Last, int* _Val)
    {
        for (int* current = _First; current != _Last; current++)
        {
            *current = *_Val;
        }
    }

    /// <summary>
    /// Backward int copy where _Dest is the end of the target, with the same arithmetic as cms.
    /// </summary>
    internal static unsafe int* cop(int* _First, int* _Last, int* _Dest)
    {
        uint num = (uint)((_Last - _First) * sizeof(int));
        int* start = (int*)((byte*)_Dest - num);
        Module1.memmove((void*)start, (void*)_First, num);
        return start;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* coq(float* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* cor(float* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Sets every float in [_First, _Last) to *_Val.
    /// </summary>
    internal static unsafe void cot(float* _First, float* _Last, float* _Val)
    {
        for (float* current = _First; current != _Last; current++)
        {
            *current = *_Val;
        }
    }

    /// <summary>
    /// Backward float copy with the same arithmetic as cms.
    /// </summary>
    internal static unsafe float* cou(float* _First, float* _Last, float* _Dest)
    {
        uint num = (uint)((_Last - _First) * sizeof(float));
        float* start = (float*)((byte*)_Dest - num);
        Module1.memmove((void*)start, (void*)_First, num);
        return start;
    }

    /// <summary>
    /// Returns null whatever it is given.
    /// </summary>
    internal static unsafe int* cpb(int* value)
    {
        return null;
    }

    /// <summary>
    /// Fills the int range with *_Val, like coo.
    /// </summary>
    internal static unsafe void cpc(int* _First, int* _Last, int* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }

    /// <summary>
    /// Same backward int copy as the three-argument cop.
    /// </summary>
    internal static unsafe int* cop(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint num = (uint)((_Last - _First) * sizeof(int));
        int* start = (int*)((byte*)_Dest - num);
        Module1.memmove((void*)start, (void*)_First, num);
        return start;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* cpd(float* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Fills the float range with *_Val, like cot.
    /// </summary>
    internal static unsafe void cpe(float* _First, float* _Last, float* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }

    /// <summary>
    /// Same backward float copy as the three-argument cou.
    /// </summary>
    internal static unsafe float* cou(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint num = (uint)((_Last - _First) * sizeof(float));
        float* start = (float*)((byte*)_Dest - num);
        Module1.memmove((void*)start, (void*)_First, num);
        return start;
    }

    /// <summary>
    /// Writes _Count copies of the int *_Val and returns the position after the last write.
    /// </summary>
    internal static unsafe int* cph(int* _Dest, uint _Count, int* _Val)
    {
        while (_Count > 0u)
        {
            *_Dest = *_Val;
            _Count--;
            _Dest++;
        }
        return _Dest;
    }

    /// <summary>
    /// Stores _Src into the slot at _Dest and returns that slot.
    /// </summary>
    internal static unsafe float** cpi(float** _Dest, float* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Arc cosine in radians; inputs outside [-1, 1] give NaN.
    /// </summary>
    internal static float acosf(float _X)
    {
        return (float)Math.Acos(_X);
    }

    /// <summary>
    /// Angle of (x, y) in radians, within [-pi, pi].
    /// </summary>
    internal static float atan2f(float _Y, float _X)
    {
        return (float)Math.Atan2(_Y, _X);
    }

    internal static float fabsf(float _X)
    {
        return Math.Abs(_X);
    }

    internal static float acos(float _X)
    {
        return (float)Math.Acos(_X);
    }

    internal static float atan2(float _Y, float _X)
    {
        return (float)Math.Atan2(_Y, _X);
    }

    internal static float fabs(float _X)
    {
        return Math.Abs(_X);
    }

    /// <summary>
    /// Runs euu on both points of the Line and leaves the float at offset 16 as it was.
    /// </summary>
    internal static unsafe icv.ld.Line* cja(icv.ld.Line* self)
    {
        Module1.euu((cv.dx*)self);
        Module1.euu((cv.dx*)((byte*)self + 8));
        return self;
    }

    /// <summary>
    /// Runs euu on both points, then copies the coordinates of startPoint and endPoint in; the
    /// float at offset 16 is not set.
    /// </summary>
    internal static unsafe icv.ld.Line* cja(icv.ld.Line* self, cv.dx* startPoint, cv.dx* endPoint)
    {
        Module1.euu((cv.dx*)self);
        cv.dx* end = (cv.dx*)((byte*)self + 8);
        Module1.euu(end);
        *(float*)self = *(float*)startPoint;
        *(float*)((byte*)self + 4) = *(float*)((byte*)startPoint + 4);
        *(float*)end = *(float*)endPoint;
        *(float*)((byte*)self + 12) = *(float*)((byte*)endPoint + 4);
        return self;
    }

    /// <summary>
    /// Copies only the two points of line into self; the float at offset 16 is neither copied nor
    /// cleared.
    /// </summary>
    internal static unsafe icv.ld.Line* fez(icv.ld.Line* self, icv.ld.Line* line)
    {
        Module1.euu((cv.dx*)self);
        cv.dx* end = (cv.dx*)((byte*)self + 8);
        Module1.euu(end);
        *(float*)self = *(float*)line;
        *(float*)((byte*)self + 4) = *(float*)((byte*)line + 4);
        *(float*)end = *(float*)((byte*)line + 8);
        *(float*)((byte*)self + 12) = *(float*)((byte*)line + 12);
        return self;
    }

    /// <summary>
    /// Turns the segment into a normal form x*cos(theta) + y*sin(theta) = r. A vertical segment
    /// gives r = |x| and theta 0 or pi. A horizontal segment gives r = |y| and theta plus or minus
    /// pi/2. Any other segment takes theta = atan2(dx, startY - endY), which points at right angles
    /// to the segment, and r as the end point's distance along it. From (0,2) to (2,0): theta =
    /// pi/4 and r is about 1.414.
    /// </summary>
    internal static unsafe void cpz(icv.ld.Line* line, float* r, float* theta)
    {
        float startX = *(float*)line;
        float endX = *(float*)((byte*)line + 8);
        if (startX == endX)
        {
            *r = Math.Abs(startX);
            *theta = *(float*)line >= 0f ? 0f : 3.1415927f;
            return;
        }

        float startY = *(float*)((byte*)line + 4);
        float endY = *(float*)((byte*)line + 12);
        if (startY == endY)
        {
            *r = Math.Abs(startY);
            *theta = *(float*)((byte*)line + 4) >= 0f ? 1.5707964f : -1.5707964f;
            return;
        }

        float angle = (float)Math.Atan2(endX - startX, startY - endY);
        *theta = angle;
        float cosine = (float)Math.Cos(angle);
        float sine = (float)Math.Sin(angle);
        float startDistance = cosine * *(float*)line + *(float*)((byte*)line + 4) * sine;
        float endDistance = *(float*)((byte*)line + 12) * sine + *(float*)((byte*)line + 8) * cosine;
        *r = endDistance;
        // A negative distance turns the normal around by pi and wraps theta back into (-pi, pi].
        // From (0,-2) to (2,0): theta starts at 3pi/4 and r at -1.414; adding pi gives 7pi/4,
        // which wraps to -pi/4, and r becomes 1.414.
        if (startDistance < 0f || endDistance < 0f)
        {
            float flipped = (float)(*theta + 3.1415927410125732);
            *theta = flipped;
            if (flipped > 3.1415927410125732)
            {
                *theta = (float)(flipped - 6.2831854820251465);
            }
            *r = Math.Abs(*r);
        }
    }

    /// <summary>
    /// Passes its arguments on to fmaxf.
    /// </summary>
    internal static float fmax(float _X, float _Y)
    {
        return Module1.fmaxf(_X, _Y);
    }

    /// <summary>
    /// Passes its arguments on to fminf.
    /// </summary>
    internal static float fmin(float _X, float _Y)
    {
        return Module1.fminf(_X, _Y);
    }

    /// <summary>
    /// crj runs first, taking the float at offset 4 of the LaneInfo; crk then works on the same
    /// collection and input with the whole LaneInfo.
    /// </summary>
    internal static unsafe void cri(icv.ld.LineCollection* collection, cv.Mat* input, icv.ld.LaneInfo* li)
    {
        Module1.crj(collection, input, *(float*)((byte*)li + 4));
        Module1.crk(collection, input, li);
    }

    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe std.oe* cro(std.oe* self)
    {
        return self;
    }

    /// <summary>
    /// Returns other, not self.
    /// </summary>
    internal static unsafe std.nd* crp(std.nd* self, std.nd* other)
    {
        return other;
    }

    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe std.ky* crq(std.ky* self)
    {
        return self;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe cv.ep* crr(cv.ep* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns self.
    /// </summary>
    internal static unsafe std.ka* crs(std.ka* self)
    {
        return self;
    }
}
