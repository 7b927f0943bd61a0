#define TRACE

using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
    #region "Function definitions"

    /// <summary>
    /// Writes _Pnode into the iterator's first word and ignores _Plist, so the iterator holds no
    /// link to its list. GetNode reads that same word back.
    /// </summary>
    internal static unsafe std.DjStringListUncheckedIterator* MakeIterator(std.DjStringListUncheckedIterator* self, std.DjStringListNode* _Pnode, std.DjStringListReference* _Plist)
    {
        *(std.DjStringListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Same single-word iterator setup as the DjString overload, for analyzer list nodes.
    /// </summary>
    internal static unsafe std.AnalyzerListUncheckedIterator* MakeIterator(std.AnalyzerListUncheckedIterator* self, std.AnalyzerListNode* _Pnode, std.AnalyzerListReference* _Plist)
    {
        *(std.AnalyzerListNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// 1073741823 is the largest count whose byte size, count times 4, still fits in a uint:
    /// 1073741823 * 4 = 4294967292, just under 2^32.
    /// </summary>
    internal static unsafe uint TraitsMaxSize(std.UIntWrapAllocator* _Al)
    {
        // Same 4-byte element limit that Allocate(uint, uint*) enforces.
        return 1073741823u;
    }

    /// <summary>
    /// Returns self with nothing written, because these allocators carry no state of their own.
    /// </summary>
    internal static unsafe std.DjStringListNodeAllocator* ConstructAllocator(std.DjStringListNodeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Frees the node with delete. The count argument is ignored, so a caller's count has no effect
    /// on what is released.
    /// </summary>
    internal static unsafe void Deallocate(std.DjStringListNodeWrapAllocator* self, std.DjStringListNode* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stateless, like the DjString node allocator: self is returned untouched.
    /// </summary>
    internal static unsafe std.AnalyzerListNodeAllocator* ConstructAllocator(std.AnalyzerListNodeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Frees a single analyzer node with delete and ignores the count, as the DjString overload
    /// does.
    /// </summary>
    internal static unsafe void Deallocate(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNode* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same 4-byte element limit as TraitsMaxSize and the bound inside Allocate(uint,
    /// uint*), so callers that check against it see the bound Allocate applies.
    /// </summary>
    internal static unsafe uint MaxSize(std.UIntWrapAllocator* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Returns self unchanged; the wrap allocator has no state to set up.
    /// </summary>
    internal static unsafe std.DjStringListNodeWrapAllocator* ConstructAllocator(std.DjStringListNodeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.AnalyzerListNodeWrapAllocator* ConstructAllocator(std.AnalyzerListNodeWrapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Identity: returns the address it was given, so generic construct and destroy paths can take
    /// a slot's address the same way for every element type.
    /// </summary>
    internal static unsafe std.DjStringListNode** AddressOf(std.DjStringListNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing, because a node pointer needs no teardown. The node itself is released through
    /// Deallocate.
    /// </summary>
    internal static unsafe void Destroy(std.DjStringListNodeAllocator* self, std.DjStringListNode** _Ptr)
    {
    }

    /// <summary>
    /// Identity address-of for analyzer node pointers.
    /// </summary>
    internal static unsafe std.AnalyzerListNode** AddressOf(std.AnalyzerListNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// No-op, as for DjString node pointers.
    /// </summary>
    internal static unsafe void Destroy(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNode** _Ptr)
    {
    }

    /// <summary>
    /// Allocates _Count 4-byte uints. A zero count returns null without calling ThrowBadAlloc.
    /// </summary>
    internal static unsafe uint* Allocate(uint _Count, uint* unused)
    {
        void* _Ptr = null;

        // With a zero count this block is skipped and _Ptr stays null, so a request for no
        // elements returns null and calls neither @new nor ThrowBadAlloc.
        if (0 != _Count)
        {
            // The bound keeps _Count * 4 inside a uint. One more, 1073741824 * 4 = 4294967296,
            // would wrap to 0 in unchecked arithmetic and ask @new for nothing.
            if (1073741823u < _Count)
            {
                ThrowBadAlloc();
                // This null return is reached only if ThrowBadAlloc returns to the caller.
                return null;
            }
            _Ptr = @new(_Count * 4);
            // A null from @new is reported through ThrowBadAlloc, the same way an oversize count
            // is.
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (uint*)_Ptr;
    }

    /// <summary>
    /// Identity address-of for DjString values stored in list nodes.
    /// </summary>
    internal static unsafe DjString* AddressOf(DjString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Tears down the DjString in place through DestroyDjString. The memory that holds it is not
    /// released here.
    /// </summary>
    internal static unsafe void Destroy(std.DjStringListNodeAllocator* self, DjString* _Ptr)
    {
        DestroyDjString(_Ptr);
    }

    /// <summary>
    /// Identity address-of for IAnalyzer pointer slots.
    /// </summary>
    internal static unsafe IAnalyzer** AddressOf(IAnalyzer** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing, so destroying an analyzer slot leaves the analyzer it points at untouched.
    /// </summary>
    internal static unsafe void Destroy(std.AnalyzerListNodeAllocator* self, IAnalyzer** _Ptr)
    {
    }

    /// <summary>
    /// Returns null whatever the argument is; the argument only selects this overload.
    /// </summary>
    internal static unsafe uint* NullPointer(uint* unused)
    {
        return null;
    }

    /// <summary>
    /// No-op, like Destroy for node pointers.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.DjStringListNodeWrapAllocator* _Al, std.DjStringListNode** _Ptr)
    {
    }

    /// <summary>
    /// No-op for analyzer node pointers.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.AnalyzerListNodeWrapAllocator* _Al, std.AnalyzerListNode** _Ptr)
    {
    }

    /// <summary>
    /// Goes to DestroyDjString, matching Destroy on the DjString node allocator.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.DjStringListNodeWrapAllocator* _Al, DjString* _Ptr)
    {
        DestroyDjString(_Ptr);
    }

    /// <summary>
    /// No-op, like Destroy for analyzer pointer slots.
    /// </summary>
    internal static unsafe void TraitsDestroy(std.AnalyzerListNodeWrapAllocator* _Al, IAnalyzer** _Ptr)
    {
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive uints and returns the address just past the last one
    /// written. For example, _Count 3 starting at address 1000 fills 1000, 1004 and 1008 and
    /// returns 1012. A zero count writes nothing and returns _Dest unchanged.
    /// </summary>
    internal static unsafe uint* FillN(uint* _Dest, uint _Count, uint* _Val)
    {
        while (_Count > 0)
        {
            *_Dest = *_Val;
            _Count--;
            _Dest++;
        }
        return _Dest;
    }

    /// <summary>
    /// No-op for node pointers, matching the non-wrap allocator.
    /// </summary>
    internal static unsafe void Destroy(std.DjStringListNodeWrapAllocator* self, std.DjStringListNode** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNode** _Ptr)
    {
    }

    /// <summary>
    /// Same in-place teardown as the DjStringListNodeAllocator overload.
    /// </summary>
    internal static unsafe void Destroy(std.DjStringListNodeWrapAllocator* self, DjString* _Ptr)
    {
        DestroyDjString(_Ptr);
    }

    /// <summary>
    /// No-op; the analyzer behind the pointer is not touched.
    /// </summary>
    internal static unsafe void Destroy(std.AnalyzerListNodeWrapAllocator* self, IAnalyzer** _Ptr)
    {
    }

    /// <summary>
    /// Destroys the string through DestroyDjString. Bit 0 of _Flags also frees its storage, so the caller must
    /// not touch self after passing 1. The pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeletingDestructor(DjString* self, uint _Flags)
    {
        DestroyDjString(self);
        // Only bit 0 counts. Flags 0 or 2 destroy the string in place, while flags 1 or 3 destroy
        // it and then free it with delete.
        if ((_Flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Returns null for any iterator, because these iterators keep no pointer to their container.
    /// </summary>
    internal static unsafe std._Container_base0* GetContainer(std._Iterator_base0* self)
    {
        return null;
    }

    /// <summary>
    /// Copies the list's first word into the const iterator. After ConstructList that word is the
    /// head node, so the iterator starts at the head.
    /// </summary>
    internal static unsafe std.DjStringListConstIterator* CopyIterator(std.DjStringList* self, std.DjStringListConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Zeroes both words before BuyListNode runs, so the head is never read uninitialized. The node BuyListNode
    /// returns then becomes word 0.
    /// </summary>
    internal static unsafe std.DjStringListValue* ConstructList(std.DjStringListValue* self, std.DjStringListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.DjStringListNode**)self = BuyListNode((std.DjStringListNodes*)self, null, null);
        // Word 1 keeps the zero written above; only word 0 changes after construction.
        return self;
    }

    /// <summary>
    /// Hands back result with nothing written into it, because the allocator has no state to copy.
    /// </summary>
    internal static unsafe std.DjStringListNodeAllocator* CopyAllocator(std.DjStringListNodeAllocator* self, std.DjStringListNodeAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Same head-pointer copy as the DjString CopyIterator.
    /// </summary>
    internal static unsafe std.AnalyzerListConstIterator* CopyIterator(std.AnalyzerList* self, std.AnalyzerListConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Same two-step setup as the DjStringListValue ConstructList, for the second node type.
    /// </summary>
    internal static unsafe std.AnalyzerListValue* ConstructList(std.AnalyzerListValue* self, std.AnalyzerListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.AnalyzerListNode**)self = BuyListNode((std.AnalyzerListNodes*)self, null, null);
        return self;
    }

    /// <summary>
    /// Returns result unwritten, like the DjString node allocator copy.
    /// </summary>
    internal static unsafe std.AnalyzerListNodeAllocator* CopyAllocator(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNodeAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Same clear-then-buy-head order as the Value overloads, but takes the node-holding header
    /// directly, so no cast is needed for BuyListNode.
    /// </summary>
    internal static unsafe std.DjStringListNodes* ConstructList(std.DjStringListNodes* self, std.DjStringListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.DjStringListNode**)self = BuyListNode(self, null, null);
        return self;
    }

    /// <summary>
    /// The allocator being converted from is ignored and self is returned as is.
    /// </summary>
    internal static unsafe std.DjStringListNodeAllocator* ConstructAllocator(std.DjStringListNodeAllocator* self, std.DjStringListNodeWrapAllocator* _Right)
    {
        return self;
    }

    /// <summary>
    /// Returns self; _Al is not read.
    /// </summary>
    internal static unsafe std.DjStringListNodeWrapAllocator* ConvertAllocator(std.DjStringListNodeWrapAllocator* self, std.DjStringListNodeWrapAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Analyzer-node version of the clear-then-buy-head construction.
    /// </summary>
    internal static unsafe std.AnalyzerListNodes* ConstructList(std.AnalyzerListNodes* self, std.AnalyzerListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.AnalyzerListNode**)self = BuyListNode(self, null, null);
        return self;
    }

    /// <summary>
    /// Returns self; _Right is not read.
    /// </summary>
    internal static unsafe std.AnalyzerListNodeAllocator* ConstructAllocator(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNodeWrapAllocator* _Right)
    {
        return self;
    }

    /// <summary>
    /// Returns self; _Al is not read.
    /// </summary>
    internal static unsafe std.AnalyzerListNodeWrapAllocator* ConvertAllocator(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNodeWrapAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Gets a head node from BuyListNode with both link arguments null. ConstructList stores such a
    /// node in the header's first word.
    /// </summary>
    internal static unsafe std.DjStringListNode* BuyHeadNode(std.DjStringListNodes* self)
    {
        return BuyListNode(self, null, null);
    }

    /// <summary>
    /// Returns result with no state copied.
    /// </summary>
    internal static unsafe std.DjStringListNodeWrapAllocator* CopyAllocator(std.DjStringListNodeWrapAllocator* self, std.DjStringListNodeWrapAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Copy construction with nothing to copy; other is not read.
    /// </summary>
    internal static unsafe std.DjStringListNodeWrapAllocator* ConstructAllocator(std.DjStringListNodeWrapAllocator* self, std.DjStringListNodeWrapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Clears both words but, unlike ConstructList, does not buy a head node, so word 0 stays null
    /// after this call.
    /// </summary>
    internal static unsafe std.DjStringListReference* InitList(std.DjStringListReference* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        return self;
    }

    /// <summary>
    /// Analyzer version of BuyHeadNode: both links null.
    /// </summary>
    internal static unsafe std.AnalyzerListNode* BuyHeadNode(std.AnalyzerListNodes* self)
    {
        return BuyListNode(self, null, null);
    }

    /// <summary>
    /// Returns result with nothing written.
    /// </summary>
    internal static unsafe std.AnalyzerListNodeWrapAllocator* CopyAllocator(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNodeWrapAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal static unsafe std.AnalyzerListNodeWrapAllocator* ConstructAllocator(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNodeWrapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Clears both words with no head node, as the DjString InitList does.
    /// </summary>
    internal static unsafe std.AnalyzerListReference* InitList(std.AnalyzerListReference* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        return self;
    }

    /// <summary>
    /// Allocates room for _Count elements of 12 bytes each. The five other 12-byte Allocate overloads
    /// repeat the same bound and size, so a change to the element size must be made in all six.
    /// </summary>
    internal static unsafe std.DjStringListNode* Allocate(std.DjStringListNodeAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            // 357913941 is the largest count whose 12-byte size fits in a uint: 357913941 * 12 =
            // 4294967292. The next count, 357913942 * 12 = 4294967304, would wrap to 8 in
            // unchecked arithmetic.
            if (357913941u < _Count)
            {
                // ThrowBadAlloc is called before returning null on an oversize request, so an oversize
                // request and an allocation failure both reach the same handler.
                ThrowBadAlloc();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            // A failed @new goes to the same ThrowBadAlloc path as an oversize count.
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        // A zero count skips the block and returns null.
        return (std.DjStringListNode*)_Ptr;
    }

    /// <summary>
    /// Same 12-byte bound and size as the DjStringListNodeAllocator overload; a zero count returns
    /// null.
    /// </summary>
    internal static unsafe std.AnalyzerListNode* Allocate(std.AnalyzerListNodeAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                ThrowBadAlloc();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.AnalyzerListNode*)_Ptr;
    }

    /// <summary>
    /// Wrap-allocator copy of the 12-byte allocation, with the same bound and the same null result
    /// for a zero count.
    /// </summary>
    internal static unsafe std.DjStringListNode* Allocate(std.DjStringListNodeWrapAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                ThrowBadAlloc();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.DjStringListNode*)_Ptr;
    }

    /// <summary>
    /// Analyzer wrap-allocator copy of the 12-byte allocation.
    /// </summary>
    internal static unsafe std.AnalyzerListNode* Allocate(std.AnalyzerListNodeWrapAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                ThrowBadAlloc();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.AnalyzerListNode*)_Ptr;
    }

    /// <summary>
    /// Conversion from the node wrap allocator that returns self untouched; other is not read.
    /// </summary>
    internal static unsafe std.DjStringListAllocator* ConvertAllocator(std.DjStringListAllocator* self, std.DjStringListNodeWrapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal static unsafe std.AnalyzerListAllocator* ConvertAllocator(std.AnalyzerListAllocator* self, std.AnalyzerListNodeWrapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Copies one node pointer into the slot at _Ptr. A null _Ptr is treated as done and nothing is
    /// written. If the copy throws, the flag stays false and the finally block releases the slot.
    /// </summary>
    internal static unsafe void Construct(std.DjStringListNodeAllocator* self, std.DjStringListNode** _Ptr, std.DjStringListNode** value)
    {
        std.DjStringListNode** place = _Ptr;
        bool constructed = false;
        try
        {
            // The flag is set before this early return, so the finally block does not try to
            // release a null slot.
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            // Set only after the copy completes. It is false in the finally block only when the
            // assignment threw.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                // place and _Ptr hold the same address, since _Ptr is not changed after place is
                // taken.
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same guarded pointer copy as the DjString node overload, for analyzer node pointers.
    /// </summary>
    internal static unsafe void Construct(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNode** _Ptr, std.AnalyzerListNode** value)
    {
        std.AnalyzerListNode** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Allocator-free 12-byte allocation with the same bound and the same null result for a zero
    /// count; the second argument only selects the overload.
    /// </summary>
    internal static unsafe std.DjStringListNode* Allocate(uint _Count, std.DjStringListNode* unused)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                ThrowBadAlloc();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.DjStringListNode*)_Ptr;
    }

    /// <summary>
    /// Analyzer version of the allocator-free 12-byte allocation.
    /// </summary>
    internal static unsafe std.AnalyzerListNode* Allocate(uint _Count, std.AnalyzerListNode* unused)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                ThrowBadAlloc();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                ThrowBadAlloc();
                return null;
            }
        }
        return (std.AnalyzerListNode*)_Ptr;
    }

    /// <summary>
    /// Moves the node pointer from a const iterator into an unchecked one; no checks or other state
    /// travel with it.
    /// </summary>
    internal static unsafe std.DjStringListUncheckedIterator* UncheckedIterator(std.DjStringListConstIterator* self, std.DjStringListUncheckedIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Analyzer version of the const-to-unchecked pointer copy.
    /// </summary>
    internal static unsafe std.AnalyzerListUncheckedIterator* UncheckedIterator(std.AnalyzerListConstIterator* self, std.AnalyzerListUncheckedIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Returns the tag passed in. The iterator argument only picks this overload, marking list
    /// iterators as bidirectional.
    /// </summary>
    internal static unsafe std.bidirectional_iterator_tag* IteratorCategory(std.bidirectional_iterator_tag* self, std.DjStringListConstIterator* other)
    {
        return self;
    }

    /// <summary>
    /// Bidirectional tag for analyzer list iterators, returned unchanged.
    /// </summary>
    internal static unsafe std.bidirectional_iterator_tag* IteratorCategory(std.bidirectional_iterator_tag* self, std.AnalyzerListConstIterator* other)
    {
        return self;
    }

    /// <summary>
    /// Identity forward for node pointers.
    /// </summary>
    internal static unsafe std.DjStringListNode** Forward(std.DjStringListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded pointer copy as Construct, reached through the wrap-allocator traits.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.DjStringListNodeWrapAllocator* _Al, std.DjStringListNode** _Ptr, std.DjStringListNode** value)
    {
        std.DjStringListNode** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Identity forward for analyzer node pointers.
    /// </summary>
    internal static unsafe std.AnalyzerListNode** Forward(std.AnalyzerListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Traits version of the guarded analyzer node pointer copy.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.AnalyzerListNodeWrapAllocator* _Al, std.AnalyzerListNode** _Ptr, std.AnalyzerListNode** value)
    {
        std.AnalyzerListNode** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Reads the node pointer back out of an iterator built by MakeIterator.
    /// </summary>
    internal static unsafe std.DjStringListNode* GetNode(std.DjStringListUncheckedIterator* self)
    {
        return *(std.DjStringListNode**)self;
    }

    /// <summary>
    /// Reads the node pointer from an analyzer iterator built by MakeIterator.
    /// </summary>
    internal static unsafe std.AnalyzerListNode* GetNode(std.AnalyzerListUncheckedIterator* self)
    {
        return *(std.AnalyzerListNode**)self;
    }

    /// <summary>
    /// Wrap-allocator copy of the guarded node-pointer construct.
    /// </summary>
    internal static unsafe void Construct(std.DjStringListNodeWrapAllocator* self, std.DjStringListNode** _Ptr, std.DjStringListNode** value)
    {
        std.DjStringListNode** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Wrap-allocator copy of the guarded analyzer node-pointer construct.
    /// </summary>
    internal static unsafe void Construct(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNode** _Ptr, std.AnalyzerListNode** value)
    {
        std.AnalyzerListNode** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Returns the element limit for 12-byte nodes, matching the bound checked in Allocate and its
    /// siblings.
    /// </summary>
    internal static unsafe uint MaxSize(std.DjStringList* self)
    {
        return 357913941u;
    }

    /// <summary>
    /// Same 12-byte limit for the analyzer list.
    /// </summary>
    internal static unsafe uint MaxSize(std.AnalyzerList* self)
    {
        return 357913941u;
    }

    /// <summary>
    /// Matches the bound checked in Allocate for this allocator.
    /// </summary>
    internal static unsafe uint MaxSize(std.DjStringListNodeAllocator* self)
    {
        return 357913941u;
    }

    internal static unsafe uint MaxSize(std.AnalyzerListNodeAllocator* self)
    {
        return 357913941u;
    }

    /// <summary>
    /// Traits view of the same 12-byte limit.
    /// </summary>
    internal static unsafe uint TraitsMaxSize(std.DjStringListNodeWrapAllocator* _Al)
    {
        return 357913941u;
    }

    internal static unsafe uint TraitsMaxSize(std.AnalyzerListNodeWrapAllocator* _Al)
    {
        return 357913941u;
    }

    /// <summary>
    /// Same 12-byte limit, for the wrap allocator.
    /// </summary>
    internal static unsafe uint MaxSize(std.DjStringListNodeWrapAllocator* self)
    {
        return 357913941u;
    }

    internal static unsafe uint MaxSize(std.AnalyzerListNodeWrapAllocator* self)
    {
        return 357913941u;
    }

    /// <summary>
    /// Identity forward for DjString values, used when a string is passed on to be copied.
    /// </summary>
    internal static unsafe DjString* ForwardValue(DjString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forward for analyzer pointer slots.
    /// </summary>
    internal static unsafe IAnalyzer** Forward(IAnalyzer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded construct as the node-pointer Construct, but copies a DjString through
    /// CopyDjString. If CopyDjString throws, the flag stays false and the slot is released.
    /// </summary>
    internal static unsafe void Construct(std.DjStringListNodeAllocator* self, DjString* _Ptr, DjString* value)
    {
        DjString* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            // The flag is set only after CopyDjString returns. The null check comes first, so
            // CopyDjString is never given a null destination.
            CopyDjString(_Ptr, value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies only the analyzer pointer into the slot; the analyzer object is shared, not
    /// duplicated.
    /// </summary>
    internal static unsafe void Construct(std.AnalyzerListNodeAllocator* self, IAnalyzer** _Ptr, IAnalyzer** value)
    {
        IAnalyzer** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Traits version of the guarded DjString copy through CopyDjString.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.DjStringListNodeWrapAllocator* _Al, DjString* _Ptr, DjString* value)
    {
        DjString* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            CopyDjString(_Ptr, value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Traits version of the guarded analyzer pointer copy.
    /// </summary>
    internal static unsafe void TraitsConstruct(std.AnalyzerListNodeWrapAllocator* _Al, IAnalyzer** _Ptr, IAnalyzer** value)
    {
        IAnalyzer** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Wrap-allocator version of the guarded DjString copy.
    /// </summary>
    internal static unsafe void Construct(std.DjStringListNodeWrapAllocator* self, DjString* _Ptr, DjString* value)
    {
        DjString* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            CopyDjString(_Ptr, value);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Wrap-allocator version of the guarded analyzer pointer copy.
    /// </summary>
    internal static unsafe void Construct(std.AnalyzerListNodeWrapAllocator* self, IAnalyzer** _Ptr, IAnalyzer** value)
    {
        IAnalyzer** place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *_Ptr = *value;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(place, _Ptr);
            }
        }
    }

    /// <summary>
    /// Zeroes byte 0 and the int at byte offset 4; bytes 1 to 3 are left as they were. A fresh
    /// status therefore compares equal to the enum value 0 in InkCartridgeStatusEquals.
    /// </summary>
    internal static unsafe PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* InitInkCartridgeStatus(PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* self)
    {
        *(sbyte*)self = 0;
        ((int*)self)[1] = 0;
        return self;
    }

    /// <summary>
    /// Nothing to release; the status holds only plain values.
    /// </summary>
    internal static unsafe void DestroyInkCartridgeStatus(PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* self)
    {
    }

    /// <summary>
    /// Compares only the int at byte offset 4 with rhs; byte 0 plays no part. The bool is marshaled
    /// as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InkCartridgeStatusEquals(PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* self, PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus.enum_name rhs)
    {
        return ((int*)self)[1] == (int)rhs;
    }

    /// <summary>
    /// Same layout and zeroing as the cartridge status: byte 0 and the int at offset 4.
    /// </summary>
    internal static unsafe PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* InitInkGroupStatus(PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* self)
    {
        *(sbyte*)self = 0;
        ((int*)self)[1] = 0;
        return self;
    }

    internal static unsafe void DestroyInkGroupStatus(PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* self)
    {
    }

    /// <summary>
    /// Compares the int at byte offset 4 with rhs and ignores byte 0, as for the cartridge status.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InkGroupStatusEquals(PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* self, PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus.enum_name rhs)
    {
        return ((int*)self)[1] == (int)rhs;
    }

    /// <summary>
    /// Clears all three header words, giving an empty vector with no array: begin and end are both
    /// null and compare equal.
    /// </summary>
    internal static unsafe std.SlotGroupVector* InitSlotGroupVector(std.SlotGroupVector* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    /// <summary>
    /// All cleanup goes through TidySlotGroupVector, so an empty vector with a null array is left
    /// as is.
    /// </summary>
    internal static unsafe void DestroySlotGroupVector(std.SlotGroupVector* self)
    {
        TidySlotGroupVector(self);
    }

    /// <summary>
    /// Begin is read from word 0 of the header.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* GetSlotGroupVectorBegin(std.SlotGroupVector* self, std.SlotGroupVectorIterator* result)
    {
        *(void**)result = ((void**)self)[0];
        return result;
    }

    /// <summary>
    /// End is read from word 1; iteration runs from begin until the iterator equals this value.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* GetSlotGroupVectorEnd(std.SlotGroupVector* self, std.SlotGroupVectorIterator* result)
    {
        *(void**)result = ((void**)self)[1];
        return result;
    }

    /// <summary>
    /// Returns the address of the current element, not the slot group it points at.
    /// </summary>
    internal static unsafe IInkSystemStatus.ISlotGroup** GetSlotGroupIteratorValue(std.SlotGroupVectorIterator* self)
    {
        return *(IInkSystemStatus.ISlotGroup***)self;
    }

    /// <summary>
    /// Moves forward 4 bytes, the element size these vectors use. For example, an iterator at
    /// address 1000 moves to 1004.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* IncrementSlotGroupIterator(std.SlotGroupVectorIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    /// <summary>
    /// True while the two positions differ, which is the loop test against the end iterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SlotGroupConstIteratorsDiffer(std.SlotGroupVectorConstIterator* self, std.SlotGroupVectorConstIterator* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Clears begin, end and the third word, giving an empty slot vector with no array.
    /// </summary>
    internal static unsafe std.SlotVector* InitSlotVector(std.SlotVector* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    /// <summary>
    /// Cleanup goes through TidySlotVector, which does nothing when no array exists.
    /// </summary>
    internal static unsafe void DestroySlotVector(std.SlotVector* self)
    {
        TidySlotVector(self);
    }

    /// <summary>
    /// Begin from word 0.
    /// </summary>
    internal static unsafe std.SlotVectorIterator* GetSlotVectorBegin(std.SlotVector* self, std.SlotVectorIterator* result)
    {
        *(void**)result = ((void**)self)[0];
        return result;
    }

    /// <summary>
    /// End from word 1.
    /// </summary>
    internal static unsafe std.SlotVectorIterator* GetSlotVectorEnd(std.SlotVector* self, std.SlotVectorIterator* result)
    {
        *(void**)result = ((void**)self)[1];
        return result;
    }

    /// <summary>
    /// Makes the vector empty by setting end equal to begin. The array and the third word are kept,
    /// and the slots the elements point at are not touched.
    /// </summary>
    internal static unsafe void ClearSlotVector(std.SlotVector* self)
    {
        OrphanAll((std._Container_base0*)self);
        ((void**)self)[1] = ((void**)self)[0];
    }

    /// <summary>
    /// Returns the address of the current element, not the slot it points at.
    /// </summary>
    internal static unsafe IInkSystemStatus.ISlot** GetSlotIteratorValue(std.SlotVectorIterator* self)
    {
        return *(IInkSystemStatus.ISlot***)self;
    }

    /// <summary>
    /// Steps one 4-byte element, for example from address 2000 to 2004.
    /// </summary>
    internal static unsafe std.SlotVectorIterator* IncrementSlotIterator(std.SlotVectorIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    /// <summary>
    /// Loop test: true while the iterator has not reached the other position.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SlotConstIteratorsDiffer(std.SlotVectorConstIterator* self, std.SlotVectorConstIterator* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Does anything only when an array exists. It calls OrphanAll, deletes the array at word 0 and
    /// nulls all three words, so a second call finds word 0 null and does nothing. The slot groups
    /// that the elements point at are not deleted here.
    /// </summary>
    internal static unsafe void TidySlotGroupVector(std.SlotGroupVector* self)
    {
        if (*(void**)self != null)
        {
            OrphanAll((std._Container_base0*)self);
            delete(*(void**)self);
            ((void**)self)[0] = null;
            ((void**)self)[1] = null;
            ((void**)self)[2] = null;
        }
    }

    /// <summary>
    /// Returns self; the wrap allocator has no state.
    /// </summary>
    internal static unsafe std.SlotGroupWrapAllocator* InitSlotGroupWrapAllocator(std.SlotGroupWrapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Clears the three words of the vector value, the same empty state as InitSlotGroupVector.
    /// </summary>
    internal static unsafe std.SlotGroupVectorValue* InitSlotGroupVectorValue(std.SlotGroupVectorValue* self, std.SlotGroupWrapAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    /// <summary>
    /// Stores the element address; _Pvector is ignored, so the iterator records no owner.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* InitSlotGroupIterator(std.SlotGroupVectorIterator* self, IInkSystemStatus.ISlotGroup** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlotGroup***)self = _Parg;
        return self;
    }

    /// <summary>
    /// Const form of the element-address read.
    /// </summary>
    internal static unsafe IInkSystemStatus.ISlotGroup** GetSlotGroupConstIteratorValue(std.SlotGroupVectorConstIterator* self)
    {
        return *(IInkSystemStatus.ISlotGroup***)self;
    }

    /// <summary>
    /// Const iterator step of 4 bytes, matching the non-const one.
    /// </summary>
    internal static unsafe std.SlotGroupVectorConstIterator* IncrementSlotGroupConstIterator(std.SlotGroupVectorConstIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    /// <summary>
    /// Exact inverse of SlotGroupConstIteratorsDiffer: both compare only the stored pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SlotGroupConstIteratorsEqual(std.SlotGroupVectorConstIterator* self, std.SlotGroupVectorConstIterator* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    /// <summary>
    /// Empty, because the elements are plain pointers. The slots they point at are not destroyed.
    /// </summary>
    internal static unsafe void DestroySlotRange(std.SlotVector* self, IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last)
    {
    }

    /// <summary>
    /// Same guarded free-and-clear as TidySlotGroupVector, for the slot vector; the slots
    /// themselves are not deleted.
    /// </summary>
    internal static unsafe void TidySlotVector(std.SlotVector* self)
    {
        if (*(void**)self != null)
        {
            OrphanAll((std._Container_base0*)self);
            delete(*(void**)self);
            ((void**)self)[0] = null;
            ((void**)self)[1] = null;
            ((void**)self)[2] = null;
        }
    }

    /// <summary>
    /// Returns self; there is no state.
    /// </summary>
    internal static unsafe std.SlotWrapAllocator* InitSlotWrapAllocator(std.SlotWrapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Clears the three words of the slot vector value.
    /// </summary>
    internal static unsafe std.SlotVectorValue* InitSlotVectorValue(std.SlotVectorValue* self, std.SlotWrapAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    /// <summary>
    /// Stores the element address and ignores _Pvector.
    /// </summary>
    internal static unsafe std.SlotVectorIterator* InitSlotIterator(std.SlotVectorIterator* self, IInkSystemStatus.ISlot** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlot***)self = _Parg;
        return self;
    }

    /// <summary>
    /// Const read of the element address.
    /// </summary>
    internal static unsafe IInkSystemStatus.ISlot** GetSlotConstIteratorValue(std.SlotVectorConstIterator* self)
    {
        return *(IInkSystemStatus.ISlot***)self;
    }

    /// <summary>
    /// Const 4-byte step.
    /// </summary>
    internal static unsafe std.SlotVectorConstIterator* IncrementSlotConstIterator(std.SlotVectorConstIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    /// <summary>
    /// Pointer equality, the inverse of SlotConstIteratorsDiffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SlotConstIteratorsEqual(std.SlotVectorConstIterator* self, std.SlotVectorConstIterator* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    /// <summary>
    /// Empty; slot-group pointers need no teardown.
    /// </summary>
    internal static unsafe void DestroySlotGroupRange(std.SlotGroupVector* self, IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last)
    {
    }

    /// <summary>
    /// Returns result unwritten, since there is no allocator state to copy out.
    /// </summary>
    internal static unsafe std.SlotGroupAllocator* GetSlotGroupAllocator(std.SlotGroupVectorValue* self, std.SlotGroupAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Frees the array with delete and ignores _Count.
    /// </summary>
    internal static unsafe void DeallocateSlotGroups(std.SlotGroupAllocator* self, IInkSystemStatus.ISlotGroup** _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Clears the three storage words.
    /// </summary>
    internal static unsafe std.SlotGroupVectorStorage* InitSlotGroupVectorStorage(std.SlotGroupVectorStorage* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    /// <summary>
    /// Const iterator setup; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.SlotGroupVectorConstIterator* InitSlotGroupConstIterator(std.SlotGroupVectorConstIterator* self, IInkSystemStatus.ISlotGroup** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlotGroup***)self = _Parg;
        return self;
    }

    /// <summary>
    /// Performs no check, so any two iterators pass.
    /// </summary>
    internal static unsafe void VerifySlotGroupIterators(std.SlotGroupVectorConstIterator* self, std.SlotGroupVectorConstIterator* other)
    {
    }

    /// <summary>
    /// Returns result unwritten.
    /// </summary>
    internal static unsafe std.SlotAllocator* GetSlotAllocator(std.SlotVectorValue* self, std.SlotAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Frees the slot array with delete and ignores _Count.
    /// </summary>
    internal static unsafe void DeallocateSlots(std.SlotAllocator* self, IInkSystemStatus.ISlot** _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Clears the three storage words of the slot vector.
    /// </summary>
    internal static unsafe std.SlotVectorStorage* InitSlotVectorStorage(std.SlotVectorStorage* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    /// <summary>
    /// Const slot iterator setup; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.SlotVectorConstIterator* InitSlotConstIterator(std.SlotVectorConstIterator* self, IInkSystemStatus.ISlot** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlot***)self = _Parg;
        return self;
    }

    /// <summary>
    /// Performs no check, so any two slot iterators pass.
    /// </summary>
    internal static unsafe void VerifySlotIterators(std.SlotVectorConstIterator* self, std.SlotVectorConstIterator* other)
    {
    }

    /// <summary>
    /// Frees the array; the third argument is not read.
    /// </summary>
    internal static unsafe void DeallocateSlotGroups(std.SlotGroupWrapAllocator* self, IInkSystemStatus.ISlotGroup** _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.SlotGroupAllocator* InitSlotGroupAllocator(std.SlotGroupAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Frees the slot array; the third argument is not read.
    /// </summary>
    internal static unsafe void DeallocateSlots(std.SlotWrapAllocator* self, IInkSystemStatus.ISlot** _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.SlotAllocator* InitSlotAllocator(std.SlotAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Empty, like the other pointer-range destroys.
    /// </summary>
    internal static unsafe void DestroySlotRange(IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last, std.SlotAllocator* _Al)
    {
    }

    internal static unsafe void DestroySlotGroupRange(IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last, std.SlotGroupAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns the scalar-pointer tag, which picks the overload of DestroySlotRange that takes a tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetPointerCategory(IInkSystemStatus.ISlot** first, IInkSystemStatus.ISlot** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroySlotRange(IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last, std.SlotAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Scalar-pointer tag for slot-group ranges; the arguments only pick the overload.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetPointerCategory(IInkSystemStatus.ISlotGroup** first, IInkSystemStatus.ISlotGroup** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Empty: nothing is destroyed for a range of slot-group pointers.
    /// </summary>
    internal static unsafe void DestroySlotGroupRange(IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last, std.SlotGroupAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Converts a ticket job source to the matching IXVEVO.Interop value. Each of the ten named
    /// cases maps to the value of the same name, so this method and the other MappingJobSource undo
    /// each other for those values. jobSource starts as Application, which is what an unlisted
    /// value returns once the default branch has logged and asserted.
    /// </summary>
    internal static IXVEVO.Interop.JobSourceMN MappingJobSource(JobTicket.ITicketSettings.JobSource.type jobSourceUM)
    {
        IXVEVO.Interop.JobSourceMN jobSource = IXVEVO.Interop.JobSourceMN.Application;
        switch (jobSourceUM)
        {
            case JobTicket.ITicketSettings.JobSource.type.UserWeb:
                jobSource = IXVEVO.Interop.JobSourceMN.UserWeb;
                break;
            case JobTicket.ITicketSettings.JobSource.type.UserIo:
                jobSource = IXVEVO.Interop.JobSourceMN.UserIo;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Scanner:
                jobSource = IXVEVO.Interop.JobSourceMN.Scanner;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Internal:
                jobSource = IXVEVO.Interop.JobSourceMN.Internal;
                break;
            case JobTicket.ITicketSettings.JobSource.type.ScannerBuiltIn:
                jobSource = IXVEVO.Interop.JobSourceMN.ScannerBuiltIn;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Cloud:
                jobSource = IXVEVO.Interop.JobSourceMN.Cloud;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Ipp:
                jobSource = IXVEVO.Interop.JobSourceMN.Ipp;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Usb:
                jobSource = IXVEVO.Interop.JobSourceMN.Usb;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Mail:
                jobSource = IXVEVO.Interop.JobSourceMN.Mail;
                break;
            case JobTicket.ITicketSettings.JobSource.type.Application:
                jobSource = IXVEVO.Interop.JobSourceMN.Application;
                break;
            default:
                // Example: a value cast from an unlisted number reaches this branch. The message
                // goes to IXVEVO.Interop.Logger under the ASSERT category first, then to
                // Trace.Assert, so it is logged even if the assert is not shown. If execution goes
                // on past the assert, Application is returned.
                string fileName = "JobProcessing.cpp";
                string category = "ASSERT";
                string message = "ERROR: ASSERTION FAILED in file " + fileName + ". Undefined Value for JobSourceUM setting";
                IXVEVO.Interop.Logger.Log(category, message);
                Trace.Assert(false, message);
                break;
        }
        return jobSource;
    }

    /// <summary>
    /// Reverse of the mapping above, over the same ten names, with Application as the start value
    /// and as the result for any unlisted input.
    /// </summary>
    internal static JobTicket.ITicketSettings.JobSource.type MappingJobSource(IXVEVO.Interop.JobSourceMN jobSourceMN)
    {
        JobTicket.ITicketSettings.JobSource.type jobSource = JobTicket.ITicketSettings.JobSource.type.Application;
        switch (jobSourceMN)
        {
            case IXVEVO.Interop.JobSourceMN.UserWeb:
                jobSource = JobTicket.ITicketSettings.JobSource.type.UserWeb;
                break;
            case IXVEVO.Interop.JobSourceMN.UserIo:
                jobSource = JobTicket.ITicketSettings.JobSource.type.UserIo;
                break;
            case IXVEVO.Interop.JobSourceMN.Scanner:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Scanner;
                break;
            case IXVEVO.Interop.JobSourceMN.Internal:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Internal;
                break;
            case IXVEVO.Interop.JobSourceMN.ScannerBuiltIn:
                jobSource = JobTicket.ITicketSettings.JobSource.type.ScannerBuiltIn;
                break;
            case IXVEVO.Interop.JobSourceMN.Cloud:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Cloud;
                break;
            case IXVEVO.Interop.JobSourceMN.Ipp:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Ipp;
                break;
            case IXVEVO.Interop.JobSourceMN.Usb:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Usb;
                break;
            case IXVEVO.Interop.JobSourceMN.Mail:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Mail;
                break;
            case IXVEVO.Interop.JobSourceMN.Application:
                jobSource = JobTicket.ITicketSettings.JobSource.type.Application;
                break;
            // Same log-then-assert path as the forward mapping, with a message naming JobSourceMN;
            // Application is returned if execution continues.
            default:
                string fileName = "JobProcessing.cpp";
                string category = "ASSERT";
                string message = "ERROR: ASSERTION FAILED in file " + fileName + ". Undefined Value for JobSourceMN setting";
                IXVEVO.Interop.Logger.Log(category, message);
                Trace.Assert(false, message);
                break;
        }
        return jobSource;
    }

    /// <summary>
    /// Ignores every argument and returns at once, so job phase notifications sent here have no
    /// effect.
    /// </summary>
    internal static unsafe void NotifyJobPhase(IXVEVO.Interop.JobCallbackII* self, JobTicket.IJobTicket* jobTicket, JobManager.JobPhase phase, JobManager.JobPhaseEvent @event, JobManager.JobResult result)
    {
    }

    /// <summary>
    /// Sets byte 0 to 0, the int at byte offset 4 to 2, and byte 8 to 0. Bytes 1 to 3 are left as
    /// they were.
    /// </summary>
    internal static unsafe JobManager.IJobManager.JobManagerConfig* InitJobManagerConfig(JobManager.IJobManager.JobManagerConfig* self)
    {
        *(sbyte*)self = 0;
        ((int*)self)[1] = 2;
        ((sbyte*)self)[8] = 0;
        return self;
    }

    #endregion
}
