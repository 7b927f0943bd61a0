internal partial class Module1
{
    internal static unsafe std.afs* MakeIterator(std.afs* self, std.agc* _Pnode, std.agb* _Plist)
    {
        *(std.agc**)self = _Pnode;
        return self;
    }

    internal static unsafe std.afw* MakeIterator(std.afw* self, std.age* _Pnode, std.agf* _Plist)
    {
        *(std.age**)self = _Pnode;
        return self;
    }

    internal static unsafe uint* Move(uint* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ack* InitTree(std.ack* self, std.acl* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)czi((std.aco*)self);
        return self;
    }

    internal static unsafe std.acz* ConstructAllocator(std.acz* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.adi* self, std.acn* _Ptr, uint count)
    {
        // The count is ignored; the whole block is freed in one call.
        delete((void*)_Ptr);
    }

    internal static unsafe void Deallocate(std.acr* self, std.ef* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ada* ConstructAllocator(std.ada* self)
    {
        return self;
    }

    internal static unsafe void FreeNode(std.afu* self, std.age* _Pnode)
    {
        // The pair's int comes first, so its string lies 4 bytes further, at offset 12 in the
        // node.
        std.afn* value = (std.afn*)((nint)_Pnode + 8);
        // The string is destroyed before the node memory is freed. Reversing these two calls would
        // read freed memory.
        glj((DjString*)((nint)value + 4));
        delete((void*)_Pnode);
    }

    internal static unsafe std.age* BuyHeadNode(std.afy* self)
    {
        // Null is passed for both link arguments when the head node is created.
        return czb(self, null, null);
    }

    internal static unsafe std.agg* GetAllocator(std.afy* self, std.agg* result)
    {
        return result;
    }

    /// <summary>
    /// The count is ignored here too, so callers may pass any value.
    /// </summary>
    internal static unsafe void Deallocate(std.agg* self, std.age* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.agf* InitList(std.agf* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe std.age** NextNode(std.age* _Pnode)
    {
        // The next link is the node's first word. PrevNode reads the word at offset 4, and
        // NodeValue starts at offset 8.
        return (std.age**)_Pnode;
    }

    internal static unsafe std.age** PrevNode(std.age* _Pnode)
    {
        return (std.age**)((nint)_Pnode + 4);
    }

    internal static unsafe void FreeNode(std.afv* self, std.agc* _Pnode)
    {
        // The font attribute at offset 8 is torn down with flag 0, so ddh is not asked to free it.
        // The node block itself is freed on the next line.
        ddh((IAnalysisManager.SysFontAttrib*)((nint)_Pnode + 8), 0u);
        delete((void*)_Pnode);
    }

    internal static unsafe std.agc* BuyHeadNode(std.aga* self)
    {
        return czf(self, null, null);
    }

    internal static unsafe std.agh* GetAllocator(std.aga* self, std.agh* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.agh* self, std.agc* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.agb* InitList(std.agb* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe std.agc** PrevNode(std.agc* _Pnode)
    {
        return (std.agc**)((nint)_Pnode + 4);
    }

    internal static unsafe std.aft* MakeIterator(std.aft* self, std.agc* _Pnode, std.agb* _Plist)
    {
        *(std.agc**)self = _Pnode;
        return self;
    }

    internal static unsafe std.afi* MakeIterator(std.afi* self, std.age* _Pnode, std.agf* _Plist)
    {
        *(std.age**)self = _Pnode;
        return self;
    }

    internal static unsafe std.aco* InitTree(std.aco* self, std.acl* allocator)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)czi(self);
        return self;
    }

    internal static unsafe std.adi* ConstructAllocator(std.adi* self)
    {
        return self;
    }

    internal static unsafe sbyte* NodeKey(std.acn* _Pnode)
    {
        // In the 20-byte acn node the byte at offset 12 is the key. The uint that CopyNode reads
        // sits at offset 16, the last 4 bytes of the node.
        return (sbyte*)((nint)_Pnode + 12);
    }

    internal static unsafe std.agg* ConstructAllocator(std.agg* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.agi* self, std.age* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The value starts right after the two 4-byte links.
    /// </summary>
    internal static unsafe std.afn* NodeValue(std.age* _Pnode)
    {
        return (std.afn*)((nint)_Pnode + 8);
    }

    internal static unsafe std.agh* ConstructAllocator(std.agh* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.agj* self, std.agc* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.acp* InitList(std.acp* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe std.age* Allocate(std.agg* self, uint _Count)
    {
        // A zero count returns null without calling @new. Null also comes back after gky on an
        // oversize count or a failed @new, so only the count tells the two cases apart.
        void* memory = null;
        if (_Count != 0u)
        {
            // 268435455 is the largest count whose 16-byte size still fits in a uint (268435455 *
            // 16 = 4294967280). One more would wrap the multiplication below and request a far
            // smaller block.
            if (_Count > 268435455u)
            {
                gky();
                return null;
            }
            // The bound check above guarantees this product stays below 2^32.
            memory = @new(_Count * 16u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.age*)memory;
    }

    internal static unsafe std.agi* ConstructAllocator(std.agi* self)
    {
        return self;
    }

    internal static unsafe std.agc* Allocate(std.agh* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // 134217727 * 32 = 4294967264. This is the largest count whose 32-byte size fits in a
            // uint, so the product below cannot wrap.
            if (_Count > 134217727u)
            {
                gky();
                return null;
            }
            // Safe from wrap because of the 134217727 check.
            memory = @new(_Count * 32u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.agc*)memory;
    }

    internal static unsafe std.agj* ConstructAllocator(std.agj* self)
    {
        return self;
    }

    internal static unsafe std.acn* Allocate(std.acz* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // 214748364 * 20 = 4294967280. At 214748365 the 20-byte product would pass 0xFFFFFFFF
            // and wrap.
            if (_Count > 214748364u)
            {
                gky();
                return null;
            }
            // Cannot wrap, since _Count is at most 214748364.
            memory = @new(_Count * 20u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.acn*)memory;
    }

    internal static unsafe std.age* Allocate(std.agi* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 16-byte bound as the other age allocators.
            if (_Count > 268435455u)
            {
                gky();
                return null;
            }
            memory = @new(_Count * 16u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.age*)memory;
    }

    internal static unsafe std.agc* Allocate(std.agj* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 32-byte bound as the other agc allocators.
            if (_Count > 134217727u)
            {
                gky();
                return null;
            }
            memory = @new(_Count * 32u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.agc*)memory;
    }

    internal static unsafe std.acn* Allocate(std.adi* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 20-byte bound as the other acn allocators.
            if (_Count > 214748364u)
            {
                gky();
                return null;
            }
            memory = @new(_Count * 20u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.acn*)memory;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEquals(std.ef* _Left, sbyte* _Right)
    {
        // CompareToCString yields 0 only for matching strings. Any other value, negative or positive, means
        // they differ.
        return CompareToCString(_Left, _Right) == 0;
    }

    internal static unsafe std.afn* ConstructPair(std.afn* self, std.afm* _Right)
    {
        *(int*)self = *(int*)_Right;
        gli((DjString*)((nint)self + 4), (DjString*)((nint)_Right + 4));
        return self;
    }

    internal static unsafe std.ef* Move(std.ef* _Val)
    {
        return _Val;
    }

    internal static unsafe uint* Forward(uint* _Arg)
    {
        return _Arg;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.acz* _Left, std.acz* _Right)
    {
        // Allocators of this kind hold no state, so two instances never differ. Memory from one
        // may be released through another.
        return false;
    }

    internal static unsafe uint* AddressOf(uint* _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.acz* self, uint* _Ptr)
    {
    }

    internal static unsafe IAnalysisManager.SysFontAttrib* AddressOf(IAnalysisManager.SysFontAttrib* _Val)
    {
        return _Val;
    }

    internal static unsafe std.acn** AddressOf(std.acn** _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.acz* self, std.acn** _Ptr)
    {
    }

    internal static unsafe void DestroyRange(std.ef* _First, std.ef* _Last, std.ada* _Al)
    {
        std.ef* current = _First;
        // Elements are 24 bytes apart, so _Last must equal _First plus a multiple of 24 or the
        // loop steps past it. Equal pointers form an empty range and nothing is destroyed.
        while ((nint)current != (nint)_Last)
        {
            cfj(current, true, 0u);
            current = (std.ef*)((nint)current + 24);
        }
    }

    internal static unsafe std.age** AddressOf(std.age** _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.agg* self, std.age** _Ptr)
    {
    }

    internal static unsafe std.agc** AddressOf(std.agc** _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.agh* self, std.agc** _Ptr)
    {
    }

    internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
    {
        // A temporary keeps the left value while it is overwritten. When both pointers address the
        // same byte, the value is left unchanged.
        sbyte saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe std.afn* AddressOf(std.afn* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the string part of the pair needs teardown; the int at offset 0 has none.
    /// </summary>
    internal static unsafe void Destroy(std.agg* self, std.afn* _Ptr)
    {
        glj((DjString*)((nint)_Ptr + 4));
    }

    internal static unsafe IAnalysisManager.SysFontAttrib* Move(IAnalysisManager.SysFontAttrib* _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.agh* self, IAnalysisManager.SysFontAttrib* _Ptr)
    {
        // Flag 0 tears the attribute down without freeing its storage. The storage belongs to the
        // node.
        ddh(_Ptr, 0u);
    }

    internal static unsafe void Construct(std.agg* self, std.age** _Ptr, std.age** value)
    {
        // The flag is set only after the copy. If the write throws, the finally runs the
        // two-argument delete on the slot; on normal completion nothing is undone. A null slot
        // skips the write yet still counts as constructed.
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.agh* self, std.agc** _Ptr, std.agc** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.acz* self, std.acn** _Ptr, std.acn** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.age* Allocate(uint _Count, std.age* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 268435455u)
            {
                gky();
                return null;
            }
            memory = @new(_Count * 16u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.age*)memory;
    }

    internal static unsafe std.agc* Allocate(uint _Count, std.agc* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 134217727u)
            {
                gky();
                return null;
            }
            memory = @new(_Count * 32u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.agc*)memory;
    }

    internal static unsafe std.acn* Allocate(uint _Count, std.acn* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 214748364u)
            {
                gky();
                return null;
            }
            memory = @new(_Count * 20u);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (std.acn*)memory;
    }

    internal static unsafe void Init(std.acc* self, std._Nil nil)
    {
    }

    internal static unsafe std.ux* InitBase(std.ux* self)
    {
        dbg((std.acq*)self);
        return self;
    }

    internal static unsafe std.age* GetNode(std.afi* self)
    {
        return *(std.age**)self;
    }

    /// <summary>
    /// Must stay equal to the bound checked in the 16-byte Allocate overloads. A larger value would
    /// let callers request counts that Allocate rejects.
    /// </summary>
    internal static unsafe uint MaxSize(std.afp* self)
    {
        return 268435455u;
    }

    internal static unsafe uint MaxSize(std.agg* self)
    {
        return 268435455u;
    }

    internal static unsafe uint TraitsMaxSize(std.agi* _Al)
    {
        return 268435455u;
    }

    internal static unsafe uint MaxSize(std.agi* self)
    {
        return 268435455u;
    }

    internal static unsafe int* Forward(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe DjString* Forward(DjString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.afm* ConstructPair(std.afm* self, int* _Val1, DjString* _Val2)
    {
        *(int*)self = *_Val1;
        gli((DjString*)((nint)self + 4), _Val2);
        return self;
    }

    internal static unsafe std.afn* Forward(std.afn* _Arg)
    {
        return _Arg;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.acz* _Left, std.acz* _Right)
    {
        // Always true, matching NotEqual for the same allocator type.
        return true;
    }

    internal static unsafe void TraitsDestroy(std.adi* _Al, uint* _Ptr)
    {
    }

    internal static unsafe void TraitsDestroy(std.adi* _Al, std.acn** _Ptr)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ef* first, std.ef* last)
    {
        // This tag selects the overload that destroys each element in turn.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(std.ef* _First, std.ef* _Last, std.ada* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
        // Same 24-byte stride and exact-end rule as the three-argument overload.
        while ((nint)_First != (nint)_Last)
        {
            cfj(_First, true, 0u);
            _First = (std.ef*)((nint)_First + 24);
        }
    }

    internal static unsafe void TraitsDestroy(std.agi* _Al, std.age** _Ptr)
    {
    }

    internal static unsafe void TraitsDestroy(std.agj* _Al, std.agc** _Ptr)
    {
    }

    internal static unsafe sbyte* Forward(sbyte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void TraitsDestroy(std.agi* _Al, std.afn* _Ptr)
    {
        glj((DjString*)((nint)_Ptr + 4));
    }

    internal static unsafe void TraitsDestroy(std.agj* _Al, IAnalysisManager.SysFontAttrib* _Ptr)
    {
        ddh(_Ptr, 0u);
    }

    internal static unsafe std.age** Forward(std.age** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.agi* _Al, std.age** _Ptr, std.age** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.agc** Forward(std.agc** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.agj* _Al, std.agc** _Ptr, std.agc** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.acn** Forward(std.acn** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void TraitsConstruct(std.adi* _Al, std.acn** _Ptr, std.acn** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Must match the 20-byte bound checked in the acn Allocate overloads.
    /// </summary>
    internal static unsafe uint MaxSize(std.acc* self)
    {
        return 214748364u;
    }

    internal static unsafe uint MaxSize(std.acz* self)
    {
        return 214748364u;
    }

    internal static unsafe uint TraitsMaxSize(std.adi* _Al)
    {
        return 214748364u;
    }

    internal static unsafe uint MaxSize(std.adi* self)
    {
        return 214748364u;
    }

    internal static unsafe void Construct(std.agg* self, std.afn* _Ptr, std.afn* value)
    {
        // The int is written before gli copies the string. If gli throws, the int is already in
        // place when the finally runs.
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
                gli((DjString*)((nint)_Ptr + 4), (DjString*)((nint)value + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.acn* BuyNode(std.acc* self, std._Nil nil, uint* _Val)
    {
        return ddj((std.ack*)self, _Val);
    }

    internal static unsafe std.ux* Forward(std.ux* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* Forward(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ux* Move(std.ux* _Arg)
    {
        return _Arg;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.adi* left, std.adi* right)
    {
        // Stateless allocator, so any two compare equal.
        return true;
    }

    internal static unsafe std.acn* CopyNode(std.acc* self, std.acn* _Rootnode, std.uw copyTag, std.uv firstTag, std.uv secondTag, int unused)
    {
        // Only the uint at offset 16 of the source node is passed on. The tags and the int
        // argument are ignored.
        return ddk((std.ack*)self, (uint*)((nint)_Rootnode + 16));
    }

    internal static unsafe void Destroy(std.adi* self, uint* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.adi* self, std.acn** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.ada* self, std.ef* _Ptr)
    {
        // cfj is passed true and 0. The element's own memory is not freed here; DestroyRange
        // relies on that when it walks an array.
        cfj(_Ptr, true, 0u);
    }

    internal static unsafe void Destroy(std.agi* self, std.age** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.agj* self, std.agc** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.agi* self, std.afn* _Ptr)
    {
        glj((DjString*)((nint)_Ptr + 4));
    }

    internal static unsafe void Destroy(std.agj* self, IAnalysisManager.SysFontAttrib* _Ptr)
    {
        ddh(_Ptr, 0u);
    }

    internal static unsafe void Construct(std.agi* self, std.age** _Ptr, std.age** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.agj* self, std.agc** _Ptr, std.agc** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.adi* self, std.acn** _Ptr, std.acn** value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void* DeletingDestructor(std.afn* self, uint flags)
    {
        glj((DjString*)((nint)self + 4));
        // Only bit 0 of flags decides whether the memory is released, and the string is destroyed
        // either way. When bit 0 is set, the returned pointer no longer refers to live memory.
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void TraitsConstruct(std.agi* _Al, std.afn* _Ptr, std.afn* value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
                gli((DjString*)((nint)_Ptr + 4), (DjString*)((nint)value + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void TraitsDestroy(std.acr* _Al, std.ef* _Ptr)
    {
        cfj(_Ptr, true, 0u);
    }

    internal static unsafe void FreeNode(std.ack* self, std.acn* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe void Construct(std.agi* self, std.afn* _Ptr, std.afn* value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
                gli((DjString*)((nint)_Ptr + 4), (DjString*)((nint)value + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.acz* self, uint* _Ptr, uint* value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe uint* ForwardValue(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructValue(std.acz* self, uint* _Ptr, uint* value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Destroy(std.acr* self, std.ef* _Ptr)
    {
        cfj(_Ptr, true, 0u);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.afn* ConstructPair(std.afn* self, std.afn* source)
    {
        *(int*)self = *(int*)source;
        gli((DjString*)((nint)self + 4), (DjString*)((nint)source + 4));
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.ef* self, uint flags)
    {
        cfj(self, true, 0u);
        // cfj always runs, and bit 0 alone decides whether the block is also freed. Other flag
        // bits have no effect.
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void TraitsConstruct(std.adi* _Al, uint* _Ptr, uint* value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void TraitsConstructValue(std.adi* _Al, uint* _Ptr, uint* value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.adi* self, uint* _Ptr, uint* value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ConstructValue(std.adi* self, uint* _Ptr, uint* value)
    {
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
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Page data arrives here and is ignored. Nothing is stored, released or passed on.
    /// </summary>
    internal static unsafe void ReceivePageData(
        IXVEVO.Interop.AnalysisCallbackII* callback,
        IAnalysisTicket* ticket,
        IPageData* pageData )
    {
    }

    /// <summary>
    /// Page text is ignored in the same way as page data.
    /// </summary>
    internal static unsafe void ReceivePageText(
        IXVEVO.Interop.AnalysisCallbackII* callback,
        IAnalysisTicket* ticket,
        IPageData* pageData )
    {
    }

    /// <summary>
    /// Progress and thumbnail are ignored along with the page data.
    /// </summary>
    internal static unsafe void ReceiveFilterInfo(
        IXVEVO.Interop.AnalysisCallbackII* callback,
        IAnalysisTicket* ticket,
        IPageData* pageData,
        uint snapshotGenerationProgress,
        IThumbnail* thumbnail )
    {
    }

    internal static IXVEVO.Interop.ExtractResult ConvertExtractTypeCode(IDocumentGenerator.Result extractTypeCode)
    {
        // Any code not named in the switch keeps this initial value and is therefore returned as
        // ResultSucceeded.
        IXVEVO.Interop.ExtractResult result = IXVEVO.Interop.ExtractResult.ResultSucceeded;

        switch ( extractTypeCode )
        {
        case IDocumentGenerator.Result.ResultGenericError:
            result = IXVEVO.Interop.ExtractResult.ResultGenericError;
            break;
        case IDocumentGenerator.Result.ResultWritePermissionDenied:
            result = IXVEVO.Interop.ExtractResult.ResultWritePermissionDenied;
            break;
        case IDocumentGenerator.Result.ResultPathNotExist:
            result = IXVEVO.Interop.ExtractResult.ResultPathNotExist;
            break;
        case IDocumentGenerator.Result.ResultFileNotSaved:
            result = IXVEVO.Interop.ExtractResult.ResultFileNotSaved;
            break;
        case IDocumentGenerator.Result.ResultFileNotReadable:
            result = IXVEVO.Interop.ExtractResult.ResultFileNotReadable;
            break;
        case IDocumentGenerator.Result.ResultFileNotFound:
            result = IXVEVO.Interop.ExtractResult.ResultFileNotFound;
            break;
        case IDocumentGenerator.Result.ResultNotEnoughMemory:
            result = IXVEVO.Interop.ExtractResult.ResultNotEnoughMemory;
            break;
        case IDocumentGenerator.Result.ResultExtractPagesNotAllowed:
            result = IXVEVO.Interop.ExtractResult.ResultExtractPagesNotAllowed;
            break;
        case IDocumentGenerator.Result.ResultUnsupportedOutput:
            result = IXVEVO.Interop.ExtractResult.ResultUnsupportedOutput;
            break;
        case IDocumentGenerator.Result.ResultCanceled:
            result = IXVEVO.Interop.ExtractResult.ResultCanceled;
            break;
        case IDocumentGenerator.Result.ResultSucceeded:
            result = IXVEVO.Interop.ExtractResult.ResultSucceeded;
            break;
        }
        return result;
    }

    internal static unsafe std.ahu* CopyIterator(std.aho* self, std.ahu* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.ahv* CopyIterator(std.ahp* self, std.ahv* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe DjString* Dereference(std.ahu* self)
    {
        // The iterator's first word holds the node address as a 32-bit int. The value sits 8 bytes
        // in, after the next and previous links, so this read depends on 4-byte pointers.
        return (DjString*)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ahw* self, std.ahw* _Right)
    {
        // Iterators compare by node address alone, so two iterators on different lists are equal
        // only if they point at the same node.
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe IAnalyzer** Dereference(std.ahv* self)
    {
        // Same layout as the string list: node address in the iterator's first word, value at
        // offset 8.
        return (IAnalyzer**)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.ahx* self, std.ahx* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static unsafe void FreeHead(std.ahy* self)
    {
        // The head node address sits in the first word as a 32-bit int and is freed directly.
        // Element nodes must already be gone.
        delete((void*)*(int*)self);
    }

    internal static unsafe void FreeHead(std.ahz* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void DestroyList(std.aho* self)
    {
        // diu receives the whole list object. Its head is not freed here.
        diu(self);
    }

    internal static unsafe void FreeHead(std.aia* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.aic** NextNode(std.aic* _Pnode)
    {
        return (std.aic**)_Pnode;
    }

    internal static unsafe void DestroyList(std.ahp* self)
    {
        dix(self);
    }

    internal static unsafe void FreeHead(std.aid* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe std.aif** NextNode(std.aif* _Pnode)
    {
        return (std.aif**)_Pnode;
    }

    internal static unsafe std.ahu* MakeIterator(std.ahu* self, std.aic* _Pnode, std.aib* _Plist)
    {
        *(std.aic**)self = _Pnode;
        return self;
    }

    internal static unsafe DjString* Dereference(std.ahw* self)
    {
        return (DjString*)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.ahw* self, std.ahw* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe std.ahv* MakeIterator(std.ahv* self, std.aif* _Pnode, std.aie* _Plist)
    {
        *(std.aif**)self = _Pnode;
        return self;
    }

    internal static unsafe IAnalyzer** Dereference(std.ahx* self)
    {
        return (IAnalyzer**)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.ahx* self, std.ahx* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe uint* Allocate(std.afc* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // 1073741823 << 2 = 4294967292. This is the largest count of 4-byte elements whose
            // byte size fits in a uint.
            if (_Count > 1073741823u)
            {
                gky();
                return null;
            }
            // << 2 multiplies by 4, the size of each uint, and cannot wrap after the bound check.
            memory = @new(_Count << 2);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (uint*)memory;
    }

    /// <summary>
    /// Must match the 1073741823 bound checked in the uint Allocate overloads.
    /// </summary>
    internal static unsafe uint MaxSize(std.aeq* self)
    {
        return 1073741823u;
    }

    internal static unsafe void FreeNode(std.aia* self, std.aic* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe DjString* NodeValue(std.aic* _Pnode)
    {
        // String value at offset 8, after the next and previous links.
        return (DjString*)((nint)_Pnode + 8);
    }

    internal static unsafe void FreeNode(std.aid* self, std.aif* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe IAnalyzer** NodeValue(std.aif* _Pnode)
    {
        // The analyzer pointer is stored at offset 8, after the two links.
        return (IAnalyzer**)((nint)_Pnode + 8);
    }

    internal static unsafe std.ahw* MakeIterator(std.ahw* self, std.aic* _Pnode, std.aib* _Plist)
    {
        *(std.aic**)self = _Pnode;
        return self;
    }

    internal static unsafe std.ahx* MakeIterator(std.ahx* self, std.aif* _Pnode, std.aie* _Plist)
    {
        *(std.aif**)self = _Pnode;
        return self;
    }

    internal static unsafe uint MaxSize(std.afc* self)
    {
        return 1073741823u;
    }

    internal static unsafe uint* Allocate(std.acl* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 4-byte element bound as the afc allocator.
            if (_Count > 1073741823u)
            {
                gky();
                return null;
            }
            memory = @new(_Count << 2);
            if (memory == null)
            {
                gky();
                return null;
            }
        }
        return (uint*)memory;
    }

    internal static unsafe void FreeNode(std.ahy* self, std.aic* _Pnode)
    {
        // The string value at offset 8 must be destroyed before its node is deleted.
        glj((DjString*)((nint)_Pnode + 8));
        delete((void*)_Pnode);
    }

    internal static unsafe std.aih* GetAllocator(std.aia* self, std.aih* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.aih* self, std.aic* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.aic** PrevNode(std.aic* _Pnode)
    {
        return (std.aic**)((nint)_Pnode + 4);
    }

    internal static unsafe void FreeNode(std.ahz* self, std.aif* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.aii* GetAllocator(std.aid* self, std.aii* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.aii* self, std.aif* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.aif** PrevNode(std.aif* _Pnode)
    {
        return (std.aif**)((nint)_Pnode + 4);
    }
}
