/*
 * Allocates arrays, constructs elements in place and implements the default and concrete behaviour
 * of player actions, filters and a resizable selection rectangle, all through raw pointers at
 * fixed byte offsets. Allocators return null for a zero count and call euf when a request is over
 * its limit or @new gives null. A point goes through SelectionHitTest, which picks a handle or the
 * interior, then SelectionApplyPointAction moves or resizes the rectangle and passes it and its
 * handle points to dkc. Many members are empty bodies, pass-throughs or constant returns.
 */
using PointInsideActionType = icv.player_actions.PointInsideActionType;

internal partial class Module1 {
    internal static unsafe cv.dx* AllocateDxArray(uint _Count, cv.dx* hint) {
        void* memory = null;
        if (_Count != 0u) {
            // A count over the limit skips @new entirely, so memory stays null and the failure
            // branch below runs instead of requesting a truncated size.
            if (_Count <= 536870911u) {
                memory = @new(_Count << 3);
            }
            // Reached both for an oversized count and for a null result from @new; euf is called
            // and the caller gets null.
            if (memory == null) {
                euf();
                return null;
            }
        }
        return (cv.dx*)memory;
    }
    internal static unsafe cv.dx* ForwardDx(cv.dx* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// A null _Ptr returns at once. Otherwise euu fills _Ptr from value. If euu throws, the finally
    /// block sees constructed still false, calls delete on _Ptr, and the exception then keeps
    /// propagating. On success nothing is freed. The allocator argument _Al is not read.
    /// </summary>
    internal static unsafe void ConstructDx(std.abv* _Al, cv.dx* _Ptr, cv.dx* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe cv.dx* ForwardDxValue(cv.dx* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Identical steps to ConstructDx: null target returns, euu does the work, and delete runs only
    /// when euu throws.
    /// </summary>
    internal static unsafe void ConstructDxValue(std.abv* _Al, cv.dx* _Ptr, cv.dx* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Both pointers are ignored; the default tag value only serves to pick the CopyDxRange and
    /// DestroyDxRange overloads that take it.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetDxIteratorCategory(cv.dx* first, cv.dx* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Walks source and destination together in 8-byte steps, calling euv for each pair, and
    /// returns the destination position one past the last element written. An empty range (_First
    /// == _Last) returns _Dest unchanged. Example: two elements copied to address D return D + 16.
    /// The category argument is not read.
    /// </summary>
    internal static unsafe cv.dx* CopyDxRange(cv.dx* _First, cv.dx* _Last, cv.dx* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        while (_First != _Last) {
            euv(_Dest, _First);
            _Dest = (cv.dx*)((nint)_Dest + 8);
            _First = (cv.dx*)((nint)_First + 8);
        }
        return _Dest;
    }
    /// <summary>
    /// Empty body: no element in the range is touched.
    /// </summary>
    internal static unsafe void DestroyDxRange(cv.dx* _First, cv.dx* _Last, std.abx* _Al, std._Nonscalar_ptr_iterator_tag category) {
    }
    /// <summary>
    /// Same guarded construct-with-cleanup pattern as ConstructDx, using euu; the allocator is
    /// unused.
    /// </summary>
    internal static unsafe void ConstructDxCopy(std.abv* allocator, cv.dx* _Ptr, cv.dx* _Val) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, _Val);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Same guarded construct-with-cleanup pattern as ConstructDx, using euu.
    /// </summary>
    internal static unsafe void ConstructDxMove(std.abv* allocator, cv.dx* _Ptr, cv.dx* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe cv.dx* ForwardDxArgument(cv.dx* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Empty body; the element at _Ptr is left as it is.
    /// </summary>
    internal static unsafe void DestroyDx(std.abx* allocator, cv.dx* _Ptr) {
    }
    internal static unsafe cv.dx* MoveDx(cv.dx* _Src) {
        return _Src;
    }
    /// <summary>
    /// Stores _Src into the slot and returns the slot itself, so the call can be chained on the
    /// destination.
    /// </summary>
    internal static unsafe cv.dx** AssignDxPointer(cv.dx** _Dest, cv.dx* _Src) {
        *_Dest = _Src;
        return _Dest;
    }
    internal static unsafe void DestroyDxElement(std.abv* _Al, cv.dx* _Ptr) {
    }
    /// <summary>
    /// Ignores its argument and always returns null.
    /// </summary>
    internal static unsafe cv.dx* ReturnNullDx(cv.dx* value) {
        return null;
    }
    internal static unsafe void DestroyDxValue(std.abv* allocator, cv.dx* _Ptr) {
    }
    /// <summary>
    /// Same guarded pattern as ConstructDx, with an allocator of a different type that is not read.
    /// </summary>
    internal static unsafe void ConstructDxInWrapper(std.abx* allocator, cv.dx* _Ptr, cv.dx* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe cv.dx* ForwardDxSource(cv.dx* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same guarded pattern as ConstructDx, using euu.
    /// </summary>
    internal static unsafe void ConstructDxEmplace(std.abv* _Al, cv.dx* _Ptr, cv.dx* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Same guarded pattern as ConstructDx, using euu.
    /// </summary>
    internal static unsafe void ConstructDxInsert(std.abv* allocator, cv.dx* _Ptr, cv.dx* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            euu(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Base action behaviour: Apply, Reset, Render and Release do nothing with the action or the
    /// images.
    /// </summary>
    internal static unsafe void ActionBaseApply(icv.player_actions.ActionBase* action, cv.Mat* sourceMat, cv.Mat* destMat) {
    }
    internal static unsafe void ActionBaseReset(icv.player_actions.ActionBase* action) {
    }
    internal static unsafe void ActionBaseRender(icv.player_actions.ActionBase* action, cv.Mat* destMat) {
    }
    internal static unsafe void ActionBaseRelease(icv.player_actions.ActionBase* action) {
    }
    /// <summary>
    /// The base action never reports a hit, whatever the point.
    /// </summary>
    internal static unsafe PointInsideActionType ActionBaseHitTest(icv.player_actions.ActionBase* action, cv.es* point) {
        return PointInsideActionType.None;
    }
    /// <summary>
    /// Only Areas is touched, through eys; the action, images, point and point type are not read.
    /// </summary>
    internal static unsafe void ActionBaseMouseAction(icv.player_actions.ActionBase* action, cv.Mat* sourceMat, cv.Mat* destMat, PointInsideActionType* pointType, cv.es* point, std.ih* Areas) {
        eys(Areas);
    }
    /// <summary>
    /// Fills result through etv with four zeros and returns the same result pointer, so the base
    /// action reports an all-zero area.
    /// </summary>
    internal static unsafe cv.ep* ActionBaseGetArea(icv.player_actions.ActionBase* action, cv.ep* result) {
        etv(result, 0, 0, 0, 0);
        return result;
    }
    internal static unsafe void ActionBaseSetArea(icv.player_actions.ActionBase* action, cv.ep* otherArea) {
    }
    /// <summary>
    /// Sets the ints at offsets 16 and 20 to 0 before boc runs. IsStringEmpty reads offset 16 as
    /// the emptiness test, and CompareStrings reads it as the length and compares offset 20 with 16
    /// to decide where the characters live.
    /// </summary>
    internal static unsafe std.dk* InitEmptyString(std.dk* text) {
        *(int*)((nint)text + 16) = 0;
        *(int*)((nint)text + 20) = 0;
        boc(text, false, 0u);
        return text;
    }
    /// <summary>
    /// The rectangle is at offset 0 of the selection (SelectionMove and SelectionResize write left,
    /// top, width, height at offsets 0, 4, 8, 12), so the selection pointer itself is passed to etv
    /// as the source.
    /// </summary>
    internal static unsafe cv.ep* SelectionGetArea(icv.player_actions.FilterSelection* selection, cv.ep* result) {
        etv(result, (cv.ep*)selection);
        return result;
    }
    internal static unsafe void FilterBaseApply(icv.player_actions.FilterBase* filter, cv.Mat* sourceMat, cv.Mat* destMat) {
    }
    internal static unsafe void FilterBaseReset(icv.player_actions.FilterBase* filter) {
    }
    /// <summary>
    /// A filter holds its selection at offset 80; hit testing is passed straight to
    /// SelectionHitTest on that embedded selection.
    /// </summary>
    internal static unsafe PointInsideActionType FilterBaseHitTest(icv.player_actions.FilterBase* filter, cv.es* point) {
        return SelectionHitTest((icv.player_actions.FilterSelection*)((nint)filter + 80), point);
    }
    internal static unsafe void FilterBaseSetArea(icv.player_actions.FilterBase* filter, cv.ep* otherArea) {
    }
    /// <summary>
    /// Copies the rectangle at offset 80, the same embedded selection FilterBaseHitTest uses.
    /// </summary>
    internal static unsafe cv.ep* FilterBaseGetArea(icv.player_actions.FilterBase* filter, cv.ep* result) {
        etv(result, (cv.ep*)((nint)filter + 80));
        return result;
    }
    internal static unsafe cv.Mat* AllocateMatArray(std.mt* allocator, uint _Count) {
        void* memory = null;
        if (_Count != 0u) {
            if (_Count <= 76695844u) {
                memory = @new(_Count * 56u);
            }
            if (memory == null) {
                euf();
                return null;
            }
        }
        return (cv.Mat*)memory;
    }
    /// <summary>
    /// Returns the same limit AllocateMatArray checks against; the allocator is not read.
    /// </summary>
    internal static unsafe uint GetMaxMatCount(std.mt* allocator) {
        return 76695844u;
    }
    /// <summary>
    /// Same sizing and failure rules as AllocateMatArray.
    /// </summary>
    internal static unsafe cv.Mat* AllocateMatArrayWrapped(std.od* allocator, uint _Count) {
        void* memory = null;
        if (_Count != 0u) {
            if (_Count <= 76695844u) {
                memory = @new(_Count * 56u);
            }
            if (memory == null) {
                euf();
                return null;
            }
        }
        return (cv.Mat*)memory;
    }
    internal static unsafe uint GetMaxMatCountWrapped(std.od* _Al) {
        return 76695844u;
    }
    internal static unsafe uint GetMaxMatCountOfAllocator(std.od* allocator) {
        return 76695844u;
    }
    internal static unsafe cv.Mat* ForwardMat(cv.Mat* _Val) {
        return _Val;
    }
    internal static unsafe cv.Mat* ForwardMatArgument(cv.Mat* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Guarded construct for a Mat: null _Ptr returns, eun fills _Ptr from value, and delete runs
    /// only if eun throws.
    /// </summary>
    internal static unsafe void ConstructMat(std.mt* allocator, cv.Mat* _Ptr, cv.Mat* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            eun(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Same 56-byte sizing, limit and failure path as AllocateMatArray; the hint is not read.
    /// </summary>
    internal static unsafe cv.Mat* AllocateMatBuffer(uint _Count, cv.Mat* hint) {
        void* memory = null;
        if (_Count != 0u) {
            if (_Count <= 76695844u) {
                memory = @new(_Count * 56u);
            }
            if (memory == null) {
                euf();
                return null;
            }
        }
        return (cv.Mat*)memory;
    }
    /// <summary>
    /// Same steps as ConstructMat.
    /// </summary>
    internal static unsafe void ConstructMatWrapped(std.od* _Al, cv.Mat* _Ptr, cv.Mat* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            eun(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Same steps as ConstructMat.
    /// </summary>
    internal static unsafe void ConstructMatCopy(std.od* allocator, cv.Mat* _Ptr, cv.Mat* value) {
        if (_Ptr == null) {
            return;
        }
        bool constructed = false;
        try {
            eun(_Ptr, value);
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }
    internal static unsafe cv.Mat* MoveMat(cv.Mat* _Src) {
        return _Src;
    }
    internal static unsafe cv.Mat** AssignMatPointer(cv.Mat** _Dest, cv.Mat* _Src) {
        *_Dest = _Src;
        return _Dest;
    }
    /// <summary>
    /// Always returns null; the argument is ignored.
    /// </summary>
    internal static unsafe cv.Mat* ReturnNullMat(cv.Mat* value) {
        return null;
    }
    /// <summary>
    /// Calls dis on the filter first and then dim with the Mat at offset 168, the same Mat that
    /// FilterBlurApply hands to ffd.
    /// </summary>
    internal static unsafe void FilterBlurReset(icv.player_actions.FilterBlur* filter) {
        dis(filter);
        dim((icv.player_actions.ActionBase*)filter, (cv.Mat*)((nint)filter + 168));
    }
    /// <summary>
    /// Passes the Mat at offset 168 and destMat to ffd, then forwards to dgq. sourceMat is used
    /// only by dgq.
    /// </summary>
    internal static unsafe void FilterBlurApply(icv.player_actions.FilterBlur* filter, cv.Mat* sourceMat, cv.Mat* destMat) {
        ffd((cv.Mat*)((nint)filter + 168), destMat);
        dgq((icv.player_actions.FilterBase*)filter, sourceMat, destMat);
    }
    /// <summary>
    /// Hands sourceMat to ffd with the Mat at offset 224 and destMat with the Mat at offset 280,
    /// then calls dis; these two Mats are separate from the one at offset 168 used by Apply and
    /// Reset.
    /// </summary>
    internal static unsafe void FilterBlurPrepare(icv.player_actions.FilterBlur* filter, cv.Mat* sourceMat, cv.Mat* destMat) {
        ffd((cv.Mat*)((nint)filter + 224), sourceMat);
        ffd((cv.Mat*)((nint)filter + 280), destMat);
        dis(filter);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringEmpty(std.dk* text) {
        return *(int*)((nint)text + 16) == 0;
    }
    /// <summary>
    /// Calls evd on eight consecutive 8-byte slots (offsets 0 to 56) and returns the same pointer.
    /// SelectionHitTest reads these slots at selection offsets 16 to 72, in the order TopLeft,
    /// TopRight, Top, BottomLeft, BottomRight, Bottom, Left, Right.
    /// </summary>
    internal static unsafe icv.player_actions.FilterSelection.SelectionPoints* InitSelectionPoints(icv.player_actions.FilterSelection.SelectionPoints* points) {
        evd((cv.es*)points);
        evd((cv.es*)((nint)points + 8));
        evd((cv.es*)((nint)points + 16));
        evd((cv.es*)((nint)points + 24));
        evd((cv.es*)((nint)points + 32));
        evd((cv.es*)((nint)points + 40));
        evd((cv.es*)((nint)points + 48));
        evd((cv.es*)((nint)points + 56));
        return points;
    }
    /// <summary>
    /// None changes nothing and skips dkc. Inside moves the whole rectangle; every other type
    /// resizes it. After either change, dkc receives the rectangle at offset 0 and the handle
    /// points at offset 16.
    /// </summary>
    internal static unsafe void SelectionApplyPointAction(icv.player_actions.FilterSelection* selection, PointInsideActionType* pointType, cv.es* point, cv.ea* maxSize) {
        if (*pointType != PointInsideActionType.None) {
            if (*pointType == PointInsideActionType.Inside) {
                SelectionMove(selection, point, maxSize);
            } else {
                SelectionResize(selection, pointType, point, maxSize);
            }
            dkc(selection, (cv.ep*)selection, (icv.player_actions.FilterSelection.SelectionPoints*)((nint)selection + 16));
        }
    }
    /// <summary>
    /// Centres the rectangle on the point while keeping its width and height, then clamps it within
    /// maxSize (first int is the width limit, second the height limit). Example: width 100,
    /// maxWidth 640, point x 620 gives left 570; 570 + 100 &gt; 640 so left becomes 540. Point x 30
    /// gives left -20, which the zero check raises to 0.
    /// </summary>
    internal static unsafe void SelectionMove(icv.player_actions.FilterSelection* selection, cv.es* point, cv.ea* maxSize) {
        int width = *(int*)((nint)selection + 8);
        int height = *(int*)((nint)selection + 12);
        int left = *(int*)point - width / 2;
        int top = *(int*)((nint)point + 4) - height / 2;
        int maxWidth = *(int*)maxSize;
        // The far-edge clamp comes before the zero clamp, so if the rectangle is wider than
        // maxWidth the zero check runs last and left ends at 0.
        if (width + left > maxWidth) {
            left = maxWidth - width;
        }
        if (left < 0) {
            left = 0;
        }
        int maxHeight = *(int*)((nint)maxSize + 4);
        if (height + top > maxHeight) {
            top = maxHeight - height;
        }
        if (top < 0) {
            top = 0;
        }
        *(int*)selection = left;
        *(int*)((nint)selection + 4) = top;
    }
    /// <summary>
    /// Converts the rectangle to edges (right = left + width, bottom = top + height), moves only
    /// the edges the handle controls to the point, then writes left, top and the recomputed width
    /// and height back. A type with no case leaves the edges as read, so the rectangle is written
    /// back unchanged.
    /// </summary>
    internal static unsafe void SelectionResize(icv.player_actions.FilterSelection* selection, PointInsideActionType* pointType, cv.es* point, cv.ea* maxSize) {
        // After an edge is moved, any side shorter than 50 is widened by pushing the moved edge
        // back from the fixed one.
        const int minimumSize = 50;
        int left = *(int*)selection;
        int top = *(int*)((nint)selection + 4);
        int right = *(int*)((nint)selection + 8) + left;
        int bottom = *(int*)((nint)selection + 12) + top;
        int pointX = *(int*)point;
        int pointY = *(int*)((nint)point + 4);
        int maxWidth = *(int*)maxSize;
        int maxHeight = *(int*)((nint)maxSize + 4);
        switch (*pointType) {
            // Example: right 300, bottom 200, point (280, 20). left becomes 280, but 300 - 280 =
            // 20 < 50, so left = 250. top becomes 20 and 200 - 20 = 180 needs no change, giving
            // width 50 and height 180.
            case PointInsideActionType.TopLeft:
                // Left and top edges are floored at 0, while right and bottom edges are capped at
                // the maxSize width and height.
                left = System.Math.Max(pointX, 0);
                top = System.Math.Max(pointY, 0);
                if (right - left < minimumSize) {
                    left = right - minimumSize;
                }
                if (bottom - top < minimumSize) {
                    top = bottom - minimumSize;
                }
                break;
            case PointInsideActionType.Top:
                top = System.Math.Max(pointY, 0);
                if (bottom - top < minimumSize) {
                    top = bottom - minimumSize;
                }
                break;
            case PointInsideActionType.TopRight:
                right = System.Math.Min(pointX, maxWidth);
                top = System.Math.Max(pointY, 0);
                if (right - left < minimumSize) {
                    right = left + minimumSize;
                }
                if (bottom - top < minimumSize) {
                    top = bottom - minimumSize;
                }
                break;
            case PointInsideActionType.BottomLeft:
                left = System.Math.Max(pointX, 0);
                bottom = System.Math.Min(pointY, maxHeight);
                if (right - left < minimumSize) {
                    left = right - minimumSize;
                }
                if (bottom - top < minimumSize) {
                    bottom = top + minimumSize;
                }
                break;
            case PointInsideActionType.Bottom:
                bottom = System.Math.Min(pointY, maxHeight);
                if (bottom - top < minimumSize) {
                    bottom = top + minimumSize;
                }
                break;
            case PointInsideActionType.BottomRight:
                right = System.Math.Min(pointX, maxWidth);
                bottom = System.Math.Min(pointY, maxHeight);
                if (right - left < minimumSize) {
                    right = left + minimumSize;
                }
                if (bottom - top < minimumSize) {
                    bottom = top + minimumSize;
                }
                break;
            case PointInsideActionType.Left:
                left = System.Math.Max(pointX, 0);
                if (right - left < minimumSize) {
                    left = right - minimumSize;
                }
                break;
            case PointInsideActionType.Right:
                right = System.Math.Min(pointX, maxWidth);
                if (right - left < minimumSize) {
                    right = left + minimumSize;
                }
                break;
        }
        *(int*)selection = left;
        *(int*)((nint)selection + 4) = top;
        *(int*)((nint)selection + 8) = right - left;
        *(int*)((nint)selection + 12) = bottom - top;
    }
    /// <summary>
    /// Tests the eight handle points with dkg in a fixed order and returns the first match, so
    /// where handles overlap on a small selection the earlier one wins (corners before Top, Bottom,
    /// Left and Right). With no handle hit, fbc on the rectangle decides between Inside and None.
    /// </summary>
    internal static unsafe PointInsideActionType SelectionHitTest(icv.player_actions.FilterSelection* selection, cv.es* point) {
        if (dkg(selection, (cv.es*)((nint)selection + 16), point)) {
            return PointInsideActionType.TopLeft;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 24), point)) {
            return PointInsideActionType.TopRight;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 32), point)) {
            return PointInsideActionType.Top;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 40), point)) {
            return PointInsideActionType.BottomLeft;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 48), point)) {
            return PointInsideActionType.BottomRight;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 56), point)) {
            return PointInsideActionType.Bottom;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 64), point)) {
            return PointInsideActionType.Left;
        }
        if (dkg(selection, (cv.es*)((nint)selection + 72), point)) {
            return PointInsideActionType.Right;
        }
        return fbc((cv.ep*)selection, point) ? PointInsideActionType.Inside : PointInsideActionType.None;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SmoothIsEnabled(icv.smooth.SmoothBase* smooth) {
        return *(byte*)((nint)smooth + 4) != 0;
    }
    internal static unsafe void SmoothBaseApply(icv.smooth.SmoothBase* smooth, cv.Mat* sourceMat, cv.Mat* destMat) {
    }
    /// <summary>
    /// Calls dlt with true and then dim with the Mat at offset 336, the same Mat FilterSmoothApply
    /// passes to ffd.
    /// </summary>
    internal static unsafe void FilterSmoothReset(icv.player_actions.FilterSmooth* filter) {
        dlt(filter, true);
        dim((icv.player_actions.ActionBase*)filter, (cv.Mat*)((nint)filter + 336));
    }
    /// <summary>
    /// Same order as FilterBlurApply but using the Mat at offset 336: ffd first, then dgq.
    /// </summary>
    internal static unsafe void FilterSmoothApply(icv.player_actions.FilterSmooth* filter, cv.Mat* sourceMat, cv.Mat* destMat) {
        ffd((cv.Mat*)((nint)filter + 336), destMat);
        dgq((icv.player_actions.FilterBase*)filter, sourceMat, destMat);
    }
    /// <summary>
    /// Calls dok with true, then dim with the Mat at offset 440.
    /// </summary>
    internal static unsafe void VehicleDetectorActionReset(icv.player_actions.VehicleDetectorAction* action) {
        dok(action, true);
        dim((icv.player_actions.ActionBase*)action, (cv.Mat*)((nint)action + 440));
    }
    /// <summary>
    /// The detector pointer is passed unchanged to fbf as a cv.HOGDescriptor, so that object is
    /// read at the detector's own address.
    /// </summary>
    internal static unsafe void VehicleDetectorDestroy(icv.vd.VehicleDetector* detector) {
        fbf((cv.HOGDescriptor*)detector);
    }
    internal static unsafe icv.vd.VehicleDetectionOutput* VehicleDetectionOutputInit(icv.vd.VehicleDetectionOutput* output) {
        fbg((std.acq*)output);
        return output;
    }
    internal static unsafe void VehicleDetectionOutputDestroy(icv.vd.VehicleDetectionOutput* output) {
        fbh((std.acq*)output);
    }
    /// <summary>
    /// Copies the rectangle at offset 80, the same offset used for a filter's selection.
    /// </summary>
    internal static unsafe cv.ep* VehicleDetectorActionGetArea(icv.player_actions.VehicleDetectorAction* action, cv.ep* result) {
        etv(result, (cv.ep*)((nint)action + 80));
        return result;
    }
    internal static unsafe std.act* GetVehicleOutputAllocator(std.act* allocator) {
        return allocator;
    }
    internal static unsafe icv.vd.VehicleOutput* ForwardVehicleOutput(icv.vd.VehicleOutput* _Val) {
        return _Val;
    }
    /// <summary>
    /// Frees the block with delete; _Count is not read.
    /// </summary>
    internal static unsafe void DeallocateVehicleOutputs(std.acw* allocator, icv.vd.VehicleOutput* _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe void DeallocateVehicleOutputsWrapped(std.act* allocator, icv.vd.VehicleOutput* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    internal static unsafe std.acw* GetVehicleOutputWrapAllocator(std.acw* allocator) {
        return allocator;
    }
    /// <summary>
    /// Empty body, like the other VehicleOutput destroy helpers below.
    /// </summary>
    internal static unsafe void DestroyVehicleOutputRange(icv.vd.VehicleOutput* _First, icv.vd.VehicleOutput* _Last, std.acw* _Al) {
    }
    internal static unsafe icv.vd.VehicleOutput* MoveVehicleOutput(icv.vd.VehicleOutput* _Val) {
        return _Val;
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetVehicleOutputIteratorCategory(icv.vd.VehicleOutput* first, icv.vd.VehicleOutput* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    internal static unsafe void DestroyVehicleOutputRange(icv.vd.VehicleOutput* _First, icv.vd.VehicleOutput* _Last, std.acw* _Al, std._Nonscalar_ptr_iterator_tag category) {
    }
    internal static unsafe void DestroyVehicleOutput(std.acw* allocator, icv.vd.VehicleOutput* _Ptr) {
    }
    internal static unsafe void DestroyVehicleOutputElement(std.act* _Al, icv.vd.VehicleOutput* _Ptr) {
    }
    internal static unsafe void DestroyVehicleOutputValue(std.act* allocator, icv.vd.VehicleOutput* _Ptr) {
    }
    internal static double abs(double _X) {
        return System.Math.Abs(_X);
    }
    /// <summary>
    /// The base player ignores mouse-down, mouse-move and mouse-up.
    /// </summary>
    internal static unsafe void PlayerOnMouseDown(icv.player.PlayerBase* player, cv.es* point) {
    }
    internal static unsafe void PlayerOnMouseMove(icv.player.PlayerBase* player, cv.es* point) {
    }
    internal static unsafe void PlayerOnMouseUp(icv.player.PlayerBase* player, cv.es* point) {
    }
    /// <summary>
    /// Passes the Mat at offset 36 of the player to dsg.
    /// </summary>
    internal static unsafe void PlayerShowFrame(icv.player.PlayerBase* player) {
        dsg(player, (cv.Mat*)((nint)player + 36));
    }
    internal static unsafe void PlayerSaveFrame(icv.player.PlayerBase* player, cv.Mat* frameSaveMat, double frameTime) {
    }
    /// <summary>
    /// Clears the four flag bytes at offsets 93 to 96 and every double from 104 to 200 except
    /// offset 120, set to 1000, and offset 128, set to 250; the int at 208 is cleared too. Byte 93
    /// gates PlayerSetStartTime, byte 94 is what PlayerPause clears, and offset 168 is the value
    /// the step methods add to.
    /// </summary>
    internal static unsafe void PlayerResetState(icv.player.PlayerBase* player) {
        *(sbyte*)((nint)player + 93) = 0;
        *(sbyte*)((nint)player + 94) = 0;
        *(sbyte*)((nint)player + 95) = 0;
        *(sbyte*)((nint)player + 96) = 0;
        *(double*)((nint)player + 104) = 0d;
        *(double*)((nint)player + 112) = 0d;
        *(double*)((nint)player + 120) = 1000d;
        *(double*)((nint)player + 128) = 250d;
        *(double*)((nint)player + 136) = 0d;
        *(double*)((nint)player + 144) = 0d;
        *(double*)((nint)player + 152) = 0d;
        *(double*)((nint)player + 160) = 0d;
        *(double*)((nint)player + 168) = 0d;
        *(double*)((nint)player + 176) = 0d;
        *(double*)((nint)player + 184) = 0d;
        *(double*)((nint)player + 192) = 0d;
        *(double*)((nint)player + 200) = 0d;
        *(int*)((nint)player + 208) = 0;
    }
    /// <summary>
    /// Clears only byte 94; every other field set by PlayerResetState keeps its value.
    /// </summary>
    internal static unsafe void PlayerPause(icv.player.PlayerBase* player) {
        *(sbyte*)((nint)player + 94) = 0;
    }
    /// <summary>
    /// Calls dsc with the double at offset 168 plus one; no bound is checked here. Example: 10 at
    /// offset 168 gives dsc(player, 11).
    /// </summary>
    internal static unsafe void PlayerStepForward(icv.player.PlayerBase* player) {
        dsc(player, *(double*)((nint)player + 168) + 1d);
    }
    /// <summary>
    /// Mirrors PlayerStepForward with one subtracted; reaching 9 from 10, or -1 from 0, is passed
    /// to dsc as is.
    /// </summary>
    internal static unsafe void PlayerStepBackward(icv.player.PlayerBase* player) {
        dsc(player, *(double*)((nint)player + 168) - 1d);
    }
    /// <summary>
    /// Does nothing unless byte 93 is non-zero. A negative time becomes 0, and it is stored at
    /// offset 104 only if the double at 112 minus it is at least the double at 120. Example: 5000
    /// at 112 and 1000 at 120 accept 3000 (gap 2000) but reject 4500 (gap 500). Right after
    /// PlayerResetState, 0 - 0 &lt; 1000, so every value is rejected.
    /// </summary>
    internal static unsafe void PlayerSetStartTime(icv.player.PlayerBase* player, double newStartTime) {
        if (*(byte*)((nint)player + 93) != 0) {
            double startTime = newStartTime < 0d ? 0d : newStartTime;
            if (!(*(double*)((nint)player + 112) - startTime < *(double*)((nint)player + 120))) {
                *(double*)((nint)player + 104) = startTime;
            }
        }
    }
    /// <summary>
    /// The parameter order (event, x, y, flags, userdata) matches an OpenCV mouse callback. A null
    /// userdata is ignored; otherwise it is taken as the player and all four values go to dsj.
    /// </summary>
    internal static unsafe void DoMouseCallback(int mouseEvent, int x, int y, int flags, void* userdata) {
        if (userdata != null) {
            dsj((icv.player.PlayerBase*)userdata, mouseEvent, x, y, flags);
        }
    }
    /// <summary>
    /// Skips boa when both pointers are the same, so a string assigned to itself is left alone.
    /// Offset 0 with count uint.MaxValue passes the whole of _Right.
    /// </summary>
    internal static unsafe std.dk* AssignString(std.dk* text, std.dk* _Right) {
        if (text != _Right) {
            boa(text, _Right, 0u, uint.MaxValue);
        }
        return text;
    }
    /// <summary>
    /// Unlike AssignString there is no self-check, and it returns whatever boa returns.
    /// </summary>
    internal static unsafe std.dk* AssignStringWhole(std.dk* text, std.dk* _Right) {
        return boa(text, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Empty body; neither pointer is touched.
    /// </summary>
    internal static unsafe void ReleaseIteratorProxy(std.jb* container, std.jc* proxy) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ContainersDiffer(std.jc* _Left, std.jc* _Right) {
        return false;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ContainersMatch(std.jc* _Left, std.jc* _Right) {
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorsCompatible(std.ja* first, std.ja* second) {
        return true;
    }
    /// <summary>
    /// Compares up to _Count bytes as unsigned values and returns -1 or 1 at the first difference,
    /// 0 if none differ or _Count is 0. Example: "ab" and "ac" with count 2 match at index 0 and
    /// return -1 at index 1. Because bytes are read unsigned, 0x80 ranks above 0x7F even though the
    /// pointers are sbyte.
    /// </summary>
    internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count) {
        for (uint index = 0u; index < _Count; index++) {
            byte left = *(byte*)(_First1 + index);
            byte right = *(byte*)(_First2 + index);
            if (left < right) {
                return -1;
            }
            if (left > right) {
                return 1;
            }
        }
        return 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ActionGetEnabled(icv.player_actions.ActionBase* action) {
        return *(byte*)((nint)action + 32) != 0;
    }
    internal static unsafe void ActionSetEnabled(icv.player_actions.ActionBase* action, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) {
        *(bool*)((nint)action + 32) = value;
    }
    /// <summary>
    /// Start time is the double at offset 40 and end time the double at offset 48; IsActionActive
    /// reads these same fields.
    /// </summary>
    internal static unsafe double ActionGetStartTime(icv.player_actions.ActionBase* action) {
        return *(double*)((nint)action + 40);
    }
    internal static unsafe void ActionSetStartTime(icv.player_actions.ActionBase* action, double value) {
        *(double*)((nint)action + 40) = value;
    }
    internal static unsafe double ActionGetEndTime(icv.player_actions.ActionBase* action) {
        return *(double*)((nint)action + 48);
    }
    internal static unsafe void ActionSetEndTime(icv.player_actions.ActionBase* action, double value) {
        *(double*)((nint)action + 48) = value;
    }
    internal static unsafe void PlayerChangeActionTime(icv.player.PlayerCV* player, icv.player_actions.ActionBase* action, double newStartTime, double newEndTime) {
        // Forwards both new times to duk with a final argument of true.
        duk(player, action, newStartTime, newEndTime, true);
    }
    /// <summary>
    /// Clears only the int at offset 328; the point is not read.
    /// </summary>
    internal static unsafe void PlayerCvOnMouseUp(icv.player.PlayerCV* player, cv.es* point) {
        *(int*)((nint)player + 328) = 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsActionActive(icv.player.PlayerCV* player, icv.player_actions.ActionBase* action) {
        // Uses the double at offset 152 of the player as the current time.
        return IsActionActive(player, action, *(double*)((nint)player + 152));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsActionActive(icv.player.PlayerCV* player, icv.player_actions.ActionBase* action, double currentTime) {
        double startTime = *(double*)((nint)action + 40);
        double endTime = *(double*)((nint)action + 48);
        if (*(byte*)((nint)player + 96) == 0) {
            return currentTime >= startTime && currentTime < endTime;
        }
        return currentTime >= startTime && currentTime <= endTime;
    }
    /// <summary>
    /// Reads the right string's length from offset 16. When the int at offset 20 is 16 or more its
    /// characters are reached through the pointer at offset 0; otherwise they sit directly at
    /// offset 0. duq then compares all of text (from 0 for its offset-16 length) with those
    /// characters.
    /// </summary>
    internal static unsafe int CompareStrings(std.dk* text, std.dk* _Right) {
        sbyte* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(sbyte**)_Right;
        } else {
            rightChars = (sbyte*)_Right;
        }
        return duq(text, 0u, (uint)(*(int*)((nint)text + 16)), rightChars, rightLength);
    }
    /// <summary>
    /// Returns other without reading or changing list.
    /// </summary>
    internal static unsafe std.la* ForwardActionList(std.la* list, std.la* other) {
        return other;
    }
    internal static unsafe std.adv* GetActionAllocator(std.adv* allocator) {
        return allocator;
    }
    /// <summary>
    /// Returns list unchanged; _Right is not read.
    /// </summary>
    internal static unsafe std.la* ConstructActionList(std.la* list, std.ky* _Right) {
        return list;
    }
    internal static unsafe std.ky* CopyActionAllocator(std.ky* allocator, std.ky* _Al) {
        return allocator;
    }
    internal static unsafe std.adx* GetActionWrapAllocator(std.adx* allocator) {
        return allocator;
    }
    /// <summary>
    /// Frees the pointer array with delete; _Count is not read.
    /// </summary>
    internal static unsafe void DeallocateActions(std.adx* allocator, icv.player_actions.ActionBase** _Ptr, uint _Count) {
        delete((void*)_Ptr);
    }
    internal static unsafe std.ky* ForwardActionAllocator(std.ky* allocator, std.ky* other) {
        return other;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ky* AssignActionAllocator(std.ky* allocator, std.ky* other) {
        return allocator;
    }
    internal static unsafe void DeallocateActionsWrapped(std.adv* allocator, icv.player_actions.ActionBase** _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    internal static unsafe icv.player_actions.ActionBase** AllocateActions(std.adx* allocator, uint _Count) {
        void* memory = null;
        if (_Count != 0u) {
            if (_Count <= 1073741823u) {
                memory = @new(_Count << 2);
            }
            if (memory == null) {
                euf();
                return null;
            }
        }
        return (icv.player_actions.ActionBase**)memory;
    }
    /// <summary>
    /// Returns the limit AllocateActions checks against; the allocator is not read.
    /// </summary>
    internal static unsafe uint GetMaxActionCount(std.adx* allocator) {
        return 1073741823u;
    }
    /// <summary>
    /// Same sizing, limit and failure path as AllocateActions.
    /// </summary>
    internal static unsafe icv.player_actions.ActionBase** AllocateActionsWrapped(std.adv* allocator, uint _Count) {
        void* memory = null;
        if (_Count != 0u) {
            if (_Count <= 1073741823u) {
                memory = @new(_Count << 2);
            }
            if (memory == null) {
                euf();
                return null;
            }
        }
        return (icv.player_actions.ActionBase**)memory;
    }
    internal static unsafe uint GetMaxActionCountWrapped(std.adv* _Al) {
        return 1073741823u;
    }
    internal static unsafe uint GetMaxActionCountOfAllocator(std.adv* allocator) {
        return 1073741823u;
    }
}
