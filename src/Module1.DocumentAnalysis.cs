internal partial class Module1
{
    /// <summary>
    /// The iterator is just the node address written into its first word. _Plist is not read, so
    /// nothing ties the iterator to the list it came from.
    /// </summary>
    internal static unsafe std.FontListConstIterator* MakeIterator(std.FontListConstIterator* self, std.FontListNode* _Pnode, std.FontListReference* _Plist)
    {
        *(std.FontListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// This works the same way as the FontList overload. Only _Pnode is stored, and the
    /// AuxListReference argument is ignored.
    /// </summary>
    internal static unsafe std.AuxListIterator* MakeIterator(std.AuxListIterator* self, std.AuxListNode* _Pnode, std.AuxListReference* _Plist)
    {
        *(std.AuxListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Nothing is moved. The same pointer comes back, so the caller's uint stays readable and
    /// unchanged afterwards.
    /// </summary>
    internal static unsafe uint* Move(uint* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Both 4-byte words at offsets 0 and 4 are zeroed, so the object holds no stale values while
    /// BuyTreeHeadNode runs on it. The new head node's address is then written back into the first
    /// word. The int cast assumes 4-byte pointers, which matches the 4-byte offsets used throughout
    /// this file. _Al is never read.
    /// </summary>
    internal static unsafe std.UIntTreeStorage* InitTree(std.UIntTreeStorage* self, std.UIntWrapAllocator* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)BuyTreeHeadNode((std.UIntTreeNodes*)self);
        return self;
    }

    /// <summary>
    /// The node allocators carry no state, so construction only hands back the same address.
    /// </summary>
    internal static unsafe std.UIntTreeNodeAllocator* ConstructAllocator(std.UIntTreeNodeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// count is not read. The node block is released with a single delete, whatever count was
    /// passed.
    /// </summary>
    internal static unsafe void Deallocate(std.UIntTreeNodeWrapAllocator* self, std.UIntTreeNode* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Only memory is released here. Clearing the string's contents is a separate step, done by the
    /// Destroy overloads that call TidyString.
    /// </summary>
    internal static unsafe void Deallocate(std.StringWrapAllocator* self, std.NarrowString* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.StringAllocator* ConstructAllocator(std.StringAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// The IdStringPair sits at node+8 and its DjString at pair+4, which is node+12. The string is
    /// torn down first because after delete(_Pnode) it can no longer be reached. The int at pair+0
    /// needs no teardown.
    /// </summary>
    internal static unsafe void FreeNode(std.AuxListValue* self, std.AuxListNode* _Pnode)
    {
        std.IdStringPair* value = (std.IdStringPair*)((nint)_Pnode + 8);
        DestroyDjString((DjString*)((nint)value + 4));
        delete(_Pnode);
    }

    internal static unsafe std.AuxListNode* BuyHeadNode(std.AuxListNodes* self)
    {
        // Null is passed for both link arguments when the head node is created.
        return BuyListNode(self, null, null);
    }

    /// <summary>
    /// Nothing is copied from self. Since the allocator has no state, the caller's result buffer is
    /// returned as it was.
    /// </summary>
    internal static unsafe std.AuxListNodeAllocator* GetAllocator(std.AuxListNodes* self, std.AuxListNodeAllocator* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.AuxListNodeAllocator* self, std.AuxListNode* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Both words are cleared and no head node is bought, unlike InitTree. The list starts with a
    /// null node pointer at offset 0 and zero in the word at offset 4.
    /// </summary>
    internal static unsafe std.AuxListReference* InitList(std.AuxListReference* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The next link is the node's first word, so the node address doubles as the link's address.
    /// Returning a pointer to the link lets callers write it as well as read it.
    /// </summary>
    internal static unsafe std.AuxListNode** NextNode(std.AuxListNode* _Pnode)
    {
        return (std.AuxListNode**)_Pnode;
    }

    /// <summary>
    /// The node layout is next at +0, prev at +4 and value at +8, matching NodeValue and the
    /// offsets FreeNode uses.
    /// </summary>
    internal static unsafe std.AuxListNode** PrevNode(std.AuxListNode* _Pnode)
    {
        return (std.AuxListNode**)((nint)_Pnode + 4);
    }

    internal static unsafe void FreeNode(std.FontListValue* self, std.FontListNode* _Pnode)
    {
        // The font attribute at offset 8 is torn down with flag 0, so DeletingDestructor is not asked to free it.
        // The node block itself is freed on the next line.
        DeletingDestructor((IAnalysisManager.SysFontAttrib*)((nint)_Pnode + 8), 0u);
        delete(_Pnode);
    }

    internal static unsafe std.FontListNode* BuyHeadNode(std.FontListNodes* self)
    {
        return BuyListNode(self, null, null);
    }

    internal static unsafe std.FontListNodeAllocator* GetAllocator(std.FontListNodes* self, std.FontListNodeAllocator* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.FontListNodeAllocator* self, std.FontListNode* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// This matches the AuxList InitList: zero at offsets 0 and 4, with no head node allocated.
    /// </summary>
    internal static unsafe std.FontListReference* InitList(std.FontListReference* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// FontList nodes use the same link layout as the other lists here, with prev in the second
    /// 4-byte word.
    /// </summary>
    internal static unsafe std.FontListNode** PrevNode(std.FontListNode* _Pnode)
    {
        return (std.FontListNode**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// The unchecked iterator has the same one-word layout as the const iterator: only the node
    /// address is kept.
    /// </summary>
    internal static unsafe std.FontListUncheckedIterator* MakeIterator(std.FontListUncheckedIterator* self, std.FontListNode* _Pnode, std.FontListReference* _Plist)
    {
        *(std.FontListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// This is the AuxList counterpart of the unchecked FontList MakeIterator. _Plist is ignored.
    /// </summary>
    internal static unsafe std.AuxListUncheckedIterator* MakeIterator(std.AuxListUncheckedIterator* self, std.AuxListNode* _Pnode, std.AuxListReference* _Plist)
    {
        *(std.AuxListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// The steps are the same as the UIntTreeStorage overload. No cast is needed because
    /// BuyTreeHeadNode already takes UIntTreeNodes. allocator is not read.
    /// </summary>
    internal static unsafe std.UIntTreeNodes* InitTree(std.UIntTreeNodes* self, std.UIntWrapAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)BuyTreeHeadNode(self);
        return self;
    }

    internal static unsafe std.UIntTreeNodeWrapAllocator* ConstructAllocator(std.UIntTreeNodeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe sbyte* NodeKey(std.UIntTreeNode* _Pnode)
    {
        // In the 20-byte UIntTreeNode the byte at offset 12 is the key. The uint that CopyNode reads
        // sits at offset 16, the last 4 bytes of the node.
        return (sbyte*)((nint)_Pnode + 12);
    }

    internal static unsafe std.AuxListNodeAllocator* ConstructAllocator(std.AuxListNodeAllocator* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.AuxListNodeWrapAllocator* self, std.AuxListNode* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The pair starts after the two 4-byte links. That leaves 8 bytes of the 16-byte node that
    /// Allocate reserves: a 4-byte int and then the DjString at node+12.
    /// </summary>
    internal static unsafe std.IdStringPair* NodeValue(std.AuxListNode* _Pnode)
    {
        return (std.IdStringPair*)((nint)_Pnode + 8);
    }

    internal static unsafe std.FontListNodeAllocator* ConstructAllocator(std.FontListNodeAllocator* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.FontListNodeWrapAllocator* self, std.FontListNode* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.UIntTreeReference* InitList(std.UIntTreeReference* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// AuxListNode blocks are 16 bytes each, so the requested byte size is _Count * 16.
    /// </summary>
    internal static unsafe std.AuxListNode* Allocate(std.AuxListNodeAllocator* self, uint _Count)
    {
        // A zero count returns null without calling @new. Null also comes back after ThrowBadAlloc on an
        // oversize count or a failed @new, so only the count tells the two cases apart.
        void* memory = null;
        if (_Count != 0u)
        {
            // 268435455 is the largest count whose byte size fits in 32 bits: 268435455 * 16 =
            // 4294967280. One more gives 4294967296, which would wrap to 0 in uint arithmetic.
            if (_Count > 268435455u)
            {
                ThrowBadAlloc();
                return null;
            }
            // After the bound check this product cannot overflow. For example, _Count 3 asks @new
            // for 48 bytes.
            memory = @new(_Count * 16u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.AuxListNode*)memory;
    }

    internal static unsafe std.AuxListNodeWrapAllocator* ConstructAllocator(std.AuxListNodeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.FontListNode* Allocate(std.FontListNodeAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // 134217727 * 32 = 4294967264 still fits in a uint. 134217728 * 32 would wrap to 0.
            if (_Count > 134217727u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 32u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.FontListNode*)memory;
    }

    internal static unsafe std.FontListNodeWrapAllocator* ConstructAllocator(std.FontListNodeWrapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// UIntTreeNode blocks take 20 bytes each, matching the key at +12 and the uint at +16 that
    /// NodeKey and CopyNode read.
    /// </summary>
    internal static unsafe std.UIntTreeNode* Allocate(std.UIntTreeNodeAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // 214748364 * 20 = 4294967280 fits. 214748365 * 20 = 4294967300 exceeds 4294967295 and
            // would wrap.
            if (_Count > 214748364u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 20u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.UIntTreeNode*)memory;
    }

    /// <summary>
    /// self only selects this overload and is never read. The result is the same as the plain
    /// AuxListNodeAllocator overload for the same count.
    /// </summary>
    internal static unsafe std.AuxListNode* Allocate(std.AuxListNodeWrapAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 16-byte bound as the other AuxListNode allocators.
            if (_Count > 268435455u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 16u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.AuxListNode*)memory;
    }

    /// <summary>
    /// self is not read. The behaviour for zero, oversize and failed requests is identical to the
    /// non-wrap FontListNode allocator.
    /// </summary>
    internal static unsafe std.FontListNode* Allocate(std.FontListNodeWrapAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 32-byte bound as the other FontListNode allocators.
            if (_Count > 134217727u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 32u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.FontListNode*)memory;
    }

    /// <summary>
    /// self is not read. A count of 2, for example, requests 40 bytes.
    /// </summary>
    internal static unsafe std.UIntTreeNode* Allocate(std.UIntTreeNodeWrapAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 20-byte bound as the other UIntTreeNode allocators.
            if (_Count > 214748364u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 20u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.UIntTreeNode*)memory;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEquals(std.NarrowString* _Left, sbyte* _Right)
    {
        // CompareToCString yields 0 only for matching strings. Any other value, negative or positive, means
        // they differ.
        return CompareToCString(_Left, _Right) == 0;
    }

    /// <summary>
    /// The 4-byte id is copied as a plain int. CopyDjString then fills the DjString at +4 from the
    /// source's DjString at +4. The return value is self, so calls can be chained.
    /// </summary>
    internal static unsafe std.IdStringPair* ConstructPair(std.IdStringPair* self, std.IdStringPairSource* _Right)
    {
        *(int*)self = *(int*)_Right;
        CopyDjString((DjString*)((nint)self + 4), (DjString*)((nint)_Right + 4));
        return self;
    }

    /// <summary>
    /// Nothing is transferred. The same address is returned, and the source string keeps its
    /// contents.
    /// </summary>
    internal static unsafe std.NarrowString* Move(std.NarrowString* _Val)
    {
        return _Val;
    }

    internal static unsafe uint* Forward(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator has no state, so two instances never differ. This pairs with the Equal
    /// overload for the same type, which always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.UIntTreeNodeAllocator* _Left, std.UIntTreeNodeAllocator* _Right)
    {
        return false;
    }

    internal static unsafe uint* AddressOf(uint* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A stored uint has no teardown, so destroying one does nothing.
    /// </summary>
    internal static unsafe void Destroy(std.UIntTreeNodeAllocator* self, uint* _Ptr)
    {
    }

    internal static unsafe IAnalysisManager.SysFontAttrib* AddressOf(IAnalysisManager.SysFontAttrib* _Val)
    {
        return _Val;
    }

    internal static unsafe std.UIntTreeNode** AddressOf(std.UIntTreeNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroying a stored node pointer leaves the node it points to untouched. Freeing nodes is
    /// done by FreeNode and Deallocate.
    /// </summary>
    internal static unsafe void Destroy(std.UIntTreeNodeAllocator* self, std.UIntTreeNode** _Ptr)
    {
    }

    /// <summary>
    /// The range [_First, _Last) is walked in 24-byte steps, one NarrowString each. The loop stops
    /// only on an exact address match, so _Last must lie a multiple of 24 bytes past _First. For
    /// example, three strings tidy _First+0, +24 and +48, and the loop ends at +72. An empty range,
    /// where _First equals _Last, does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(std.NarrowString* _First, std.NarrowString* _Last, std.StringAllocator* _Al)
    {
        std.NarrowString* current = _First;
        while ((nint)current != (nint)_Last)
        {
            TidyString(current, true, 0u);
            current = (std.NarrowString*)((nint)current + 24);
        }
    }

    internal static unsafe std.AuxListNode** AddressOf(std.AuxListNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The node pointer is only a link value, so no cleanup is needed.
    /// </summary>
    internal static unsafe void Destroy(std.AuxListNodeAllocator* self, std.AuxListNode** _Ptr)
    {
    }

    internal static unsafe std.FontListNode** AddressOf(std.FontListNode** _Val)
    {
        return _Val;
    }

    internal static unsafe void Destroy(std.FontListNodeAllocator* self, std.FontListNode** _Ptr)
    {
    }

    /// <summary>
    /// The two bytes are swapped through a temporary. If both pointers are the same, the byte ends
    /// up unchanged.
    /// </summary>
    internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
    {
        sbyte saved = *_Left;
        *_Left = *_Right;
        *_Right = saved;
    }

    internal static unsafe std.IdStringPair* AddressOf(std.IdStringPair* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the DjString at pair+4 owns anything. The int needs no teardown, and the pair's storage
    /// itself is not freed.
    /// </summary>
    internal static unsafe void Destroy(std.AuxListNodeAllocator* self, std.IdStringPair* _Ptr)
    {
        DestroyDjString((DjString*)((nint)_Ptr + 4));
    }

    internal static unsafe IAnalysisManager.SysFontAttrib* Move(IAnalysisManager.SysFontAttrib* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Flag 0 runs the attribute's teardown without releasing its memory, as FreeNode also does
    /// before freeing the whole node.
    /// </summary>
    internal static unsafe void Destroy(std.FontListNodeAllocator* self, IAnalysisManager.SysFontAttrib* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    /// <summary>
    /// The slot receives a copy of the pointer value in *value. A null _Ptr skips the write but the
    /// call still counts as constructed. The flag is set only after the body finishes, so the
    /// finally block's branch runs only if the body exits through an exception.
    /// </summary>
    internal static unsafe void Construct(std.AuxListNodeAllocator* self, std.AuxListNode** _Ptr, std.AuxListNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// This is the same copy-into-slot pattern for FontList node pointers, including the silent
    /// skip when _Ptr is null.
    /// </summary>
    internal static unsafe void Construct(std.FontListNodeAllocator* self, std.FontListNode** _Ptr, std.FontListNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// This is the same pattern for tree node pointers. No node is allocated or freed on the normal
    /// path.
    /// </summary>
    internal static unsafe void Construct(std.UIntTreeNodeAllocator* self, std.UIntTreeNode** _Ptr, std.UIntTreeNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe std.AuxListNode* Allocate(uint _Count, std.AuxListNode* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 268435455u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 16u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.AuxListNode*)memory;
    }

    /// <summary>
    /// hint is ignored. The 32-byte element size and the 134217727 bound are the same as in the
    /// FontList allocators.
    /// </summary>
    internal static unsafe std.FontListNode* Allocate(uint _Count, std.FontListNode* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 134217727u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 32u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.FontListNode*)memory;
    }

    /// <summary>
    /// hint is ignored. The 20-byte elements and the 214748364 bound match the tree node
    /// allocators.
    /// </summary>
    internal static unsafe std.UIntTreeNode* Allocate(uint _Count, std.UIntTreeNode* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 214748364u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count * 20u);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.UIntTreeNode*)memory;
    }

    /// <summary>
    /// The _Nil tag only selects this overload, and the tree is left untouched.
    /// </summary>
    internal static unsafe void Init(std.UIntTree* self, std._Nil nil)
    {
    }

    /// <summary>
    /// The mutable iterator shares the const iterator's layout, so its base part is set up by
    /// running the const initializer on the same memory.
    /// </summary>
    internal static unsafe std.UIntTreeIterator* InitBase(std.UIntTreeIterator* self)
    {
        InitTreeConstIterator((std.UIntTreeConstIterator*)self);
        return self;
    }

    /// <summary>
    /// This reads back the node address that MakeIterator wrote into the iterator's first word.
    /// </summary>
    internal static unsafe std.AuxListNode* GetNode(std.AuxListUncheckedIterator* self)
    {
        return *(std.AuxListNode**)self;
    }

    /// <summary>
    /// This returns the same limit the AuxListNode allocators enforce. A size check against it will
    /// never lead to an Allocate request they would reject.
    /// </summary>
    internal static unsafe uint MaxSize(std.AuxList* self)
    {
        return 268435455u;
    }

    internal static unsafe uint MaxSize(std.AuxListNodeAllocator* self)
    {
        return 268435455u;
    }

    /// <summary>
    /// The traits form of MaxSize gives the same 268435455 limit as the allocator itself.
    /// </summary>
    internal static unsafe uint TraitsMaxSize(std.AuxListNodeWrapAllocator* _Al)
    {
        return 268435455u;
    }

    internal static unsafe uint MaxSize(std.AuxListNodeWrapAllocator* self)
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

    /// <summary>
    /// The pair is built from separate parts: the int is copied directly, and CopyDjString fills
    /// the string slot at +4 from _Val2.
    /// </summary>
    internal static unsafe std.IdStringPairSource* ConstructPair(std.IdStringPairSource* self, int* _Val1, DjString* _Val2)
    {
        *(int*)self = *_Val1;
        CopyDjString((DjString*)((nint)self + 4), _Val2);
        return self;
    }

    internal static unsafe std.IdStringPair* Forward(std.IdStringPair* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Any two stateless tree node allocators count as interchangeable, so memory from one may be
    /// released through another.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.UIntTreeNodeAllocator* _Left, std.UIntTreeNodeAllocator* _Right)
    {
        return true;
    }

    /// <summary>
    /// A uint stored in a tree node needs no teardown.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.UIntTreeNodeWrapAllocator* _Al, uint* _Ptr)
    {
    }

    internal static unsafe void TraitsDestroy(std.UIntTreeNodeWrapAllocator* _Al, std.UIntTreeNode** _Ptr)
    {
    }

    /// <summary>
    /// Neither pointer is read. Returning the non-scalar tag selects the DestroyRange overload that
    /// runs TidyString on each element.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.NarrowString* first, std.NarrowString* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The walk is the same as the three-argument DestroyRange, except that _First is advanced
    /// directly instead of a local copy. The same rule applies: _Last must be a multiple of 24
    /// bytes past _First.
    /// </summary>
    internal static unsafe void DestroyRange(std.NarrowString* _First, std.NarrowString* _Last, std.StringAllocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
        while ((nint)_First != (nint)_Last)
        {
            TidyString(_First, true, 0u);
            _First = (std.NarrowString*)((nint)_First + 24);
        }
    }

    internal static unsafe void TraitsDestroy(std.AuxListNodeWrapAllocator* _Al, std.AuxListNode** _Ptr)
    {
    }

    internal static unsafe void TraitsDestroy(std.FontListNodeWrapAllocator* _Al, std.FontListNode** _Ptr)
    {
    }

    internal static unsafe sbyte* Forward(sbyte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only the pair's DjString at +4 is torn down. Its memory stays allocated for the caller to
    /// release.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.AuxListNodeWrapAllocator* _Al, std.IdStringPair* _Ptr)
    {
        DestroyDjString((DjString*)((nint)_Ptr + 4));
    }

    /// <summary>
    /// Flag 0 tears down the font attribute without freeing it. Releasing the node holding it is
    /// left to Deallocate or FreeNode.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.FontListNodeWrapAllocator* _Al, IAnalysisManager.SysFontAttrib* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    internal static unsafe std.AuxListNode** Forward(std.AuxListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This is the same copy as the wrap-allocator Construct for AuxList node pointers, reached
    /// through the traits call.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.AuxListNodeWrapAllocator* _Al, std.AuxListNode** _Ptr, std.AuxListNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe std.FontListNode** Forward(std.FontListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This copies one FontList node pointer into the slot when the slot is non-null.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.FontListNodeWrapAllocator* _Al, std.FontListNode** _Ptr, std.FontListNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe std.UIntTreeNode** Forward(std.UIntTreeNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This copies one tree node pointer into the slot when the slot is non-null. A null slot is
    /// skipped.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.UIntTreeNodeWrapAllocator* _Al, std.UIntTreeNode** _Ptr, std.UIntTreeNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Must match the 20-byte bound checked in the UIntTreeNode Allocate overloads.
    /// </summary>
    internal static unsafe uint MaxSize(std.UIntTree* self)
    {
        return 214748364u;
    }

    /// <summary>
    /// The plain tree node allocator reports the same 214748364 limit as the tree.
    /// </summary>
    internal static unsafe uint MaxSize(std.UIntTreeNodeAllocator* self)
    {
        return 214748364u;
    }

    internal static unsafe uint TraitsMaxSize(std.UIntTreeNodeWrapAllocator* _Al)
    {
        return 214748364u;
    }

    internal static unsafe uint MaxSize(std.UIntTreeNodeWrapAllocator* self)
    {
        return 214748364u;
    }

    internal static unsafe void Construct(std.AuxListNodeAllocator* self, std.IdStringPair* _Ptr, std.IdStringPair* value)
    {
        // The int is written before CopyDjString copies the string. If CopyDjString throws, the int is already in
        // place when the finally runs.
        bool constructed = false;
        try
        {
            // With a null _Ptr neither the id nor the string is written, and the call still
            // finishes as constructed.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
                CopyDjString((DjString*)((nint)_Ptr + 4), (DjString*)((nint)value + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// The tree is reinterpreted as its storage part, and BuyTreeNode builds the node from *_Val.
    /// The _Nil tag is not read.
    /// </summary>
    internal static unsafe std.UIntTreeNode* BuyNode(std.UIntTree* self, std._Nil nil, uint* _Val)
    {
        return BuyTreeNode((std.UIntTreeStorage*)self, _Val);
    }

    internal static unsafe std.UIntTreeIterator* Forward(std.UIntTreeIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* Forward(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.UIntTreeIterator* Move(std.UIntTreeIterator* _Arg)
    {
        return _Arg;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.UIntTreeNodeWrapAllocator* left, std.UIntTreeNodeWrapAllocator* right)
    {
        return true;
    }

    /// <summary>
    /// Only the uint at offset 16 of _Rootnode is handed to BuyTreeNodeCopy. The three tag
    /// arguments and the int are never read.
    /// </summary>
    internal static unsafe std.UIntTreeNode* CopyNode(std.UIntTree* self, std.UIntTreeNode* _Rootnode, std.DispatchTag copyTag, std.FlagTag firstTag, std.FlagTag secondTag, int unused)
    {
        return BuyTreeNodeCopy((std.UIntTreeStorage*)self, (uint*)((nint)_Rootnode + 16));
    }

    internal static unsafe void Destroy(std.UIntTreeNodeWrapAllocator* self, uint* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.UIntTreeNodeWrapAllocator* self, std.UIntTreeNode** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.StringAllocator* self, std.NarrowString* _Ptr)
    {
        // TidyString is passed true and 0. The element's own memory is not freed here; DestroyRange
        // relies on that when it walks an array.
        TidyString(_Ptr, true, 0u);
    }

    internal static unsafe void Destroy(std.AuxListNodeWrapAllocator* self, std.AuxListNode** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.FontListNodeWrapAllocator* self, std.FontListNode** _Ptr)
    {
    }

    /// <summary>
    /// This is the wrap-allocator version of the IdStringPair Destroy. It releases the DjString at
    /// +4 and leaves the pair's memory in place.
    /// </summary>
    internal static unsafe void Destroy(std.AuxListNodeWrapAllocator* self, std.IdStringPair* _Ptr)
    {
        DestroyDjString((DjString*)((nint)_Ptr + 4));
    }

    /// <summary>
    /// Flag 0 limits this to teardown, so the attribute's storage stays owned by its node.
    /// </summary>
    internal static unsafe void Destroy(std.FontListNodeWrapAllocator* self, IAnalysisManager.SysFontAttrib* _Ptr)
    {
        DeletingDestructor(_Ptr, 0u);
    }

    /// <summary>
    /// The AuxList node pointer is copied into the slot. A null slot is skipped without error.
    /// </summary>
    internal static unsafe void Construct(std.AuxListNodeWrapAllocator* self, std.AuxListNode** _Ptr, std.AuxListNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.FontListNodeWrapAllocator* self, std.FontListNode** _Ptr, std.FontListNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// This copies a tree node pointer into the slot. The constructed flag only stays false if the
    /// body exits through an exception.
    /// </summary>
    internal static unsafe void Construct(std.UIntTreeNodeWrapAllocator* self, std.UIntTreeNode** _Ptr, std.UIntTreeNode** value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// The DjString at +4 is always destroyed, and bit 0 of flags alone decides whether the pair's
    /// block is freed too. self is returned in both cases. When bit 0 is set, that returned pointer
    /// refers to freed memory and must not be used. For example, flags 1 destroys and frees, while
    /// flags 0 only destroys.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.IdStringPair* self, uint flags)
    {
        DestroyDjString((DjString*)((nint)self + 4));
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// This builds an IdStringPair in place: the id is copied as an int, then the DjString at +4 is
    /// filled by CopyDjString.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.AuxListNodeWrapAllocator* _Al, std.IdStringPair* _Ptr, std.IdStringPair* value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
                CopyDjString((DjString*)((nint)_Ptr + 4), (DjString*)((nint)value + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// The traits path for destroying a string runs the same TidyString(_Ptr, true, 0) call as
    /// Destroy, and leaves the string's block allocated.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.StringWrapAllocator* _Al, std.NarrowString* _Ptr)
    {
        TidyString(_Ptr, true, 0u);
    }

    /// <summary>
    /// A tree node holds only plain data, a byte key and a uint, so freeing the block is the whole
    /// cleanup.
    /// </summary>
    internal static unsafe void FreeNode(std.UIntTreeStorage* self, std.UIntTreeNode* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// This does the same in-place IdStringPair construction as the traits version, with the same
    /// null-slot skip.
    /// </summary>
    internal static unsafe void Construct(std.AuxListNodeWrapAllocator* self, std.IdStringPair* _Ptr, std.IdStringPair* value)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)value;
                CopyDjString((DjString*)((nint)_Ptr + 4), (DjString*)((nint)value + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// A single uint is copied into the slot. A null _Ptr is skipped.
    /// </summary>
    internal static unsafe void Construct(std.UIntTreeNodeAllocator* self, uint* _Ptr, uint* value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static unsafe uint* ForwardValue(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// This behaves the same as Construct for a uint. It copies *value into *_Ptr when _Ptr is
    /// non-null.
    /// </summary>
    internal static unsafe void ConstructValue(std.UIntTreeNodeAllocator* self, uint* _Ptr, uint* value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// The string's contents are released via TidyString, and its own storage is left for the
    /// caller.
    /// </summary>
    internal static unsafe void Destroy(std.StringWrapAllocator* self, std.NarrowString* _Ptr)
    {
        TidyString(_Ptr, true, 0u);
    }

    /// <summary>
    /// This is a copy constructor for the pair. It copies the int and then copies the DjString at
    /// +4 from source, giving self its own string copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.IdStringPair* ConstructPair(std.IdStringPair* self, std.IdStringPair* source)
    {
        *(int*)self = *(int*)source;
        CopyDjString((DjString*)((nint)self + 4), (DjString*)((nint)source + 4));
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.NarrowString* self, uint flags)
    {
        TidyString(self, true, 0u);
        // TidyString always runs, and bit 0 alone decides whether the block is also freed. Other flag
        // bits have no effect.
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// A uint is copied into the slot through the traits interface.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.UIntTreeNodeWrapAllocator* _Al, uint* _Ptr, uint* value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// This is the same single-uint copy as TraitsConstruct.
    /// </summary>
    internal static unsafe void TraitsConstructValue(std.UIntTreeNodeWrapAllocator* _Al, uint* _Ptr, uint* value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// A uint is copied into the slot when the slot is non-null.
    /// </summary>
    internal static unsafe void Construct(std.UIntTreeNodeWrapAllocator* self, uint* _Ptr, uint* value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// This is the same single-uint copy as the wrap allocator's Construct.
    /// </summary>
    internal static unsafe void ConstructValue(std.UIntTreeNodeWrapAllocator* self, uint* _Ptr, uint* value)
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
                delete(_Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// The body is empty. Page data delivered through this callback is ignored, and nothing is read
    /// from callback, ticket or pageData.
    /// </summary>
    internal static unsafe void ReceivePageData(
        IXVEVO.Interop.AnalysisCallbackII* callback,
        IAnalysisTicket* ticket,
        IPageData* pageData )
    {
    }

    /// <summary>
    /// The body is empty. Page text passed in is not read or stored.
    /// </summary>
    internal static unsafe void ReceivePageText(
        IXVEVO.Interop.AnalysisCallbackII* callback,
        IAnalysisTicket* ticket,
        IPageData* pageData )
    {
    }

    /// <summary>
    /// The body is empty. Neither the progress value nor the thumbnail is used.
    /// </summary>
    internal static unsafe void ReceiveFilterInfo(
        IXVEVO.Interop.AnalysisCallbackII* callback,
        IAnalysisTicket* ticket,
        IPageData* pageData,
        uint snapshotGenerationProgress,
        IThumbnail* thumbnail )
    {
    }

    /// <summary>
    /// Each of the eleven listed generator results maps to the extract result of the same name. For
    /// example, ResultCanceled becomes ResultCanceled. Any other value passed in falls through the
    /// switch and comes back as ResultSucceeded.
    /// </summary>
    internal static IXVEVO.Interop.ExtractResult ConvertExtractTypeCode(IDocumentGenerator.Result extractTypeCode)
    {
        // This starting value is what an unmatched code returns.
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

    /// <summary>
    /// The list's first word is copied into the iterator, so the iterator holds the same node
    /// address the list stores at offset 0.
    /// </summary>
    internal static unsafe std.DjStringListIterator* CopyIterator(std.DjStringList* self, std.DjStringListIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// This copies the AnalyzerList's first word into the iterator, in the same way as the
    /// DjStringList overload.
    /// </summary>
    internal static unsafe std.AnalyzerListIterator* CopyIterator(std.AnalyzerList* self, std.AnalyzerListIterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// The iterator's word is a node address, and the DjString lives 8 bytes past it, after the
    /// next and prev links. The int arithmetic assumes 4-byte addresses.
    /// </summary>
    internal static unsafe DjString* Dereference(std.DjStringListIterator* self)
    {
        return (DjString*)(*(int*)self + 8);
    }

    /// <summary>
    /// Only the stored node addresses are compared. Two iterators are equal exactly when they refer
    /// to the same node.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.DjStringListConstIterator* self, std.DjStringListConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// This returns the address of the IAnalyzer pointer slot at node+8, not the analyzer itself.
    /// Callers dereference once more to reach the analyzer.
    /// </summary>
    internal static unsafe IAnalyzer** Dereference(std.AnalyzerListIterator* self)
    {
        return (IAnalyzer**)(*(int*)self + 8);
    }

    /// <summary>
    /// This compares the two node addresses held by the iterators.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.AnalyzerListConstIterator* self, std.AnalyzerListConstIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// The block whose address is in the object's first word is freed. No element teardown happens
    /// here.
    /// </summary>
    internal static unsafe void FreeHead(std.DjStringListValue* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// This frees the block named by the first word of the AnalyzerList value object.
    /// </summary>
    internal static unsafe void FreeHead(std.AnalyzerListValue* self)
    {
        delete((void*)*(int*)self);
    }

    internal static unsafe void DestroyList(std.DjStringList* self)
    {
        // TidyList receives the whole list object. Its head is not freed here.
        TidyList(self);
    }

    /// <summary>
    /// This frees the block whose address is stored in the first word of the node holder.
    /// </summary>
    internal static unsafe void FreeHead(std.DjStringListNodes* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// The next link is the node's first word, so the node address is also the address of that
    /// link.
    /// </summary>
    internal static unsafe std.DjStringListNode** NextNode(std.DjStringListNode* _Pnode)
    {
        return (std.DjStringListNode**)_Pnode;
    }

    /// <summary>
    /// The cleanup is delegated to TidyList with the whole AnalyzerList object.
    /// </summary>
    internal static unsafe void DestroyList(std.AnalyzerList* self)
    {
        TidyList(self);
    }

    /// <summary>
    /// This frees the block addressed by the holder's first word.
    /// </summary>
    internal static unsafe void FreeHead(std.AnalyzerListNodes* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// This returns the address of the analyzer node's next link, which is its first word.
    /// </summary>
    internal static unsafe std.AnalyzerListNode** NextNode(std.AnalyzerListNode* _Pnode)
    {
        return (std.AnalyzerListNode**)_Pnode;
    }

    /// <summary>
    /// Only _Pnode is stored. The list reference is not read.
    /// </summary>
    internal static unsafe std.DjStringListIterator* MakeIterator(std.DjStringListIterator* self, std.DjStringListNode* _Pnode, std.DjStringListReference* _Plist)
    {
        *(std.DjStringListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// The const iterator uses the same offset: the DjString is at node+8.
    /// </summary>
    internal static unsafe DjString* Dereference(std.DjStringListConstIterator* self)
    {
        return (DjString*)(*(int*)self + 8);
    }

    /// <summary>
    /// Two const iterators are equal exactly when they hold the same node address.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.DjStringListConstIterator* self, std.DjStringListConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static unsafe std.AnalyzerListIterator* MakeIterator(std.AnalyzerListIterator* self, std.AnalyzerListNode* _Pnode, std.AnalyzerListReference* _Plist)
    {
        *(std.AnalyzerListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// This returns the slot holding the IAnalyzer pointer at node+8.
    /// </summary>
    internal static unsafe IAnalyzer** Dereference(std.AnalyzerListConstIterator* self)
    {
        return (IAnalyzer**)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std.AnalyzerListConstIterator* self, std.AnalyzerListConstIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// uint elements take 4 bytes, and _Count &lt;&lt; 2 multiplies by 4. At the bound, 1073741823
    /// * 4 = 4294967292 fits in 32 bits, while 1073741824 &lt;&lt; 2 would wrap to 0.
    /// </summary>
    internal static unsafe uint* Allocate(std.UIntAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (_Count > 1073741823u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count << 2);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (uint*)memory;
    }

    /// <summary>
    /// This reports the same 1073741823 limit that the uint allocators enforce.
    /// </summary>
    internal static unsafe uint MaxSize(std.UIntVector* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Only the node's block is freed. The DjString at +8 is not destroyed here, unlike the
    /// FreeNode overload that takes a DjStringListValue.
    /// </summary>
    internal static unsafe void FreeNode(std.DjStringListNodes* self, std.DjStringListNode* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// The DjString is stored after the two 4-byte links, at node+8.
    /// </summary>
    internal static unsafe DjString* NodeValue(std.DjStringListNode* _Pnode)
    {
        return (DjString*)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Only the node's memory is released. The analyzer its stored pointer refers to is left alone.
    /// </summary>
    internal static unsafe void FreeNode(std.AnalyzerListNodes* self, std.AnalyzerListNode* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// The analyzer pointer slot sits at node+8, after the links.
    /// </summary>
    internal static unsafe IAnalyzer** NodeValue(std.AnalyzerListNode* _Pnode)
    {
        return (IAnalyzer**)((nint)_Pnode + 8);
    }

    /// <summary>
    /// The const iterator stores only the node address. _Plist is ignored.
    /// </summary>
    internal static unsafe std.DjStringListConstIterator* MakeIterator(std.DjStringListConstIterator* self, std.DjStringListNode* _Pnode, std.DjStringListReference* _Plist)
    {
        *(std.DjStringListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// This stores the analyzer node address in the iterator's first word.
    /// </summary>
    internal static unsafe std.AnalyzerListConstIterator* MakeIterator(std.AnalyzerListConstIterator* self, std.AnalyzerListNode* _Pnode, std.AnalyzerListReference* _Plist)
    {
        *(std.AnalyzerListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// The uint allocator's limit is the same as the vector's, 1073741823.
    /// </summary>
    internal static unsafe uint MaxSize(std.UIntAllocator* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// self is not read. For example, _Count 5 requests 20 bytes.
    /// </summary>
    internal static unsafe uint* Allocate(std.UIntWrapAllocator* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            // Same 4-byte element bound as the UIntAllocator.
            if (_Count > 1073741823u)
            {
                ThrowBadAlloc();
                return null;
            }
            memory = @new(_Count << 2);
            if (memory == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (uint*)memory;
    }

    /// <summary>
    /// The DjString at +8 is destroyed first, because after delete(_Pnode) its storage can no
    /// longer be reached.
    /// </summary>
    internal static unsafe void FreeNode(std.DjStringListValue* self, std.DjStringListNode* _Pnode)
    {
        DestroyDjString((DjString*)((nint)_Pnode + 8));
        delete(_Pnode);
    }

    internal static unsafe std.DjStringListNodeAllocator* GetAllocator(std.DjStringListNodes* self, std.DjStringListNodeAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// _Count is not read, and the node block is released with one delete.
    /// </summary>
    internal static unsafe void Deallocate(std.DjStringListNodeAllocator* self, std.DjStringListNode* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// This returns the address of the prev link, the node's second 4-byte word.
    /// </summary>
    internal static unsafe std.DjStringListNode** PrevNode(std.DjStringListNode* _Pnode)
    {
        return (std.DjStringListNode**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// Only the node block is freed. What the stored IAnalyzer pointer refers to is not touched.
    /// </summary>
    internal static unsafe void FreeNode(std.AnalyzerListValue* self, std.AnalyzerListNode* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.AnalyzerListNodeAllocator* GetAllocator(std.AnalyzerListNodes* self, std.AnalyzerListNodeAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// _Count is ignored, and the analyzer node's block is freed as a single allocation.
    /// </summary>
    internal static unsafe void Deallocate(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNode* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The prev link sits at node+4, between next at +0 and the value at +8.
    /// </summary>
    internal static unsafe std.AnalyzerListNode** PrevNode(std.AnalyzerListNode* _Pnode)
    {
        return (std.AnalyzerListNode**)((nint)_Pnode + 4);
    }
}
