#define TRACE

using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
    #region "Function definitions"

    /// <summary>
    /// Stores the node pointer as the iterator's only word. The list argument is not used.
    /// </summary>
    internal static unsafe std.aij* djm(std.aij* self, std.aic* _Pnode, std.aib* _Plist)
    {
        *(std.aic**)self = _Pnode;
        return self;
    }

    internal static unsafe std.aik* djn(std.aik* self, std.aif* _Pnode, std.aie* _Plist)
    {
        *(std.aif**)self = _Pnode;
        return self;
    }

    internal static unsafe uint djo(std.acl* _Al)
    {
        // Same 4-byte element limit that dke enforces.
        return 1073741823u;
    }

    internal static unsafe std.aih* djp(std.aih* self)
    {
        return self;
    }

    internal static unsafe void djq(std.aim* self, std.aic* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.aii* djr(std.aii* self)
    {
        return self;
    }

    internal static unsafe void djs(std.ain* self, std.aif* _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe uint djt(std.acl* self)
    {
        return 1073741823u;
    }

    internal static unsafe std.aim* dju(std.aim* self)
    {
        return self;
    }

    internal static unsafe std.ain* djv(std.ain* self)
    {
        return self;
    }

    internal static unsafe std.aic** dka(std.aic** _Val)
    {
        return _Val;
    }

    internal static unsafe void dkb(std.aih* self, std.aic** _Ptr)
    {
    }

    internal static unsafe std.aif** dkc(std.aif** _Val)
    {
        return _Val;
    }

    internal static unsafe void dkd(std.aii* self, std.aif** _Ptr)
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

    internal static unsafe void dkg(std.aih* self, DjString* _Ptr)
    {
        glj(_Ptr);
    }

    internal static unsafe IAnalyzer** dkh(IAnalyzer** _Val)
    {
        return _Val;
    }

    internal static unsafe void dki(std.aii* self, IAnalyzer** _Ptr)
    {
    }

    internal static unsafe uint* dko(uint* unused)
    {
        return null;
    }

    internal static unsafe void dkq(std.aim* _Al, std.aic** _Ptr)
    {
    }

    internal static unsafe void dkr(std.ain* _Al, std.aif** _Ptr)
    {
    }

    internal static unsafe void dks(std.aim* _Al, DjString* _Ptr)
    {
        glj(_Ptr);
    }

    internal static unsafe void dkt(std.ain* _Al, IAnalyzer** _Ptr)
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

    internal static unsafe void dkv(std.aim* self, std.aic** _Ptr)
    {
    }

    internal static unsafe void dkw(std.ain* self, std.aif** _Ptr)
    {
    }

    internal static unsafe void dkx(std.aim* self, DjString* _Ptr)
    {
        glj(_Ptr);
    }

    internal static unsafe void dky(std.ain* self, IAnalyzer** _Ptr)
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

    internal static unsafe std.ahw* dhq(std.aho* self, std.ahw* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Zeroes both words before dma runs, so the head is never read uninitialized. The node dma
    /// returns then becomes word 0.
    /// </summary>
    internal static unsafe std.ahy* dlm(std.ahy* self, std.aiv* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.aic**)self = dma((std.aia*)self, null, null);
        return self;
    }

    internal static unsafe std.aih* dln(std.aih* self, std.aih* result)
    {
        return result;
    }

    internal static unsafe std.ahx* dht(std.ahp* self, std.ahx* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    /// <summary>
    /// Same two-step setup as dlm, using dmb for the second node type.
    /// </summary>
    internal static unsafe std.ahz* dlo(std.ahz* self, std.aiw* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.aif**)self = dmb((std.aid*)self, null, null);
        return self;
    }

    internal static unsafe std.aii* dlp(std.aii* self, std.aii* result)
    {
        return result;
    }

    internal static unsafe std.aia* dlq(std.aia* self, std.aiv* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.aic**)self = dma(self, null, null);
        return self;
    }

    internal static unsafe std.aih* djp(std.aih* self, std.aim* _Right)
    {
        return self;
    }

    internal static unsafe std.aim* dlr(std.aim* self, std.aim* _Al)
    {
        return self;
    }

    internal static unsafe std.aid* dls(std.aid* self, std.aiw* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        *(std.aif**)self = dmb(self, null, null);
        return self;
    }

    internal static unsafe std.aii* djr(std.aii* self, std.ain* _Right)
    {
        return self;
    }

    internal static unsafe std.ain* dlt(std.ain* self, std.ain* _Al)
    {
        return self;
    }

    internal static unsafe std.aic* dlu(std.aia* self)
    {
        return dma(self, null, null);
    }

    internal static unsafe std.aim* dlv(std.aim* self, std.aim* result)
    {
        return result;
    }

    internal static unsafe std.aim* dju(std.aim* self, std.aim* other)
    {
        return self;
    }

    /// <summary>
    /// Empty state for a two-word object: both words are null, and no node is allocated.
    /// </summary>
    internal static unsafe std.aib* dlw(std.aib* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        return self;
    }

    internal static unsafe std.aif* dlx(std.aid* self)
    {
        return dmb(self, null, null);
    }

    internal static unsafe std.ain* dly(std.ain* self, std.ain* result)
    {
        return result;
    }

    internal static unsafe std.ain* djv(std.ain* self, std.ain* other)
    {
        return self;
    }

    internal static unsafe std.aie* dlz(std.aie* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        return self;
    }

    /// <summary>
    /// Allocates room for _Count elements of 12 bytes each. dmd, dme, dmf, dmp and dmq repeat the
    /// same bound and size, so a change to the element size must be made in all six.
    /// </summary>
    internal static unsafe std.aic* dmc(std.aih* self, uint _Count)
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
        return (std.aic*)_Ptr;
    }

    internal static unsafe std.aif* dmd(std.aii* self, uint _Count)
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
        return (std.aif*)_Ptr;
    }

    internal static unsafe std.aic* dme(std.aim* self, uint _Count)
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
        return (std.aic*)_Ptr;
    }

    internal static unsafe std.aif* dmf(std.ain* self, uint _Count)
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
        return (std.aif*)_Ptr;
    }

    internal static unsafe std.aiv* dmj(std.aiv* self, std.aim* other)
    {
        return self;
    }

    internal static unsafe std.aiw* dml(std.aiw* self, std.ain* other)
    {
        return self;
    }

    /// <summary>
    /// Copies one node pointer into _Ptr. A null slot counts as constructed and is left untouched.
    /// The flag is set only after the store, so the finally block frees the slot only when the copy
    /// throws.
    /// </summary>
    internal static unsafe void dmn(std.aih* self, std.aic** _Ptr, std.aic** value)
    {
        std.aic** place = _Ptr;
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

    internal static unsafe void dmo(std.aii* self, std.aif** _Ptr, std.aif** value)
    {
        std.aif** place = _Ptr;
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

    internal static unsafe std.aic* dmp(uint _Count, std.aic* unused)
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
        return (std.aic*)_Ptr;
    }

    internal static unsafe std.aif* dmq(uint _Count, std.aif* unused)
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
        return (std.aif*)_Ptr;
    }

    internal static unsafe std.aij* dmx(std.ahw* self, std.aij* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe std.aik* dmz(std.ahx* self, std.aik* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe std.bidirectional_iterator_tag* dne(std.bidirectional_iterator_tag* self, std.ahw* other)
    {
        return self;
    }

    internal static unsafe std.bidirectional_iterator_tag* dng(std.bidirectional_iterator_tag* self, std.ahx* other)
    {
        return self;
    }

    internal static unsafe std.aic** dni(std.aic** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void dnj(std.aim* _Al, std.aic** _Ptr, std.aic** value)
    {
        std.aic** place = _Ptr;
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

    internal static unsafe std.aif** dnk(std.aif** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void dnl(std.ain* _Al, std.aif** _Ptr, std.aif** value)
    {
        std.aif** place = _Ptr;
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
    internal static unsafe std.aic* dnq(std.aij* self)
    {
        return *(std.aic**)self;
    }

    internal static unsafe std.aif* dnr(std.aik* self)
    {
        return *(std.aif**)self;
    }

    internal static unsafe void dnu(std.aim* self, std.aic** _Ptr, std.aic** value)
    {
        std.aic** place = _Ptr;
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

    internal static unsafe void dnv(std.ain* self, std.aif** _Ptr, std.aif** value)
    {
        std.aif** place = _Ptr;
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
    internal static unsafe uint dny(std.aho* self)
    {
        return 357913941u;
    }

    internal static unsafe uint dnz(std.ahp* self)
    {
        return 357913941u;
    }

    internal static unsafe uint doa(std.aih* self)
    {
        return 357913941u;
    }

    internal static unsafe uint dob(std.aii* self)
    {
        return 357913941u;
    }

    internal static unsafe uint doc(std.aim* _Al)
    {
        return 357913941u;
    }

    internal static unsafe uint dod(std.ain* _Al)
    {
        return 357913941u;
    }

    internal static unsafe uint doe(std.aim* self)
    {
        return 357913941u;
    }

    internal static unsafe uint dof(std.ain* self)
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
    internal static unsafe void dok(std.aih* self, DjString* _Ptr, DjString* value)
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

    internal static unsafe void dol(std.aii* self, IAnalyzer** _Ptr, IAnalyzer** value)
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

    internal static unsafe void dom(std.aim* _Al, DjString* _Ptr, DjString* value)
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

    internal static unsafe void don(std.ain* _Al, IAnalyzer** _Ptr, IAnalyzer** value)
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

    internal static unsafe void doo(std.aim* self, DjString* _Ptr, DjString* value)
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

    internal static unsafe void dop(std.ain* self, IAnalyzer** _Ptr, IAnalyzer** value)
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
    internal static unsafe std.ajc* dow(std.ajc* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe void dox(std.ajc* self)
    {
        dpl(self);
    }

    /// <summary>
    /// Begin iterator, taken from word 0.
    /// </summary>
    internal static unsafe std.ajd* doy(std.ajc* self, std.ajd* result)
    {
        *(void**)result = ((void**)self)[0];
        return result;
    }

    /// <summary>
    /// End iterator, taken from word 1.
    /// </summary>
    internal static unsafe std.ajd* doz(std.ajc* self, std.ajd* result)
    {
        *(void**)result = ((void**)self)[1];
        return result;
    }

    internal static unsafe IInkSystemStatus.ISlotGroup** dpa(std.ajd* self)
    {
        return *(IInkSystemStatus.ISlotGroup***)self;
    }

    /// <summary>
    /// Steps 4 bytes, one pointer width, so this iterator assumes 32-bit pointers.
    /// </summary>
    internal static unsafe std.ajd* dpb(std.ajd* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpc(std.aje* self, std.aje* _Right)
    {
        // Iterators are unequal when their raw pointers differ. Only the position is compared.
        return *(void**)self != *(void**)_Right;
    }

    internal static unsafe std.ajf* dpd(std.ajf* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe void dpe(std.ajf* self)
    {
        dpt(self);
    }

    internal static unsafe std.ajg* dpf(std.ajf* self, std.ajg* result)
    {
        *(void**)result = ((void**)self)[0];
        return result;
    }

    internal static unsafe std.ajg* dpg(std.ajf* self, std.ajg* result)
    {
        *(void**)result = ((void**)self)[1];
        return result;
    }

    /// <summary>
    /// Clears the vector by setting last equal to first. The storage is kept, so capacity is
    /// unchanged.
    /// </summary>
    internal static unsafe void dph(std.ajf* self)
    {
        gkl((std._Container_base0*)self);
        ((void**)self)[1] = ((void**)self)[0];
    }

    internal static unsafe IInkSystemStatus.ISlot** dpi(std.ajg* self)
    {
        return *(IInkSystemStatus.ISlot***)self;
    }

    internal static unsafe std.ajg* dpj(std.ajg* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpk(std.ajh* self, std.ajh* _Right)
    {
        return *(void**)self != *(void**)_Right;
    }

    /// <summary>
    /// Frees the buffer only when it is non-null, then nulls all three words so that a second call
    /// does nothing.
    /// </summary>
    internal static unsafe void dpl(std.ajc* self)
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

    internal static unsafe std.aji* dpm(std.aji* self)
    {
        return self;
    }

    internal static unsafe std.ajj* dpn(std.ajj* self, std.aji* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.ajd* dpo(std.ajd* self, IInkSystemStatus.ISlotGroup** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlotGroup***)self = _Parg;
        return self;
    }

    internal static unsafe IInkSystemStatus.ISlotGroup** dpp(std.aje* self)
    {
        return *(IInkSystemStatus.ISlotGroup***)self;
    }

    internal static unsafe std.aje* dpq(std.aje* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpr(std.aje* self, std.aje* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static unsafe void dps(std.ajf* self, IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last)
    {
    }

    internal static unsafe void dpt(std.ajf* self)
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

    internal static unsafe std.ajk* dpu(std.ajk* self)
    {
        return self;
    }

    internal static unsafe std.ajl* dpv(std.ajl* self, std.ajk* _Al)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.ajg* dpw(std.ajg* self, IInkSystemStatus.ISlot** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlot***)self = _Parg;
        return self;
    }

    internal static unsafe IInkSystemStatus.ISlot** dpx(std.ajh* self)
    {
        return *(IInkSystemStatus.ISlot***)self;
    }

    internal static unsafe std.ajh* dpy(std.ajh* self)
    {
        *(byte**)self += 4;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpz(std.ajh* self, std.ajh* _Right)
    {
        return *(void**)self == *(void**)_Right;
    }

    internal static unsafe void dqa(std.ajc* self, IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last)
    {
    }

    internal static unsafe std.ajm* dqb(std.ajj* self, std.ajm* result)
    {
        return result;
    }

    /// <summary>
    /// Frees the block. The count is accepted but plays no part in the release.
    /// </summary>
    internal static unsafe void dqc(std.ajm* self, IInkSystemStatus.ISlotGroup** _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.ajp* dqd(std.ajp* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.aje* dqe(std.aje* self, IInkSystemStatus.ISlotGroup** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlotGroup***)self = _Parg;
        return self;
    }

    internal static unsafe void dqf(std.aje* self, std.aje* other)
    {
    }

    internal static unsafe std.ajq* dqg(std.ajl* self, std.ajq* result)
    {
        return result;
    }

    internal static unsafe void dqh(std.ajq* self, IInkSystemStatus.ISlot** _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.ajt* dqi(std.ajt* self)
    {
        ((void**)self)[0] = null;
        ((void**)self)[1] = null;
        ((void**)self)[2] = null;
        return self;
    }

    internal static unsafe std.ajh* dqj(std.ajh* self, IInkSystemStatus.ISlot** _Parg, std._Container_base0* _Pvector)
    {
        *(IInkSystemStatus.ISlot***)self = _Parg;
        return self;
    }

    internal static unsafe void dqk(std.ajh* self, std.ajh* other)
    {
    }

    internal static unsafe void dql(std.aji* self, IInkSystemStatus.ISlotGroup** _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.ajm* dqm(std.ajm* self)
    {
        return self;
    }

    internal static unsafe void dqn(std.ajk* self, IInkSystemStatus.ISlot** _Ptr, uint unused)
    {
        delete(_Ptr);
    }

    internal static unsafe std.ajq* dqo(std.ajq* self)
    {
        return self;
    }

    internal static unsafe void dqs(IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last, std.ajq* _Al)
    {
    }

    internal static unsafe void dqt(IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last, std.ajm* _Al)
    {
    }

    /// <summary>
    /// Returns the scalar-pointer tag, which picks the overload of dqs that takes a tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag dqz(IInkSystemStatus.ISlot** first, IInkSystemStatus.ISlot** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void dqs(IInkSystemStatus.ISlot** _First, IInkSystemStatus.ISlot** _Last, std.ajq* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag dra(IInkSystemStatus.ISlotGroup** first, IInkSystemStatus.ISlotGroup** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void dqt(IInkSystemStatus.ISlotGroup** _First, IInkSystemStatus.ISlotGroup** _Last, std.ajm* _Al, std._Scalar_ptr_iterator_tag tag)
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
