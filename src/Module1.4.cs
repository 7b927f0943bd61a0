#define TRACE

using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
    #region "Function definitions"

    /// <summary>
    /// Stores the node pointer as the iterator's only word. The list argument is not used.
    /// </summary>
    internal static unsafe std.DjStringListUncheckedIterator* djm(std.DjStringListUncheckedIterator* self, std.DjStringListNode* _Pnode, std.DjStringListReference* _Plist)
    {
        *(std.DjStringListNode**)self = _Pnode;
        return self;
    }

    internal static unsafe std.AnalyzerListUncheckedIterator* djn(std.AnalyzerListUncheckedIterator* self, std.AnalyzerListNode* _Pnode, std.AnalyzerListReference* _Plist)
    {
        *(std.AnalyzerListNode**)self = _Pnode;
        return self;
    }

    internal static unsafe uint djo(std.UIntWrapAllocator* _Al)
    {
        // Same 4-byte element limit that dke enforces.
        return 1073741823u;
    }

    internal static unsafe std.DjStringListNodeAllocator* djp(std.DjStringListNodeAllocator* self)
    {
        return self;
    }

    internal static unsafe void djq(std.DjStringListNodeWrapAllocator* self, std.DjStringListNode* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.AnalyzerListNodeAllocator* djr(std.AnalyzerListNodeAllocator* self)
    {
        return self;
    }

    internal static unsafe void djs(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNode* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe uint djt(std.UIntWrapAllocator* self)
    {
        return 1073741823u;
    }

    internal static unsafe std.DjStringListNodeWrapAllocator* dju(std.DjStringListNodeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.AnalyzerListNodeWrapAllocator* djv(std.AnalyzerListNodeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.DjStringListNode** dka(std.DjStringListNode** _Val)
    {
        return _Val;
    }

    internal static unsafe void dkb(std.DjStringListNodeAllocator* self, std.DjStringListNode** _Ptr)
    {
    }

    internal static unsafe std.AnalyzerListNode** dkc(std.AnalyzerListNode** _Val)
    {
        return _Val;
    }

    internal static unsafe void dkd(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNode** _Ptr)
    {
    }

    /// <summary>
    /// Allocates _Count 4-byte uints. A zero count returns null without calling gky.
    /// </summary>
    internal static unsafe uint* dke(uint _Count, uint* unused)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            // 1073741823 is the largest count whose byte size, count times 4, still fits in 32
            // bits. For example, 1073741823 * 4 = 4294967292.
            if (1073741823u < _Count)
            {
                gky();
                return null;
            }
            _Ptr = @new(_Count * 4);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (uint*)_Ptr;
    }

    internal static unsafe DjString* dkf(DjString* _Val)
    {
        return _Val;
    }

    internal static unsafe void dkg(std.DjStringListNodeAllocator* self, DjString* _Ptr)
    {
        glj(_Ptr);
    }

    internal static unsafe IAnalyzer** dkh(IAnalyzer** _Val)
    {
        return _Val;
    }

    internal static unsafe void dki(std.AnalyzerListNodeAllocator* self, IAnalyzer** _Ptr)
    {
    }

    internal static unsafe uint* dko(uint* unused)
    {
        return null;
    }

    internal static unsafe void dkq(std.DjStringListNodeWrapAllocator* _Al, std.DjStringListNode** _Ptr)
    {
    }

    internal static unsafe void dkr(std.AnalyzerListNodeWrapAllocator* _Al, std.AnalyzerListNode** _Ptr)
    {
    }

    internal static unsafe void dks(std.DjStringListNodeWrapAllocator* _Al, DjString* _Ptr)
    {
        glj(_Ptr);
    }

    internal static unsafe void dkt(std.AnalyzerListNodeWrapAllocator* _Al, IAnalyzer** _Ptr)
    {
    }

    /// <summary>
    /// Writes the same value *_Val into _Count consecutive slots and returns one past the last one
    /// written. A zero count writes nothing and returns _Dest unchanged.
    /// </summary>
    internal static unsafe uint* dku(uint* _Dest, uint _Count, uint* _Val)
    {
        while (_Count > 0)
        {
            *_Dest = *_Val;
            _Count--;
            _Dest++;
        }
        return _Dest;
    }

    internal static unsafe void dkv(std.DjStringListNodeWrapAllocator* self, std.DjStringListNode** _Ptr)
    {
    }

    internal static unsafe void dkw(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNode** _Ptr)
    {
    }

    internal static unsafe void dkx(std.DjStringListNodeWrapAllocator* self, DjString* _Ptr)
    {
        glj(_Ptr);
    }

    internal static unsafe void dky(std.AnalyzerListNodeWrapAllocator* self, IAnalyzer** _Ptr)
    {
    }

    /// <summary>
    /// Destroys the string through glj. Bit 0 of _Flags also frees its storage, so the caller must
    /// not touch self after passing 1. The pointer is returned either way.
    /// </summary>
    internal static unsafe void* dkz(DjString* self, uint _Flags)
    {
        glj(self);
        if ((_Flags & 1u) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe std._Container_base0* dla(std._Iterator_base0* self)
    {
        return null;
    }

    internal static unsafe std.DjStringListConstIterator* dhq(std.DjStringList* self, std.DjStringListConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Zeroes both words before dma runs, so the head is never read uninitialized. The node dma
    /// returns then becomes word 0.
    /// </summary>
    internal static unsafe std.DjStringListValue* dlm(std.DjStringListValue* self, std.DjStringListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.DjStringListNode**)self = dma((std.DjStringListNodes*)self, null, null);
        return self;
    }

    internal static unsafe std.DjStringListNodeAllocator* dln(std.DjStringListNodeAllocator* self, std.DjStringListNodeAllocator* result)
    {
        return result;
    }

    internal static unsafe std.AnalyzerListConstIterator* dht(std.AnalyzerList* self, std.AnalyzerListConstIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Same two-step setup as dlm, using dmb for the second node type.
    /// </summary>
    internal static unsafe std.AnalyzerListValue* dlo(std.AnalyzerListValue* self, std.AnalyzerListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.AnalyzerListNode**)self = dmb((std.AnalyzerListNodes*)self, null, null);
        return self;
    }

    internal static unsafe std.AnalyzerListNodeAllocator* dlp(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNodeAllocator* result)
    {
        return result;
    }

    internal static unsafe std.DjStringListNodes* dlq(std.DjStringListNodes* self, std.DjStringListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.DjStringListNode**)self = dma(self, null, null);
        return self;
    }

    internal static unsafe std.DjStringListNodeAllocator* djp(std.DjStringListNodeAllocator* self, std.DjStringListNodeWrapAllocator* _Right)
    {
        return self;
    }

    internal static unsafe std.DjStringListNodeWrapAllocator* dlr(std.DjStringListNodeWrapAllocator* self, std.DjStringListNodeWrapAllocator* _Al)
    {
        return self;
    }

    internal static unsafe std.AnalyzerListNodes* dls(std.AnalyzerListNodes* self, std.AnalyzerListAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.AnalyzerListNode**)self = dmb(self, null, null);
        return self;
    }

    internal static unsafe std.AnalyzerListNodeAllocator* djr(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNodeWrapAllocator* _Right)
    {
        return self;
    }

    internal static unsafe std.AnalyzerListNodeWrapAllocator* dlt(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNodeWrapAllocator* _Al)
    {
        return self;
    }

    internal static unsafe std.DjStringListNode* dlu(std.DjStringListNodes* self)
    {
        return dma(self, null, null);
    }

    internal static unsafe std.DjStringListNodeWrapAllocator* dlv(std.DjStringListNodeWrapAllocator* self, std.DjStringListNodeWrapAllocator* result)
    {
        return result;
    }

    internal static unsafe std.DjStringListNodeWrapAllocator* dju(std.DjStringListNodeWrapAllocator* self, std.DjStringListNodeWrapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Empty state for a two-word object: both words are null, and no node is allocated.
    /// </summary>
    internal static unsafe std.DjStringListReference* dlw(std.DjStringListReference* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        return self;
    }

    internal static unsafe std.AnalyzerListNode* dlx(std.AnalyzerListNodes* self)
    {
        return dmb(self, null, null);
    }

    internal static unsafe std.AnalyzerListNodeWrapAllocator* dly(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNodeWrapAllocator* result)
    {
        return result;
    }

    internal static unsafe std.AnalyzerListNodeWrapAllocator* djv(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNodeWrapAllocator* other)
    {
        return self;
    }

    internal static unsafe std.AnalyzerListReference* dlz(std.AnalyzerListReference* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        return self;
    }

    /// <summary>
    /// Allocates room for _Count elements of 12 bytes each. dmd, dme, dmf, dmp and dmq repeat the
    /// same bound and size, so a change to the element size must be made in all six.
    /// </summary>
    internal static unsafe std.DjStringListNode* dmc(std.DjStringListNodeAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        // A zero count allocates nothing and returns null. Callers must treat null as an empty
        // block, not as a failure.
        if (0 != _Count)
        {
            // 357913941 is the largest count whose byte size, count times 12, still fits in 32
            // bits. For example, 357913941 * 12 = 4294967292, and one more element would wrap past
            // 2^32.
            if (357913941u < _Count)
            {
                // gky is called before returning null on an oversize request, so an oversize
                // request and an allocation failure both reach the same handler.
                gky();
                return null;
            }
            // The multiplication cannot overflow here because the bound check above runs first.
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (std.DjStringListNode*)_Ptr;
    }

    internal static unsafe std.AnalyzerListNode* dmd(std.AnalyzerListNodeAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                gky();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (std.AnalyzerListNode*)_Ptr;
    }

    internal static unsafe std.DjStringListNode* dme(std.DjStringListNodeWrapAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                gky();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (std.DjStringListNode*)_Ptr;
    }

    internal static unsafe std.AnalyzerListNode* dmf(std.AnalyzerListNodeWrapAllocator* self, uint _Count)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                gky();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (std.AnalyzerListNode*)_Ptr;
    }

    internal static unsafe std.DjStringListAllocator* dmj(std.DjStringListAllocator* self, std.DjStringListNodeWrapAllocator* other)
    {
        return self;
    }

    internal static unsafe std.AnalyzerListAllocator* dml(std.AnalyzerListAllocator* self, std.AnalyzerListNodeWrapAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Copies one node pointer into _Ptr. A null slot counts as constructed and is left untouched.
    /// The flag is set only after the store, so the finally block frees the slot only when the copy
    /// throws.
    /// </summary>
    internal static unsafe void dmn(std.DjStringListNodeAllocator* self, std.DjStringListNode** _Ptr, std.DjStringListNode** value)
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

    internal static unsafe void dmo(std.AnalyzerListNodeAllocator* self, std.AnalyzerListNode** _Ptr, std.AnalyzerListNode** value)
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

    internal static unsafe std.DjStringListNode* dmp(uint _Count, std.DjStringListNode* unused)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                gky();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (std.DjStringListNode*)_Ptr;
    }

    internal static unsafe std.AnalyzerListNode* dmq(uint _Count, std.AnalyzerListNode* unused)
    {
        void* _Ptr = null;

        if (0 != _Count)
        {
            if (357913941u < _Count)
            {
                gky();
                return null;
            }
            _Ptr = @new(_Count * 12u);
            if (_Ptr == null)
            {
                gky();
                return null;
            }
        }
        return (std.AnalyzerListNode*)_Ptr;
    }

    internal static unsafe std.DjStringListUncheckedIterator* dmx(std.DjStringListConstIterator* self, std.DjStringListUncheckedIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe std.AnalyzerListUncheckedIterator* dmz(std.AnalyzerListConstIterator* self, std.AnalyzerListUncheckedIterator* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe std.bidirectional_iterator_tag* dne(std.bidirectional_iterator_tag* self, std.DjStringListConstIterator* other)
    {
        return self;
    }

    internal static unsafe std.bidirectional_iterator_tag* dng(std.bidirectional_iterator_tag* self, std.AnalyzerListConstIterator* other)
    {
        return self;
    }

    internal static unsafe std.DjStringListNode** dni(std.DjStringListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void dnj(std.DjStringListNodeWrapAllocator* _Al, std.DjStringListNode** _Ptr, std.DjStringListNode** value)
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

    internal static unsafe std.AnalyzerListNode** dnk(std.AnalyzerListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void dnl(std.AnalyzerListNodeWrapAllocator* _Al, std.AnalyzerListNode** _Ptr, std.AnalyzerListNode** value)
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
    /// Reads the node pointer back out of an iterator built by djm.
    /// </summary>
    internal static unsafe std.DjStringListNode* dnq(std.DjStringListUncheckedIterator* self)
    {
        return *(std.DjStringListNode**)self;
    }

    internal static unsafe std.AnalyzerListNode* dnr(std.AnalyzerListUncheckedIterator* self)
    {
        return *(std.AnalyzerListNode**)self;
    }

    internal static unsafe void dnu(std.DjStringListNodeWrapAllocator* self, std.DjStringListNode** _Ptr, std.DjStringListNode** value)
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

    internal static unsafe void dnv(std.AnalyzerListNodeWrapAllocator* self, std.AnalyzerListNode** _Ptr, std.AnalyzerListNode** value)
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
    /// Returns the element limit for 12-byte nodes, matching the bound checked in dmc and its
    /// siblings.
    /// </summary>
    internal static unsafe uint dny(std.DjStringList* self)
    {
        return 357913941u;
    }

    internal static unsafe uint dnz(std.AnalyzerList* self)
    {
        return 357913941u;
    }

    internal static unsafe uint doa(std.DjStringListNodeAllocator* self)
    {
        return 357913941u;
    }

    internal static unsafe uint dob(std.AnalyzerListNodeAllocator* self)
    {
        return 357913941u;
    }

    internal static unsafe uint doc(std.DjStringListNodeWrapAllocator* _Al)
    {
        return 357913941u;
    }

    internal static unsafe uint dod(std.AnalyzerListNodeWrapAllocator* _Al)
    {
        return 357913941u;
    }

    internal static unsafe uint doe(std.DjStringListNodeWrapAllocator* self)
    {
        return 357913941u;
    }

    internal static unsafe uint dof(std.AnalyzerListNodeWrapAllocator* self)
    {
        return 357913941u;
    }

    internal static unsafe DjString* dog(DjString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe IAnalyzer** doi(IAnalyzer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded construct as dmn, but copies a DjString through gli. If gli throws, the flag
    /// stays false and the slot is released.
    /// </summary>
    internal static unsafe void dok(std.DjStringListNodeAllocator* self, DjString* _Ptr, DjString* value)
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
            gli(_Ptr, value);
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

    internal static unsafe void dol(std.AnalyzerListNodeAllocator* self, IAnalyzer** _Ptr, IAnalyzer** value)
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

    internal static unsafe void dom(std.DjStringListNodeWrapAllocator* _Al, DjString* _Ptr, DjString* value)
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
            gli(_Ptr, value);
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

    internal static unsafe void don(std.AnalyzerListNodeWrapAllocator* _Al, IAnalyzer** _Ptr, IAnalyzer** value)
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

    internal static unsafe void doo(std.DjStringListNodeWrapAllocator* self, DjString* _Ptr, DjString* value)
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
            gli(_Ptr, value);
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

    internal static unsafe void dop(std.AnalyzerListNodeWrapAllocator* self, IAnalyzer** _Ptr, IAnalyzer** value)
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
    /// Default status: the leading byte is cleared, and the int at offset 4 holds the enum value,
    /// starting at 0.
    /// </summary>
    internal static unsafe PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* doq(PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* self)
    {
        *(sbyte*)self = 0;
        ((int*)self)[1] = 0;
        return self;
    }

    internal static unsafe void dor(PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dos(PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus* self, PrinterInterface.IInkSystemTypes.InkCartridgeUserReportedStatus.enum_name rhs)
    {
        // Compares only the enum field at offset 4 and ignores the leading byte.
        return ((int*)self)[1] == (int)rhs;
    }

    internal static unsafe PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* dot(PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* self)
    {
        *(sbyte*)self = 0;
        ((int*)self)[1] = 0;
        return self;
    }

    internal static unsafe void dou(PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dov(PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus* self, PrinterInterface.IInkSystemTypes.InkGroupUserReportedStatus.enum_name rhs)
    {
        return ((int*)self)[1] == (int)rhs;
    }

    /// <summary>
    /// An empty vector is three null words: first, last and end of storage.
    /// </summary>
    internal static unsafe std.SlotGroupVector* dow(std.SlotGroupVector* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe void dox(std.SlotGroupVector* self)
    {
        dpl(self);
    }

    /// <summary>
    /// Begin iterator, taken from word 0.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* doy(std.SlotGroupVector* self, std.SlotGroupVectorIterator* result)
    {
        *(void**)result = ((void**)self)[0];
        return result;
    }

    /// <summary>
    /// End iterator, taken from word 1.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* doz(std.SlotGroupVector* self, std.SlotGroupVectorIterator* result)
    {
        *(void**)result = ((void**)self)[1];
        return result;
    }

    internal static unsafe IInkSystemStatus.ISlotGroup** dpa(std.SlotGroupVectorIterator* self)
    {
        return *(IInkSystemStatus.ISlotGroup***)self;
    }

    /// <summary>
    /// Steps 4 bytes, one pointer width, so this iterator assumes 32-bit pointers.
    /// </summary>
    internal static unsafe std.SlotGroupVectorIterator* dpb(std.SlotGroupVectorIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpc(std.SlotGroupVectorConstIterator* self, std.SlotGroupVectorConstIterator* _Right)
    {
        // Iterators are unequal when their raw pointers differ. Only the position is compared.
        return *(void**)self != *(void**)_Right;
    }

    internal static unsafe std.SlotVector* dpd(std.SlotVector* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe void dpe(std.SlotVector* self)
    {
        dpt(self);
    }

    internal static unsafe std.SlotVectorIterator* dpf(std.SlotVector* self, std.SlotVectorIterator* result)
    {
        *(void**)result = ((void**)self)[0];
        return result;
    }

    internal static unsafe std.SlotVectorIterator* dpg(std.SlotVector* self, std.SlotVectorIterator* result)
    {
        *(void**)result = ((void**)self)[1];
        return result;
    }

    /// <summary>
    /// Clears the vector by setting last equal to first. The storage is kept, so capacity is
    /// unchanged.
    /// </summary>
    internal static unsafe void dph(std.SlotVector* self)
    {
        gkl((std._Container_base0*)self);
        ((void**)self)[1] = ((void**)self)[0];
    }

    internal static unsafe IInkSystemStatus.ISlot** dpi(std.SlotVectorIterator* self)
    {
        return *(IInkSystemStatus.ISlot***)self;
    }

    internal static unsafe std.SlotVectorIterator* dpj(std.SlotVectorIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpk(std.SlotVectorConstIterator* self, std.SlotVectorConstIterator* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Frees the buffer only when it is non-null, then nulls all three words so that a second call
    /// does nothing.
    /// </summary>
    internal static unsafe void dpl(std.SlotGroupVector* self)
    {
        if (*(void**)self != null)
        {
            gkl((std._Container_base0*)self);
            delete(*(void**)self);
            ((void**)self)[0] = null;
            ((void**)self)[1] = null;
            ((void**)self)[2] = null;
        }
    }

    internal static unsafe std.SlotGroupWrapAllocator* dpm(std.SlotGroupWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.SlotGroupVectorValue* dpn(std.SlotGroupVectorValue* self, std.SlotGroupWrapAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.SlotGroupVectorIterator* dpo(std.SlotGroupVectorIterator* self, IInkSystemStatus.ISlotGroup** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlotGroup***)self = _Parg;
        return self;
    }

    internal static unsafe IInkSystemStatus.ISlotGroup** dpp(std.SlotGroupVectorConstIterator* self)
    {
        return *(IInkSystemStatus.ISlotGroup***)self;
    }

    internal static unsafe std.SlotGroupVectorConstIterator* dpq(std.SlotGroupVectorConstIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpr(std.SlotGroupVectorConstIterator* self, std.SlotGroupVectorConstIterator* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static unsafe void dps(std.SlotVector* self, IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last)
    {
    }

    internal static unsafe void dpt(std.SlotVector* self)
    {
        if (*(void**)self != null)
        {
            gkl((std._Container_base0*)self);
            delete(*(void**)self);
            ((void**)self)[0] = null;
            ((void**)self)[1] = null;
            ((void**)self)[2] = null;
        }
    }

    internal static unsafe std.SlotWrapAllocator* dpu(std.SlotWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.SlotVectorValue* dpv(std.SlotVectorValue* self, std.SlotWrapAllocator* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.SlotVectorIterator* dpw(std.SlotVectorIterator* self, IInkSystemStatus.ISlot** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlot***)self = _Parg;
        return self;
    }

    internal static unsafe IInkSystemStatus.ISlot** dpx(std.SlotVectorConstIterator* self)
    {
        return *(IInkSystemStatus.ISlot***)self;
    }

    internal static unsafe std.SlotVectorConstIterator* dpy(std.SlotVectorConstIterator* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpz(std.SlotVectorConstIterator* self, std.SlotVectorConstIterator* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static unsafe void dqa(std.SlotGroupVector* self, IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last)
    {
    }

    internal static unsafe std.SlotGroupAllocator* dqb(std.SlotGroupVectorValue* self, std.SlotGroupAllocator* result)
    {
        return result;
    }

    /// <summary>
    /// Frees the block. The count is accepted but plays no part in the release.
    /// </summary>
    internal static unsafe void dqc(std.SlotGroupAllocator* self, IInkSystemStatus.ISlotGroup** _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.SlotGroupVectorStorage* dqd(std.SlotGroupVectorStorage* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.SlotGroupVectorConstIterator* dqe(std.SlotGroupVectorConstIterator* self, IInkSystemStatus.ISlotGroup** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlotGroup***)self = _Parg;
        return self;
    }

    internal static unsafe void dqf(std.SlotGroupVectorConstIterator* self, std.SlotGroupVectorConstIterator* other)
    {
    }

    internal static unsafe std.SlotAllocator* dqg(std.SlotVectorValue* self, std.SlotAllocator* result)
    {
        return result;
    }

    internal static unsafe void dqh(std.SlotAllocator* self, IInkSystemStatus.ISlot** _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.SlotVectorStorage* dqi(std.SlotVectorStorage* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.SlotVectorConstIterator* dqj(std.SlotVectorConstIterator* self, IInkSystemStatus.ISlot** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlot***)self = _Parg;
        return self;
    }

    internal static unsafe void dqk(std.SlotVectorConstIterator* self, std.SlotVectorConstIterator* other)
    {
    }

    internal static unsafe void dql(std.SlotGroupWrapAllocator* self, IInkSystemStatus.ISlotGroup** _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.SlotGroupAllocator* dqm(std.SlotGroupAllocator* self)
    {
        return self;
    }

    internal static unsafe void dqn(std.SlotWrapAllocator* self, IInkSystemStatus.ISlot** _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.SlotAllocator* dqo(std.SlotAllocator* self)
    {
        return self;
    }

    internal static unsafe void dqs(IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last, std.SlotAllocator* _Al)
    {
    }

    internal static unsafe void dqt(IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last, std.SlotGroupAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns the scalar-pointer tag, which picks the overload of dqs that takes a tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag dqz(IInkSystemStatus.ISlot** first, IInkSystemStatus.ISlot** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void dqs(IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last, std.SlotAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag dra(IInkSystemStatus.ISlotGroup** first, IInkSystemStatus.ISlotGroup** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void dqt(IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last, std.SlotGroupAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Maps a managed job-source value to its interop counterpart one case at a time, so adding a
    /// member to either enum needs a matching case here and in the reverse overload below.
    /// </summary>
    internal static IXVEVO.Interop.JobSourceMN MappingJobSource(JobTicket.ITicketSettings.JobSource.type jobSourceUM)
    {
        // Application is the fallback, so an unmapped input still yields a defined value after the
        // assert fires.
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
            // An unknown value is logged under the ASSERT category before Trace.Assert runs, so
            // the log entry survives even when the assert dialog is suppressed or ignored, and the
            // method then returns Application.
            default:
                string fileName = "JobProcessing.cpp";
                string category = "ASSERT";
                string message = "ERROR: ASSERTION FAILED in file " + fileName + ". Undefined Value for JobSourceUM setting";
                IXVEVO.Interop.Logger.Log(category, message);
                // With TRACE defined at the top of the file, this assert is compiled into release
                // builds too, not only debug builds.
                Trace.Assert(false, message);
                break;
        }
        return jobSource;
    }

    /// <summary>
    /// Reverse of the overload above. The two must stay in step, or a value that maps one way will
    /// fall to the default case on the way back.
    /// </summary>
    internal static JobTicket.ITicketSettings.JobSource.type MappingJobSource(IXVEVO.Interop.JobSourceMN jobSourceMN)
    {
        // Same Application fallback as the forward mapping, used when the default case is reached.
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
            // The message names JobSourceMN rather than JobSourceUM, so the log shows which
            // direction of the mapping failed.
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

    internal static unsafe void dtj(IXVEVO.Interop.JobCallbackII* self, JobTicket.IJobTicket* jobTicket, JobManager.JobPhase phase, JobManager.JobPhaseEvent @event, JobManager.JobResult result)
    {
    }

    /// <summary>
    /// Default job-manager settings: the leading byte is 0, the int at offset 4 is 2, and the byte
    /// at offset 8 is 0.
    /// </summary>
    internal static unsafe JobManager.IJobManager.JobManagerConfig* dub(JobManager.IJobManager.JobManagerConfig* self)
    {
        *(sbyte*)self = 0;
        ((int*)self)[1] = 2;
        ((sbyte*)self)[8] = 0;
        return self;
    }

    #endregion
}
