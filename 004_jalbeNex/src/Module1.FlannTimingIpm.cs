internal partial class Module1
{
    /// <summary>
    /// Does nothing with either argument; nothing is written through the allocator or the pointer.
    /// </summary>
    internal static unsafe void bui(std.ot* _Al, std.nm** _Ptr)
    {
    }
    
    /// <summary>
    /// Returns a default-valued tag and ignores both pointers. Only the tag's type carries meaning,
    /// which lets a caller choose an overload that takes this tag as its last parameter.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag buj(cv.detail.CameraParams* first, cv.detail.CameraParams* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Returns result unchanged and ignores source.
    /// </summary>
    internal static unsafe std.bidirectional_iterator_tag* buk(std.bidirectional_iterator_tag* result, std.os* source)
    {
        return result;
    }
    
    internal static unsafe void bul(std.ot* _Al, cv.detail.GraphEdge* _Ptr)
    {
    }
    
    /// <summary>
    /// Returns its argument unchanged, so a caller can use it as a pass-through.
    /// </summary>
    internal static unsafe std.nm** bum(std.nm** _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Writes one element into the slot at _Ptr by copying the first 4 bytes of _Val. A null _Ptr
    /// is a no-op: constructed is set before returning, so the finally block does nothing. The
    /// finally block calls delete on the slot only when the copy step threw before constructed
    /// became true.
    /// </summary>
    internal static unsafe void bun(std.ot* _Al, std.nm** _Ptr, std.nm** _Val)
    {
        std.nm** target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Forwards the policy to etj after casting it to the base_any_policy pointer type. Many
    /// methods below repeat this for other policy types.
    /// </summary>
    internal static unsafe void buq(cvflann.anyimpl.hd* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }
    
    internal static unsafe void but(cvflann.anyimpl.he* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }
    
    internal static unsafe int* bux(int* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Stores _Src into the slot at _Dest and returns _Dest rather than the stored value, so calls
    /// can be chained on the slot.
    /// </summary>
    internal static unsafe int** buy(int** _Dest, int* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    internal static unsafe uint* buz(uint* _Src)
    {
        return _Src;
    }
    
    internal static unsafe uint** bva(uint** _Dest, uint* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    internal static unsafe std.gs* bvb(std.gs* _Src)
    {
        return _Src;
    }
    
    internal static unsafe std.gs** bvc(std.gs** _Dest, std.gs* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    internal static unsafe cv.detail.CameraParams* bvd(cv.detail.CameraParams* _Src)
    {
        return _Src;
    }
    
    internal static unsafe cv.detail.CameraParams** bve(cv.detail.CameraParams** _Dest, cv.detail.CameraParams* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    /// <summary>
    /// Uses the same null-check and delete-on-throw pattern as bun, here for a slot of sbyte
    /// pointers. Only the first 4 bytes of _Val are copied.
    /// </summary>
    internal static unsafe void bvf(std.ja* _Al, sbyte** _Ptr, sbyte** _Val)
    {
        sbyte** target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe void bvg(std.ja* _Al, sbyte** _Ptr)
    {
    }
    
    /// <summary>
    /// Uses the same guarded 4-byte copy as bvf, for a slot of char pointers.
    /// </summary>
    internal static unsafe void bvh(std.jg* _Al, char** _Ptr, char** _Val)
    {
        char** target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe void bvi(std.jg* _Al, char** _Ptr)
    {
    }
    
    /// <summary>
    /// Passes only _Ptr to ecx; the allocator argument is not used.
    /// </summary>
    internal static unsafe void bvj(std.kn* _Al, std.gs* _Ptr)
    {
        ecx(_Ptr);
    }

    internal static unsafe void bvk(std.ot* _Al, std.nm** _Ptr)
    {
    }

    internal static unsafe void bvm(std.ot* _Al, cv.detail.GraphEdge* _Ptr)
    {
    }

    /// <summary>
    /// Repeats bun's construction pattern for the same std.ot / std.nm** types. A null _Ptr writes
    /// nothing, and delete runs only if the copy throws.
    /// </summary>
    internal static unsafe void bvn(std.ot* _Al, std.nm** _Ptr, std.nm** _Val)
    {
        std.nm** target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_Val;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe void bvq(cvflann.anyimpl.qx* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }
    
    internal static unsafe void bvt(cvflann.anyimpl.qy* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }
    
    /// <summary>
    /// Returns a fixed count that ignores self. It equals the element limit that chg and chm check
    /// before allocating 20-byte elements.
    /// </summary>
    internal static unsafe uint bvv(std.oh* self)
    {
        return 214748364u;
    }
    
    internal static unsafe uint bvw(std.ot* _Al)
    {
        return 214748364u;
    }
    
    internal static unsafe uint bvx(std.ot* _Al)
    {
        return 214748364u;
    }
    
    /// <summary>
    /// Returns a scalar-pointer tag for int ranges, in contrast to the nonscalar tag returned for
    /// struct element types such as std.gs or CameraParams.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag fet(int* first, int* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    
    internal static unsafe std._Scalar_ptr_iterator_tag feu(uint* first, uint* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Returns the nonscalar tag for std.gs ranges; both pointers are ignored.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag fev(std.gs* first, std.gs* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    internal static unsafe std._Nonscalar_ptr_iterator_tag fex(cv.detail.CameraParams* first, cv.detail.CameraParams* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Same as bvj, except that it accepts a std.kl allocator; the element is still handed to ecx
    /// alone.
    /// </summary>
    internal static unsafe void bwf(std.kl* _Al, std.gs* _Ptr)
    {
        ecx(_Ptr);
    }

    internal static unsafe cv.detail.GraphEdge* bwh(cv.detail.GraphEdge* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void bwq(cvflann.anyimpl.rg* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bws(cvflann.anyimpl.ri* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bwu(cvflann.anyimpl.rk* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bww(cvflann.anyimpl.ek* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bwy(cvflann.anyimpl.ej* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxa(cvflann.anyimpl.rn* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxc(cvflann.anyimpl.el* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxf(cvflann.anyimpl.rh* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxi(cvflann.anyimpl.rj* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxl(cvflann.anyimpl.rl* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxo(cvflann.anyimpl.hb* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxr(cvflann.anyimpl.ha* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxu(cvflann.anyimpl.ro* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    internal static unsafe void bxx(cvflann.anyimpl.hc* policy)
    {
        etj((cvflann.anyimpl.base_any_policy*)policy);
    }

    /// <summary>
    /// Copy-constructs one std.gs at _Ptr from _Val through ecw. A null _Ptr returns without
    /// calling ecw. If ecw throws, the finally block passes the slot to delete before the exception
    /// propagates.
    /// </summary>
    internal static unsafe void byf(std.kn* _Al, std.gs* _Ptr, std.gs* _Val)
    {
        std.gs* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            ecw(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Uses the same guarded construction as byf, with eui doing the element copy for CameraParams.
    /// </summary>
    internal static unsafe void byg(std.lq* _Al, cv.detail.CameraParams* _Ptr, cv.detail.CameraParams* _Val)
    {
        cv.detail.CameraParams* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            eui(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe void byh(std.kl* _Al, std.gs* _Ptr)
    {
        ecx(_Ptr);
    }

    /// <summary>
    /// Calls ecx on self first, then frees the storage only when bit 0 of flags is set. For
    /// example, flags 1 or 3 free the storage, while 0 or 2 leave it allocated. The same pointer is
    /// returned in either case, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* byk(std.gs* self, uint flags)
    {
        ecx(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }
    
    internal static unsafe std.gs* byo(std.gs* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same guarded ecw copy as byf, taking a std.kl allocator instead of std.kn.
    /// </summary>
    internal static unsafe void byp(std.kl* _Al, std.gs* _Ptr, std.gs* _Val)
    {
        std.gs* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            ecw(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe cv.detail.CameraParams* byq(cv.detail.CameraParams* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same guarded eui copy as byg, with a std.lp allocator.
    /// </summary>
    internal static unsafe void byr(std.lp* _Al, cv.detail.CameraParams* _Ptr, cv.detail.CameraParams* _Val)
    {
        cv.detail.CameraParams* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            eui(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// A third copy of the guarded ecw construction; behaviour is identical to byp.
    /// </summary>
    internal static unsafe void byt(std.kl* _Al, std.gs* _Ptr, std.gs* _Val)
    {
        std.gs* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            ecw(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Identical to byr: it copies a CameraParams with eui, skips null slots, and deletes the slot
    /// on throw.
    /// </summary>
    internal static unsafe void byu(std.lp* _Al, cv.detail.CameraParams* _Ptr, cv.detail.CameraParams* _Val)
    {
        cv.detail.CameraParams* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            eui(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Records the current euk() reading in the meter's first 8 bytes and returns the meter. A
    /// later call to byz measures from this stored reading.
    /// </summary>
    internal static unsafe icv.core.TimeMeasure* byx(icv.core.TimeMeasure* meter)
    {
        *(long*)meter = euk();
        return meter;
    }
    
    /// <summary>
    /// Overwrites the stored start reading, so the next byz measures from this call instead.
    /// </summary>
    internal static unsafe void byy(icv.core.TimeMeasure* meter)
    {
        *(long*)meter = euk();
    }

    /// <summary>
    /// Subtracts the stored start from a fresh euk() reading, divides by euj(), and multiplies by
    /// 1000. For example, if euj() returned 1000 and 250 units had passed, the result would be 250.
    /// The meter must have been started by byx or byy first, otherwise the start value is whatever
    /// those 8 bytes held.
    /// </summary>
    internal static unsafe double byz(icv.core.TimeMeasure* meter)
    {
        double elapsed;
        elapsed = euk() - *(long*)meter;
        return elapsed / euj() * 1000d;
    }
        
    /// <summary>
    /// Busy-waits without sleeping: it polls euk() until the scaled elapsed value reaches
    /// miliseconds. The loop is do/while, so a zero or negative argument still performs one reading
    /// before returning. elapsed keeps the raw difference, and the scaling is applied only in the
    /// loop test.
    /// </summary>
    internal static void bza(double miliseconds)
    {
        double elapsed;
        long start;
        start = euk();
        do
        {
            elapsed = euk() - start;
        } while (!(elapsed / euj() * 1000d >= miliseconds));
    }
    
    /// <summary>
    /// Computes the cosine in double precision and narrows the result to float. The three methods
    /// below follow the same pattern.
    /// </summary>
    internal static float cosf(float _X)
    {
        return (float)System.Math.Cos((double)_X);
    }

    internal static float sinf(float _X)
    {
        return (float)System.Math.Sin((double)_X);
    }

    internal static float cos(float _X)
    {
        return (float)System.Math.Cos((double)_X);
    }
    
    internal static float sin(float _X)
    {
        return (float)System.Math.Sin((double)_X);
    }
    
    /// <summary>
    /// Hands result and the address 112 bytes into model to euu, then returns result. Nothing is
    /// read from model apart from that address.
    /// </summary>
    internal static unsafe cv.dx* cbj(icv.ld.CameraModel* model, cv.dx* result)
    {
        euu(result, (cv.dx*)((nint)model + 112));
        return result;
    }
    
    /// <summary>
    /// Maps a point through a linear transform read from the ipm block. The x result is scale(+112)
    /// * p.x + offset(+92), and the y result is value(+104) - factor(+108) * p.y. For example, with
    /// +112 = 2, +92 = 10, +104 = 100, +108 = 0.5 and point (3, 40), the result is (16, 80).
    /// euu(result) runs first, and both floats are then overwritten.
    /// </summary>
    internal static unsafe cv.dx* cbm(icv.ld.Ipm* ipm, cv.dx* result, cv.dx* ipmPoint)
    {
        euu(result);
        *(float*)((nint)result) = (float)(*(float*)(((nint)ipm + 112)) * (double)(*(float*)ipmPoint) + *(float*)(((nint)ipm + 92)));
        *(float*)(((nint)result + 4)) = (float)(*(float*)(((nint)ipm + 104)) - (double)(*(float*)(((nint)ipm + 108))) * (double)(*(float*)(((nint)ipmPoint + 4))));
        return result;
    }

    internal static unsafe std.yl* cbo(std.yl* _Al)
    {
        return _Al;
    }
    
    internal static unsafe std.yo* cbp(std.yo* _Al)
    {
        return _Al;
    }

    internal static unsafe cv.es* cbq(std.yl* _Al, uint _Count)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 536870911u)
            {
                memory = @new(_Count << 3);
            }
            if (memory == null)
            {
                euf();
                return default(cv.es*);
            }
        }
        return (cv.es*)memory;
    }

    /// <summary>
    /// Frees the block with delete; _Count is not used.
    /// </summary>
    internal static unsafe void cbr(std.yl* _Al, cv.es* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the same element limit that cbq checks, regardless of the allocator.
    /// </summary>
    internal static unsafe uint cbs(std.yl* _Al)
    {
        return 536870911u;
    }
    
    internal static unsafe void cbt(std.yo* _Al, cv.es* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe cv.es* cbu(std.yo* _Al, uint _Count)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 536870911u)
            {
                memory = @new(_Count << 3);
            }
            if (memory == null)
            {
                euf();
                return default(cv.es*);
            }
        }
        return (cv.es*)memory;
    }
    
    internal static unsafe uint cbv(std.yo* _Al)
    {
        return 536870911u;
    }

    internal static unsafe uint cbw(std.yo* _Al)
    {
        return 536870911u;
    }
    
    internal static unsafe cv.es* cca(cv.es* _Val)
    {
        return _Val;
    }
    
    internal static unsafe cv.es* ccb(cv.es* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Constructs one cv.es at _Ptr via evd, using the usual guard: a null slot is skipped, and the
    /// slot is deleted if evd throws.
    /// </summary>
    internal static unsafe void ccc(std.yl* _Al, cv.es* _Ptr, cv.es* _Val)
    {
        cv.es* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            evd(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Does nothing for the range.
    /// </summary>
    internal static unsafe void ccd(cv.es* _First, cv.es* _Last, std.yl* _Al)
    {
    }
    
    /// <summary>
    /// Same 8-byte allocation and limit as cbq; hint is not consulted.
    /// </summary>
    internal static unsafe cv.es* cce(uint _Count, cv.es* hint)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 536870911u)
            {
                memory = @new(_Count << 3);
            }
            if (memory == null)
            {
                euf();
                return default(cv.es*);
            }
        }
        return (cv.es*)memory;
    }

    /// <summary>
    /// Identical guarded evd construction as ccc, for the std.yo allocator.
    /// </summary>
    internal static unsafe void ccl(std.yo* _Al, cv.es* _Ptr, cv.es* _Val)
    {
        cv.es* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            evd(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe std._Nonscalar_ptr_iterator_tag ccm(cv.es* first, cv.es* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// The tagged overload of ccd; its body is empty, so no element in the range is touched.
    /// </summary>
    internal static unsafe void ccd(cv.es* _First, cv.es* _Last, std.yl* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    
    /// <summary>
    /// A third guarded evd construction, the same as ccl.
    /// </summary>
    internal static unsafe void ccp(std.yo* _Al, cv.es* _Ptr, cv.es* _Val)
    {
        cv.es* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            evd(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    internal static unsafe cv.es* ccq(cv.es* _Src)
    {
        return _Src;
    }
    
    /// <summary>
    /// Writes _Src into *_Dest and returns _Dest.
    /// </summary>
    internal static unsafe cv.es** ccr(cv.es** _Dest, cv.es* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    
    internal static unsafe void ccs(std.yl* _Al, cv.es* _Ptr)
    {
    }

    /// <summary>
    /// Ignores value and returns a null cv.es pointer.
    /// </summary>
    internal static unsafe cv.es* cdb(cv.es* value)
    {
        return default(cv.es*);
    }

    internal static unsafe void cdc(std.yo* _Al, cv.es* _Ptr)
    {
    }

    internal static unsafe void cdk(std.yo* _Al, cv.es* _Ptr)
    {
    }

    /// <summary>
    /// Fills seven consecutive floats at offsets 0 through 24 with fixed constants, overwriting
    /// whatever the struct held.
    /// </summary>
    internal static unsafe void cdm(icv.ld.CameraInfo* info)
    {
        *(float*)(info) = 680.1393f;
        *(float*)(((nint)info + 4)) = 685.7142f;
        *(float*)(((nint)info + 8)) = 640f;
        *(float*)(((nint)info + 12)) = 360f;
        *(float*)(((nint)info + 16)) = 1230f;
        *(float*)(((nint)info + 20)) = 5f;
        *(float*)(((nint)info + 24)) = 5f;
    }
    /// <summary>
    /// Writes six fixed ints. Offsets 16 and 20 are set before 8 and 12, but each offset is written
    /// exactly once, so the order does not change the result.
    /// </summary>
    internal static unsafe void cdp(icv.ld.IpmInfo* info)
    {
        *(int*)(info) = 320;
        *(int*)(((nint)info + 4)) = 180;
        *(int*)(((nint)info + 16)) = 330;
        *(int*)(((nint)info + 20)) = 840;
        *(int*)(((nint)info + 8)) = 350;
        *(int*)(((nint)info + 12)) = 500;
    }

    /// <summary>
    /// Sets the first two ints to 1280 and 720.
    /// </summary>
    internal static unsafe void cds(icv.ld.ImageInfo* info)
    {
        *(int*)(info) = 1280;
        *(int*)(((nint)info + 4)) = 720;
    }
    
    /// <summary>
    /// Writes fixed values to every 4-byte slot from offset 0 through 196, which is 50 slots, each
    /// written exactly once. Some slots take ints and others take floats, so a field's type must
    /// match the kind written here.
    /// </summary>
    internal static unsafe void cdv(icv.ld.LaneInfo* info)
    {
        *(int*)(((nint)info + 136)) = 0;
        *(int*)(((nint)info + 140)) = 180;
        *(int*)(((nint)info + 104)) = 0;
        *(int*)(((nint)info + 108)) = 720;
        *(float*)(info) = 0.975f;
        *(float*)(((nint)info + 4)) = 4f;
        *(float*)(((nint)info + 8)) = 10f;
        *(int*)(((nint)info + 12)) = 4;
        *(int*)(((nint)info + 16)) = 40;
        *(int*)(((nint)info + 20)) = 10;
        *(float*)(((nint)info + 24)) = 0.2f;
        *(float*)(((nint)info + 28)) = 0f;
        *(int*)(((nint)info + 32)) = 15;
        *(int*)(((nint)info + 36)) = 4;
        *(int*)(((nint)info + 40)) = 40;
        *(int*)(((nint)info + 44)) = 10;
        *(float*)(((nint)info + 48)) = 0.2f;
        *(float*)(((nint)info + 52)) = 0f;
        *(int*)(((nint)info + 56)) = 10;
        *(int*)(((nint)info + 60)) = 3;
        *(float*)(((nint)info + 64)) = 0.1f;
        *(float*)(((nint)info + 68)) = 0.3f;
        *(float*)(((nint)info + 72)) = 0.9f;
        *(int*)(((nint)info + 76)) = 20;
        *(float*)(((nint)info + 80)) = 0.86f;
        *(float*)(((nint)info + 84)) = 0.95f;
        *(int*)(((nint)info + 88)) = 10;
        *(int*)(((nint)info + 92)) = 20;
        *(float*)(((nint)info + 96)) = 0.35f;
        *(int*)(((nint)info + 100)) = 2;
        *(float*)(((nint)info + 112)) = 0.95f;
        *(float*)(((nint)info + 116)) = 0.86f;
        *(int*)(((nint)info + 120)) = 5;
        *(int*)(((nint)info + 124)) = 10;
        *(float*)(((nint)info + 128)) = 0.05f;
        *(int*)(((nint)info + 132)) = 2;
        *(int*)(((nint)info + 144)) = 2;
        *(float*)(((nint)info + 148)) = 1.5f;
        *(float*)(((nint)info + 152)) = 1.2f;
        *(float*)(((nint)info + 156)) = 0.01f;
        *(int*)(((nint)info + 160)) = 1;
        *(float*)(((nint)info + 164)) = 0.8f;
        *(float*)(((nint)info + 168)) = 30f;
        *(float*)(((nint)info + 172)) = 0.1f;
        *(float*)(((nint)info + 176)) = 1.22f;
        *(float*)(((nint)info + 180)) = 0.8f;
        *(float*)(((nint)info + 184)) = 30f;
        *(float*)(((nint)info + 188)) = 0.1f;
        *(float*)(((nint)info + 192)) = 1.22f;
        *(float*)(((nint)info + 196)) = 0f;
    }
    /// <summary>
    /// Returns a pointer 4 bytes into the ipm block rather than a copy, so writes through the
    /// result change the ipm itself.
    /// </summary>
    internal static unsafe cv.Mat* cez(icv.ld.Ipm* ipm)
    {
        return (cv.Mat*)(((nint)ipm + 4));
    }
    
    /// <summary>
    /// Calls euu on offsets 0 and 8 of the info block and returns info.
    /// </summary>
    internal static unsafe icv.ld.CameraInfo* cfb(icv.ld.CameraInfo* info)
    {
        euu((cv.dx*)info);
        euu((cv.dx*)(((nint)info + 8)));
        return info;
    }
    
    /// <summary>
    /// Reads five ints at offsets 12, 8, 4, 0 and 16 of the detector, in that order, and passes
    /// each one to free. Nothing is cleared afterward, so the fields still hold the old values.
    /// </summary>
    internal static unsafe void cfc(icv.ld.LaneDetector* detector)
    {
        free(*(int*)(((nint)detector + 12)));
        free(*(int*)(((nint)detector + 8)));
        free(*(int*)(((nint)detector + 4)));
        free(*(int*)(detector));
        free(*(int*)(((nint)detector + 16)));
    }

    internal static unsafe std.od* cfe(std.od* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// Releases the array with delete, ignoring _Count and the allocator.
    /// </summary>
    internal static unsafe void cff(std.mt* _Al, cv.Mat* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void cfg(std.od* _Al, cv.Mat* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.mt* cfh(std.mt* _Al)
    {
        return _Al;
    }
    
    /// <summary>
    /// Calls eti on each cv.Mat from _First up to _Last, moving 56 bytes per element. An empty
    /// range does nothing. _Last must lie a whole number of 56-byte steps after _First, because the
    /// loop stops only when the pointers are equal.
    /// </summary>
    internal static unsafe void cfl(cv.Mat* _First, cv.Mat* _Last, std.mt* _Al)
    {
        cv.Mat* current;
        current = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                eti(current);
                current = (cv.Mat*)(((nint)current + 56));
            } while ((nint)current != (nint)_Last);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag cfs(cv.Mat* first, cv.Mat* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The tagged overload of cfl, with the same 56-byte walk. It advances _First itself instead of
    /// a separate cursor.
    /// </summary>
    internal static unsafe void cfl(cv.Mat* _First, cv.Mat* _Last, std.mt* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                eti(_First);
                _First = (cv.Mat*)(((nint)_First + 56));
            } while ((nint)_First != (nint)_Last);
        }
    }

    internal static unsafe void cfv(std.mt* _Al, cv.Mat* _Ptr)
    {
        eti(_Ptr);
    }
    
    internal static unsafe void cge(std.od* _Al, cv.Mat* _Ptr)
    {
        eti(_Ptr);
    }
    
    internal static unsafe void cgm(std.od* _Al, cv.Mat* _Ptr)
    {
        eti(_Ptr);
    }

    /// <summary>
    /// Calls eti on mat, then frees the storage only if bit 0 of flags is set. It returns mat
    /// either way, the same scheme as byk.
    /// </summary>
    internal static unsafe void* cgn(cv.Mat* mat, uint flags)
    {
        eti(mat);
        if ((flags & 1u) != 0u)
        {
            delete((void*)mat);
        }
        return (void*)mat;
    }

    /// <summary>
    /// Stores the three pointers at offsets 0, 4 and 8 and returns detector. Only the addresses are
    /// kept, so the referenced objects must outlive the detector.
    /// </summary>
    internal static unsafe icv.ld.LaneDetectorExtend* cgp(icv.ld.LaneDetectorExtend* detector, icv.ld.CameraModel* camModel, icv.ld.Ipm* ipm, icv.ld.LaneInfo* li)
    {
        *(icv.ld.CameraModel**)(detector) = camModel;
        *(icv.ld.Ipm**)(((nint)detector + 4)) = ipm;
        *(icv.ld.LaneInfo**)(((nint)detector + 8)) = li;
        return detector;
    }

    /// <summary>
    /// Copies a 40-byte Spline field by field. The first int at offset 0 is copied directly. Four
    /// 8-byte elements at offsets 4 through 35 go through euv, and the float at 36 is copied last.
    /// The loop reaches the matching source element by adding the fixed distance other - self to
    /// the destination cursor. remaining counts 4, 3, 2, 1, giving exactly four passes.
    /// </summary>
    internal static unsafe icv.ld.Spline* cgu(icv.ld.Spline* self, icv.ld.Spline* other)
    {
        *(int*)(self) = *(int*)(other);
        icv.ld.Spline* point;
        uint remaining;
        int offset;
        point = (icv.ld.Spline*)(((nint)self + 4));
        offset = (int)(((nint)other - (nint)self));
        remaining = 4u;
        do
        {
            euv((cv.dx*)point, (cv.dx*)(offset + (nint)point));
            point = (icv.ld.Spline*)(((nint)point + 8));
            remaining = (uint)(remaining - 1u);
        } while (remaining > 0u);
        *(float*)(((nint)self + 36)) = *(float*)(((nint)other + 36));
        return self;
    }

    /// <summary>
    /// Makes the same 40-byte copy as cgu but uses euu, and its cursor walks the source side
    /// instead. The destination is found by adding self - other to the source cursor. remaining
    /// runs 3, 2, 1, 0 and the loop stops at -1, so it also makes four passes, covering offsets 4
    /// through 35.
    /// </summary>
    internal static unsafe icv.ld.Spline* cgv(icv.ld.Spline* self, icv.ld.Spline* other)
    {
        *(int*)(self) = *(int*)(other);
        void* source;
        int remaining;
        icv.ld.Spline* sourceStart;
        nint destinationStart;
        int offset;
        sourceStart = (icv.ld.Spline*)(((nint)other + 4));
        source = (void*)sourceStart;
        destinationStart = (nint)self + 4;
        remaining = 3;
        offset = (int)(destinationStart - (nint)sourceStart);
        do
        {
            euu((cv.dx*)(offset + (nint)source), (cv.dx*)source);
            source = (void*)(((nint)source + 8));
            remaining -= 1;
        } while (remaining >= 0);
        *(float*)(((nint)self + 36)) = *(float*)(((nint)other + 36));
        return self;
    }

    /// <summary>
    /// Writes each line's four floats into a 2-row matrix, two columns per line. Line i's floats at
    /// offsets 0 and 4 go to rows 0 and 1 of column 2i, and those at offsets 8 and 12 go to column
    /// 2i + 1. For example, two lines fill columns 0 through 3. An empty list writes nothing.
    /// </summary>
    internal static unsafe void cgw(std.zj* lines, cv.Mat* mat)
    {
        int index;
        int column;
        int count;
        count = (int)(ewa(lines));
        index = 0;
        if (0 < count)
        {
            column = 0;
            do
            {
                void* endY;
                void* endX;
                void* startY;
                icv.ld.Line* line;
                line = ewb(lines, (uint)index);
                *(float*)(euw(mat, 0, column)) = *(float*)(line);
                startY = (void*)((nint)ewb(lines, (uint)index) + 4);
                *(float*)(euw(mat, 1, column)) = *(float*)(startY);
                endX = (void*)((nint)ewb(lines, (uint)index) + 8);
                *(float*)(euw(mat, 0, column + 1)) = *(float*)(endX);
                endY = (void*)((nint)ewb(lines, (uint)index) + 12);
                *(float*)(euw(mat, 1, column + 1)) = *(float*)(endY);
                index += 1;
                column += 2;
            } while (index < count);
        }
    }

    internal static unsafe std.zp* cgz(std.zp* _Al)
    {
        return _Al;
    }
    
    /// <summary>
    /// Frees the Spline array; _Count is not used.
    /// </summary>
    internal static unsafe void cha(std.zr* _Al, icv.ld.Spline* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }
    
    internal static unsafe std.zm* chb(std.zm* _Al)
    {
        return _Al;
    }

    internal static unsafe void chc(std.zp* _Al, icv.ld.Spline* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.zr* chd(std.zr* _Al)
    {
        return _Al;
    }

    internal static unsafe icv.ld.Spline* che(std.zr* _Al, uint _Count)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 107374182u)
            {
                memory = @new(_Count * 40u);
            }
            if (memory == null)
            {
                euf();
                return default(icv.ld.Spline*);
            }
        }
        return (icv.ld.Spline*)memory;
    }

    internal static unsafe std.zv* chf(std.zv* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// Same scheme as che but with 20-byte Lines. The limit 214748364 keeps _Count * 20 at or below
    /// 4294967280.
    /// </summary>
    internal static unsafe icv.ld.Line* chg(std.zm* _Al, uint _Count)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 214748364u)
            {
                memory = @new(_Count * 20u);
            }
            if (memory == null)
            {
                euf();
                return default(icv.ld.Line*);
            }
        }
        return (icv.ld.Line*)memory;
    }
    
    internal static unsafe void chh(std.zm* _Al, icv.ld.Line* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the same Line limit that chg checks.
    /// </summary>
    internal static unsafe uint chi(std.zm* _Al)
    {
        return 214748364u;
    }

    /// <summary>
    /// Same 40-byte Spline allocation and limit as che, taking a std.zp allocator.
    /// </summary>
    internal static unsafe icv.ld.Spline* chj(std.zp* _Al, uint _Count)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 107374182u)
            {
                memory = @new(_Count * 40u);
            }
            if (memory == null)
            {
                euf();
                return default(icv.ld.Spline*);
            }
        }
        return (icv.ld.Spline*)memory;
    }

    /// <summary>
    /// Returns the Spline element limit used by che and chj.
    /// </summary>
    internal static unsafe uint chk(std.zr* _Al)
    {
        return 107374182u;
    }

    internal static unsafe void chl(std.zv* _Al, icv.ld.Line* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same 20-byte Line allocation and limit as chg, taking a std.zv allocator.
    /// </summary>
    internal static unsafe icv.ld.Line* chm(std.zv* _Al, uint _Count)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 214748364u)
            {
                memory = @new(_Count * 20u);
            }
            if (memory == null)
            {
                euf();
                return default(icv.ld.Line*);
            }
        }
        return (icv.ld.Line*)memory;
    }
    
    internal static unsafe uint chn(std.zv* _Al)
    {
        return 214748364u;
    }

    internal static unsafe uint cho(std.zp* _Al)
    {
        return 107374182u;
    }
    
    internal static unsafe uint chp(std.zv* _Al)
    {
        return 214748364u;
    }
    
    internal static unsafe uint chq(std.zp* _Al)
    {
        return 107374182u;
    }
    
    internal static unsafe icv.ld.Line* chu(icv.ld.Line* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Constructs one Line at _Ptr from _Val. Two euu calls cover the 8-byte parts at offsets 0 and
    /// 8, and the float at 16 is copied directly, for 20 bytes in total. A null slot is skipped,
    /// and the slot is deleted if a step throws.
    /// </summary>
    internal static unsafe void chv(std.zm* _Al, icv.ld.Line* _Ptr, icv.ld.Line* _Val)
    {
        icv.ld.Line* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            euu((cv.dx*)_Ptr, (cv.dx*)_Val);
            euu((cv.dx*)((nint)_Ptr + 8), (cv.dx*)((nint)_Val + 8));
            *(float*)(((nint)_Ptr + 16)) = *(float*)(((nint)_Val + 16));
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same guarded 20-byte Line copy as chv.
    /// </summary>
    internal static unsafe void chw(std.zm* _Al, icv.ld.Line* _Ptr, icv.ld.Line* _Val)
    {
        icv.ld.Line* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            euu((cv.dx*)_Ptr, (cv.dx*)_Val);
            euu((cv.dx*)((nint)_Ptr + 8), (cv.dx*)((nint)_Val + 8));
            *(float*)(((nint)_Ptr + 16)) = *(float*)(((nint)_Val + 16));
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns false for any pair of allocators, without reading either one.
    /// </summary>
    internal static unsafe bool chx(std.zr* _Left, std.zr* _Right)
    {
        return false;
    }
    
    /// <summary>
    /// Copies Splines from [_First, _Last) to _Dest with cgu, advancing both cursors 40 bytes per
    /// element. It returns the position just past the last written destination. An empty range
    /// returns _Dest unchanged. _Last must be a whole number of 40-byte steps after _First.
    /// </summary>
    internal static unsafe icv.ld.Spline* chy(icv.ld.Spline* _First, icv.ld.Spline* _Last, icv.ld.Spline* _Dest)
    {
        icv.ld.Spline* source;
        icv.ld.Spline* destination;
        destination = _Dest;
        source = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                cgu(destination, source);
                destination = (icv.ld.Spline*)(((nint)destination + 40));
                source = (icv.ld.Spline*)(((nint)source + 40));
            } while ((nint)source != (nint)_Last);
        }
        return destination;
    }

    internal static unsafe icv.ld.Spline* chz(icv.ld.Spline* _Val)
    {
        return _Val;
    }
    
    /// <summary>
    /// Constructs one Spline at _Ptr through cgv, using the same guard: a null slot is skipped, and
    /// the slot is deleted if the copy throws.
    /// </summary>
    internal static unsafe void cia(std.zr* _Al, icv.ld.Spline* _Ptr, icv.ld.Spline* _Val)
    {
        icv.ld.Spline* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            cgv(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }
    
    /// <summary>
    /// Identical guarded cgv construction to cia.
    /// </summary>
    internal static unsafe void cib(std.zr* _Al, icv.ld.Spline* _Ptr, icv.ld.Spline* _Val)
    {
        icv.ld.Spline* target;
        bool constructed;
        target = _Ptr;
        constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            cgv(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, _Ptr);
            }
        }
    }

    internal static unsafe void cic(icv.ld.Line* _First, icv.ld.Line* _Last, std.zm* _Al)
    {
    }

    internal static unsafe void cid(icv.ld.Spline* _First, icv.ld.Spline* _Last, std.zr* _Al)
    {
    }
    
    /// <summary>
    /// Same 40-byte Spline allocation as che; hint is ignored, and limit and failure handling
    /// match.
    /// </summary>
    internal static unsafe icv.ld.Spline* cie(uint _Count, icv.ld.Spline* hint)
    {
        void* memory;
        memory = default(void*);
        if (_Count != 0u)
        {
            if (_Count <= 107374182u)
            {
                memory = @new(_Count * 40u);
            }
            if (memory == null)
            {
                euf();
                return default(icv.ld.Spline*);
            }
        }
        return (icv.ld.Spline*)memory;
    }
}
