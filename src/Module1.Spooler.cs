/*
 * Helpers for raw-pointer native data and for its conversion to managed values. Native vectors are
 * three 32-bit words: the begin address at offset 0, the end-of-used address at offset 4, and a
 * third word that is cleared with them. Readers take those words through VectorSize and VectorAt,
 * then use ToNamedItem, ToSizedItem, ToStringArray or the ToSize overloads to build managed
 * strings, Size values and item structs from fixed-offset records. Native printer callbacks reach
 * a managed Printer through a GCHandle stored in a PrinterHandle word. ConstructPrinterHandle must
 * fill that word before GetPrinter is called, and it must be freed once. The remaining helpers
 * handle tree node allocation, video buffer fields, viewer result mapping and DllMain state.
 */
using System;
using System.Diagnostics;
using System.Printing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;

internal partial class Module1
{
    /// <summary>
    /// Identity helper: hands back the element pointer it was given, without reading through it.
    /// </summary>
    internal static unsafe std.TreeElement* AddressOfValue(std.TreeElement* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Stores *value into the slot at _Ptr when _Ptr is non-null; a null slot is skipped but still
    /// counts as constructed. The finally block calls delete on the slot only while constructed is
    /// false, which can happen only if the store itself throws. The exception then keeps going to
    /// the caller. TraitsConstructNodePtr and the wrap-allocator overload further down take the
    /// same steps.
    /// </summary>
    internal static unsafe void AllocatorConstructNodePtr(std.TreeNodeAllocator* self, std.TreeNode** _Ptr, std.TreeNode** value)
    {
        std.TreeNode** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                *_Ptr = *value;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, _Ptr);
            }
        }
    }

    internal static unsafe std.TreeNode* AllocateNodes(uint _Count, std.TreeNode* unused)
    {
        void* result = null;
        if (_Count != 0u)
        {
            // 26843545 is the largest node count accepted. At 160 bytes per node it gives
            // 4294967200 bytes, which still fits in a uint, so the multiplication below cannot
            // wrap. Larger counts go to ThrowBadAlloc and return null.
            if (26843545u < _Count)
            {
                Module1.ThrowBadAlloc();
                // The return after ThrowBadAlloc keeps null as the result should that call come
                // back instead of throwing.
                return null;
            }
            // Example: _Count 3 requests 480 bytes; the cap check above guarantees the product
            // stays within uint.
            result = Module1.@new(_Count * 160u);
            // A failed allocation takes the same ThrowBadAlloc path as an oversized count.
            if (result == null)
            {
                Module1.ThrowBadAlloc();
                return null;
            }
        }
        return (std.TreeNode*)result;
    }

    /// <summary>
    /// Empty body: the slot holding a node pointer is left exactly as it is.
    /// </summary>
    internal static unsafe void TraitsDestroyNodePtr(std.TreeNodeWrapAllocator* _Al, std.TreeNode** _Ptr)
    {
    }

    internal static unsafe std.TreeNode** ForwardNodePtr(std.TreeNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same steps as AllocatorConstructNodePtr, reached through the traits-level helper.
    /// </summary>
    internal static unsafe void TraitsConstructNodePtr(std.TreeNodeWrapAllocator* _Al, std.TreeNode** _Ptr, std.TreeNode** value)
    {
        std.TreeNode** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                *_Ptr = *value;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// The node count is the 32-bit word at byte offset 4 of the tree, next to the first word that
    /// InitializeEmpty clears.
    /// </summary>
    internal static unsafe uint GetNodeCount(std.Tree* self)
    {
        return *(uint*)((byte*)self + 4);
    }

    /// <summary>
    /// Frees one node through delete; the storage argument itself is not read.
    /// </summary>
    internal static unsafe void FreeNode(std.TreeNodeStorage* self, std.TreeNode* _Pnode)
    {
        Module1.delete(_Pnode);
    }

    /// <summary>
    /// Clears only the first 32-bit word and returns the same pointer so calls can chain.
    /// </summary>
    internal static unsafe std.TreeHolder* InitializeEmpty(std.TreeHolder* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Reinterprets the holder as the shared TreeBase layout, runs that teardown, and returns the
    /// original pointer.
    /// </summary>
    internal static unsafe std.TreeHolder* DestroyBase(std.TreeHolder* self)
    {
        Module1.DestroyBase((std.TreeBase*)self);
        return self;
    }

    internal static unsafe std.TreeBase* InitializeEmpty(std.TreeBase* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.TreeElement* ForwardValue(std.TreeElement* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AllocatorDestroyNodePtr(std.TreeNodeWrapAllocator* self, std.TreeNode** _Ptr)
    {
    }

    internal static unsafe void AllocatorConstructNodePtr(std.TreeNodeWrapAllocator* self, std.TreeNode** _Ptr, std.TreeNode** value)
    {
        std.TreeNode** target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                *_Ptr = *value;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                Module1.delete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same cap as the check in AllocateNodes, so a size test against this value agrees with what
    /// allocation accepts.
    /// </summary>
    internal static unsafe uint TreeMaxSize(std.Tree* self)
    {
        return 26843545u;
    }

    internal static unsafe std.TreeOwner* DestroyBase(std.TreeOwner* self)
    {
        Module1.DestroyBase((std.TreeBase*)self);
        return self;
    }

    /// <summary>
    /// Same node-count cap as TreeMaxSize and AllocateNodes; the next two overloads return it as
    /// well.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(std.TreeNodeAllocator* self)
    {
        return 26843545u;
    }

    internal static unsafe uint TraitsMaxSize(std.TreeNodeWrapAllocator* _Al)
    {
        return 26843545u;
    }

    internal static unsafe uint AllocatorMaxSize(std.TreeNodeWrapAllocator* self)
    {
        return 26843545u;
    }

    /// <summary>
    /// Returns the node untouched; the element argument is not read, so no value is placed in the
    /// node here.
    /// </summary>
    internal static unsafe std.TreeNode* InitializeNode(std.Tree* self, std.TreeNode* _Node, std.TreeElement* unused)
    {
        return _Node;
    }

    /// <summary>
    /// Identity pass-through; the owner is neither copied nor moved. MoveTree below behaves the
    /// same way.
    /// </summary>
    internal static unsafe std.TreeOwner* ForwardTree(std.TreeOwner* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeOwner* MoveTree(std.TreeOwner* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Values that are zero or negative when read as int pass through unchanged. A positive code
    /// keeps its low 16 bits under 0x80070000, which sets the failure bit and the Win32 facility 7.
    /// Example: x = 5 gives 0x80070005, which is -2147024891 as an int, and x = 0 stays 0.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint result = ((int)x <= 0) ? x : ((x & 65535u) | 2147942400u);
        return (int)result;
    }

    /// <summary>
    /// Maps each ViewerResult member to the ViewerResultMN member of the same name. The result
    /// starts at ViewerFailed, so any value outside the listed cases comes back as ViewerFailed
    /// once the default branch has run.
    /// </summary>
    internal static IXVEVO.Interop.ViewerResultMN ConvertViewerResult(Viewing.ViewerResult result)
    {
        IXVEVO.Interop.ViewerResultMN converted = IXVEVO.Interop.ViewerResultMN.ViewerFailed;
        switch (result)
        {
        case Viewing.ViewerResult.ViewerNoError:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerNoError;
            break;
        case Viewing.ViewerResult.ViewerFileNotFound:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileNotFound;
            break;
        case Viewing.ViewerResult.ViewerFileNoReadAccess:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileNoReadAccess;
            break;
        case Viewing.ViewerResult.ViewerFileFormatUnknown:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileFormatUnknown;
            break;
        case Viewing.ViewerResult.ViewerFileCorrupted:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileCorrupted;
            break;
        case Viewing.ViewerResult.ViewerFileNoTempDir:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileNoTempDir;
            break;
        case Viewing.ViewerResult.ViewerOutOfMemory:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerOutOfMemory;
            break;
        case Viewing.ViewerResult.ViewerOutOfDisk:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerOutOfDisk;
            break;
        case Viewing.ViewerResult.ViewerCanceled:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerCanceled;
            break;
        case Viewing.ViewerResult.ViewerFileNeedsPassword:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileNeedsPassword;
            break;
        case Viewing.ViewerResult.ViewerFileNeedsCertificate:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFileNeedsCertificate;
            break;
        case Viewing.ViewerResult.ViewerFailed:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerFailed;
            break;
        case Viewing.ViewerResult.ViewerLastAnalysisError:
            converted = IXVEVO.Interop.ViewerResultMN.ViewerLastAnalysisError;
            break;
        default:
        {
            // The message goes to the logger first and then to Trace.Assert. If the assert handler
            // returns, the method still ends with ViewerFailed.
            string text = "ERROR: ASSERTION FAILED in file Viewing.CPP. Undefined Value of ViewerResult";
            IXVEVO.Interop.Logger.Log("ASSERT", text);
            Trace.Assert(false, text);
            break;
        }
        }
        return converted;
    }

    /// <summary>
    /// Layout read by these accessors: width at byte 4, height at 8, stride at 12, and horizontal
    /// and vertical resolution at 16 and 20. The pixel format is an int at 24, and the data pointer
    /// is a 32-bit word at 52.
    /// </summary>
    internal static unsafe uint VideoBufferWidth(IXVEVO.Interop.VideoBufferII* self)
    {
        return *(uint*)((byte*)self + 4);
    }

    internal static unsafe uint VideoBufferHeight(IXVEVO.Interop.VideoBufferII* self)
    {
        return *(uint*)((byte*)self + 8);
    }

    internal static unsafe IVideoBuffer.VideoOrigin VideoBufferOrigin(IXVEVO.Interop.VideoBufferII* self)
    {
        // Fixed answer: the origin is always reported as top-left, whatever the buffer holds.
        return IVideoBuffer.VideoOrigin.TopLeft;
    }

    internal static unsafe IVideoBuffer.PixelFormat VideoBufferPixelFormat(IXVEVO.Interop.VideoBufferII* self)
    {
        return (IVideoBuffer.PixelFormat)(*(int*)((byte*)self + 24));
    }

    internal static unsafe uint VideoBufferStride(IXVEVO.Interop.VideoBufferII* self)
    {
        return *(uint*)((byte*)self + 12);
    }

    /// <summary>
    /// Both offsets are fixed at zero, so the image is reported as starting at the first byte of
    /// the data.
    /// </summary>
    internal static unsafe uint VideoBufferOffsetX(IXVEVO.Interop.VideoBufferII* self)
    {
        return 0u;
    }

    internal static unsafe uint VideoBufferOffsetY(IXVEVO.Interop.VideoBufferII* self)
    {
        return 0u;
    }

    internal static unsafe uint VideoBufferResolutionX(IXVEVO.Interop.VideoBufferII* self)
    {
        return *(uint*)((byte*)self + 16);
    }

    internal static unsafe uint VideoBufferResolutionY(IXVEVO.Interop.VideoBufferII* self)
    {
        return *(uint*)((byte*)self + 20);
    }

    internal static unsafe byte* VideoBufferData(IXVEVO.Interop.VideoBufferII* self)
    {
        // The data address is stored as a 32-bit int, so this read matches a layout with 4-byte
        // pointers.
        return (byte*)*(int*)((byte*)self + 52);
    }

    /// <summary>
    /// Lock, Unlock and Release all have empty bodies, so calling them has no effect on the buffer.
    /// </summary>
    internal static unsafe void VideoBufferLock(IXVEVO.Interop.VideoBufferII* self)
    {
    }

    internal static unsafe void VideoBufferUnlock(IXVEVO.Interop.VideoBufferII* self)
    {
    }

    internal static unsafe void VideoBufferRelease(IXVEVO.Interop.VideoBufferII* self)
    {
    }

    /// <summary>
    /// Reads the 16-bit fields at bytes 0 and 2 and widens each one through ushort, so -1 reads as
    /// 65535 and 10 reads as 10. Both values stay non-negative, which System.Windows.Size requires.
    /// </summary>
    internal static unsafe Size ToSize(tagPOINTS* native)
    {
        Size result = new Size((double)((ushort)(*(short*)native)), (double)((ushort)(*(short*)((byte*)native + 2))));
        return result;
    }

    /// <summary>
    /// Reads the 32-bit ints at bytes 0 and 4 as width and height. A negative int makes the
    /// System.Windows.Size constructor throw ArgumentException.
    /// </summary>
    internal static unsafe Size ToSize(tagSIZE* native)
    {
        Size result = new Size((double)(*(int*)native), (double)(*(int*)((byte*)native + 4)));
        return result;
    }

    /// <summary>
    /// The PrinterHandle sits at byte 4 inside the adapter, so it is freed before the adapter
    /// memory can go. Bit 1 of flags decides whether delete also releases the adapter itself;
    /// without that bit only the GCHandle is released. The same pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroyCallbackAdapter(IXVEVO.Native.AgentCallbackAdapter* self, uint flags)
    {
        Module1.FreePrinterHandle((PrinterHandle*)((byte*)self + 4));
        if ((flags & 1u) != 0u)
        {
            Module1.delete(self);
        }
        return self;
    }

    /// <summary>
    /// Releases only the GCHandle and leaves the adapter memory in place. The handle word becomes
    /// zero, and converting a zero word back to a GCHandle throws, so free each handle once, either
    /// here or in DestroyCallbackAdapter.
    /// </summary>
    internal static unsafe void DisposeCallbackAdapter(IXVEVO.Native.AgentCallbackAdapter* self)
    {
        Module1.FreePrinterHandle((PrinterHandle*)((byte*)self + 4));
    }

    /// <summary>
    /// Resolves the managed Printer through the handle and forwards the native status word
    /// unchanged, read as PrintQueueStatus flags.
    /// </summary>
    internal static unsafe void OnAdapterStatusChanged(IXVEVO.Native.AgentCallbackAdapter* self, uint status)
    {
        Module1.GetPrinter((PrinterHandle*)((byte*)self + 4)).OnPrinterStatusChanged((PrintQueueStatus)status);
    }

    /// <summary>
    /// new string(char*) copies characters up to the first null, so name must be null-terminated.
    /// </summary>
    internal static unsafe void OnAdapterNameChanged(IXVEVO.Native.AgentCallbackAdapter* self, char* name)
    {
        Module1.GetPrinter((PrinterHandle*)((byte*)self + 4)).OnPrinterNameChanged(new string(name));
    }

    /// <summary>
    /// All three header words at zero means a vector with no storage, which TidyVector treats as
    /// nothing to free. The other ConstructVector overloads set the same state.
    /// </summary>
    internal static unsafe std.WideChars64Vector* ConstructVector(std.WideChars64Vector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// TidyVector is the whole destruction: DestroyRange and DestroyElement have empty bodies, so
    /// freeing the block is the only cleanup.
    /// </summary>
    internal static unsafe void DestructVector(std.WideChars64Vector* self)
    {
        Module1.TidyVector(self);
    }

    internal static unsafe std.NameIdTupleVector* ConstructVector(std.NameIdTupleVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestructVector(std.NameIdTupleVector* self)
    {
        Module1.TidyVector(self);
    }

    internal static unsafe std.SizeNameIdTupleVector* ConstructVector(std.SizeNameIdTupleVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestructVector(std.SizeNameIdTupleVector* self)
    {
        Module1.TidyVector(self);
    }

    internal static unsafe std.ShortNameIdTupleVector* ConstructVector(std.ShortNameIdTupleVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestructVector(std.ShortNameIdTupleVector* self)
    {
        Module1.TidyVector(self);
    }

    internal static unsafe std.SizeVector* ConstructVector(std.SizeVector* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestructVector(std.SizeVector* self)
    {
        Module1.TidyVector(self);
    }

    /// <summary>
    /// GCHandle.Alloc creates a normal handle, which keeps printer reachable until
    /// FreePrinterHandle runs. The handle value goes into the first 32-bit word, which GetPrinter
    /// and FreePrinterHandle both read back.
    /// </summary>
    internal static unsafe PrinterHandle* ConstructPrinterHandle(PrinterHandle* self, IXVEVO.Interop.WinspoolerAgent.Printer printer)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(printer);
        *(int*)self = (int)value.ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePrinterHandle(PrinterHandle* self)
    {
        // Rebuilds the GCHandle from the stored word. Freeing it lets the Printer be collected,
        // and zeroing the word leaves no stale value behind.
        IntPtr value = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(int*)self = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe IXVEVO.Interop.WinspoolerAgent.Printer GetPrinter(PrinterHandle* self)
    {
        // Reads the handle without freeing it, so the Printer stays alive across repeated
        // callbacks.
        IntPtr value = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)value;
        return (IXVEVO.Interop.WinspoolerAgent.Printer)handle.Target;
    }

    /// <summary>
    /// Frees storage only when the begin word is non-zero, so an empty or already tidied vector is
    /// left alone. OrphanAll runs before delete, and then all three words are zeroed, which turns a
    /// second call into a no-op.
    /// </summary>
    internal static unsafe void TidyVector(std.WideChars64Vector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.OrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    /// <summary>
    /// Returns the allocator pointer itself; nothing is copied.
    /// </summary>
    internal static unsafe std.WideChars64WrapAllocator* GetAllocator(std.WideChars64WrapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Sets the same empty three-word state as ConstructVector; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.WideChars64VectorValue* ConstructVectorValue(std.WideChars64VectorValue* self, std.WideChars64WrapAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void TidyVector(std.NameIdTupleVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.OrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal static unsafe std.NameIdTupleWrapAllocator* GetAllocator(std.NameIdTupleWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.NameIdTupleVectorValue* ConstructVectorValue(std.NameIdTupleVectorValue* self, std.NameIdTupleWrapAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void TidyVector(std.SizeNameIdTupleVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.OrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal static unsafe std.SizeNameIdTupleWrapAllocator* GetAllocator(std.SizeNameIdTupleWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.SizeNameIdTupleVectorValue* ConstructVectorValue(std.SizeNameIdTupleVectorValue* self, std.SizeNameIdTupleWrapAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void TidyVector(std.ShortNameIdTupleVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.OrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal static unsafe std.ShortNameIdTupleWrapAllocator* GetAllocator(std.ShortNameIdTupleWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.ShortNameIdTupleVectorValue* ConstructVectorValue(std.ShortNameIdTupleVectorValue* self, std.ShortNameIdTupleWrapAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void TidyVector(std.SizeVector* self)
    {
        if (*(int*)self != 0)
        {
            Module1.OrphanAll((std._Container_base0*)self);
            Module1.delete((void*)*(int*)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal static unsafe std.SizeWrapAllocator* GetAllocator(std.SizeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe std.SizeVectorValue* ConstructVectorValue(std.SizeVectorValue* self, std.SizeWrapAllocator* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Empty body: elements in the range get no teardown before their block is deleted.
    /// </summary>
    internal static unsafe void DestroyRange(std.WideChars64Vector* self, std.WideChars64* _First, std.WideChars64* _Last)
    {
    }

    /// <summary>
    /// Returns the caller's result pointer without writing anything into it.
    /// </summary>
    internal static unsafe std.WideChars64Allocator* AllocatorOf(std.WideChars64VectorValue* self, std.WideChars64Allocator* result)
    {
        return result;
    }

    /// <summary>
    /// Frees the block with delete; the element count plays no part in that.
    /// </summary>
    internal static unsafe void Deallocate(std.WideChars64Allocator* self, std.WideChars64* _Ptr, uint _Count)
    {
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Same three-word empty state as the ConstructVector overloads.
    /// </summary>
    internal static unsafe std.WideChars64VectorStorage* ConstructVectorValue(std.WideChars64VectorStorage* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyRange(std.NameIdTupleVector* self, std.NameIdTuple* _First, std.NameIdTuple* _Last)
    {
    }

    internal static unsafe std.NameIdTupleAllocator* AllocatorOf(std.NameIdTupleVectorValue* self, std.NameIdTupleAllocator* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.NameIdTupleAllocator* self, std.NameIdTuple* _Ptr, uint _Count)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.NameIdTupleVectorStorage* ConstructVectorValue(std.NameIdTupleVectorStorage* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyRange(std.SizeNameIdTupleVector* self, std.SizeNameIdTuple* _First, std.SizeNameIdTuple* _Last)
    {
    }

    internal static unsafe std.SizeNameIdTupleAllocator* AllocatorOf(std.SizeNameIdTupleVectorValue* self, std.SizeNameIdTupleAllocator* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.SizeNameIdTupleAllocator* self, std.SizeNameIdTuple* _Ptr, uint _Count)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.SizeNameIdTupleVectorStorage* ConstructVectorValue(std.SizeNameIdTupleVectorStorage* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyRange(std.ShortNameIdTupleVector* self, std.ShortNameIdTuple* _First, std.ShortNameIdTuple* _Last)
    {
    }

    internal static unsafe std.ShortNameIdTupleAllocator* AllocatorOf(std.ShortNameIdTupleVectorValue* self, std.ShortNameIdTupleAllocator* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.ShortNameIdTupleAllocator* self, std.ShortNameIdTuple* _Ptr, uint _Count)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.ShortNameIdTupleVectorStorage* ConstructVectorValue(std.ShortNameIdTupleVectorStorage* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyRange(std.SizeVector* self, tagSIZE* _First, tagSIZE* _Last)
    {
    }

    internal static unsafe std.SizeAllocator* AllocatorOf(std.SizeVectorValue* self, std.SizeAllocator* result)
    {
        return result;
    }

    internal static unsafe void Deallocate(std.SizeAllocator* self, tagSIZE* _Ptr, uint _Count)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.SizeVectorStorage* ConstructVectorValue(std.SizeVectorStorage* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void Deallocate(std.WideChars64WrapAllocator* self, std.WideChars64* _Ptr, uint unused)
    {
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Selecting an allocator for a copy just hands back the same allocator.
    /// </summary>
    internal static unsafe std.WideChars64Allocator* SelectOnCopy(std.WideChars64Allocator* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.NameIdTupleWrapAllocator* self, std.NameIdTuple* _Ptr, uint unused)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.NameIdTupleAllocator* SelectOnCopy(std.NameIdTupleAllocator* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.SizeNameIdTupleWrapAllocator* self, std.SizeNameIdTuple* _Ptr, uint unused)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.SizeNameIdTupleAllocator* SelectOnCopy(std.SizeNameIdTupleAllocator* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.ShortNameIdTupleWrapAllocator* self, std.ShortNameIdTuple* _Ptr, uint unused)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.ShortNameIdTupleAllocator* SelectOnCopy(std.ShortNameIdTupleAllocator* self)
    {
        return self;
    }

    internal static unsafe void Deallocate(std.SizeWrapAllocator* self, tagSIZE* _Ptr, uint unused)
    {
        Module1.delete(_Ptr);
    }

    internal static unsafe std.SizeAllocator* SelectOnCopy(std.SizeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Builds one managed string per 128-byte element. The count is the byte span from begin
    /// (offset 0) to end (offset 4), shifted right by 7. Example: begin 0x1000 and end 0x1200 give
    /// 512 &gt;&gt; 7 = 4 strings. An empty vector, with both words zero, gives an empty array.
    /// </summary>
    internal static unsafe string[] ToStringArray(std.WideChars64Vector* native)
    {
        int begin = *(int*)native;
        int count = (*(int*)((byte*)native + 4) - begin) >> 7;
        string[] strings = new string[count];
        int index = 0;
        if (index < count)
        {
            int offset = 0;
            do
            {
                // The element address is begin plus a byte offset that steps by 128 per element.
                string value = Module1.ToManagedString((std.WideChars64*)(offset + begin));
                strings[index] = value;
                index++;
                offset += 128;
                // Begin and the loop bound are read again from the vector on each pass, rather
                // than kept from before the loop.
                begin = *(int*)native;
            }
            while (index < (*(int*)((byte*)native + 4) - begin >> 7));
        }
        return strings;
    }

    /// <summary>
    /// PointsTuple holds two 4-byte tagPOINTS values: the first at byte 0, the second at byte 4.
    /// </summary>
    internal static unsafe tagPOINTS* GetTupleSecond(std.PointsTuple* _Tuple)
    {
        return (tagPOINTS*)((byte*)_Tuple + 4);
    }

    internal static unsafe tagPOINTS* GetTupleFirst(std.PointsTuple* _Tuple)
    {
        return (tagPOINTS*)_Tuple;
    }

    /// <summary>
    /// Empty bodies here and in the overloads below: no element needs teardown.
    /// </summary>
    internal static unsafe void DestroyElements(std.WideChars64* _First, std.WideChars64* _Last, std.WideChars64Allocator* _Al)
    {
    }

    internal static unsafe void DestroyElements(std.NameIdTuple* _First, std.NameIdTuple* _Last, std.NameIdTupleAllocator* _Al)
    {
    }

    internal static unsafe void DestroyElements(std.SizeNameIdTuple* _First, std.SizeNameIdTuple* _Last, std.SizeNameIdTupleAllocator* _Al)
    {
    }

    internal static unsafe void DestroyElements(std.ShortNameIdTuple* _First, std.ShortNameIdTuple* _Last, std.ShortNameIdTupleAllocator* _Al)
    {
    }

    internal static unsafe void DestroyElements(tagSIZE* _First, tagSIZE* _Last, std.SizeAllocator* _Al)
    {
    }

    /// <summary>
    /// Elements are 128 bytes, so the byte span shifted right by 7 is the count; a span of 384
    /// gives 3.
    /// </summary>
    internal static unsafe uint VectorSize(std.WideChars64Vector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 7);
    }

    /// <summary>
    /// Address is begin plus _Pos * 128. There is no bounds check, so _Pos must be below
    /// VectorSize.
    /// </summary>
    internal static unsafe std.WideChars64* VectorAt(std.WideChars64Vector* self, uint _Pos)
    {
        return (std.WideChars64*)((int)(_Pos * 128u) + *(int*)self);
    }

    /// <summary>
    /// NameIdTuple takes 132 bytes: a 128-byte name, then a 4-byte id at offset 128. A span of 264
    /// gives 2.
    /// </summary>
    internal static unsafe uint VectorSize(std.NameIdTupleVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 132);
    }

    internal static unsafe std.NameIdTuple* VectorAt(std.NameIdTupleVector* self, uint _Pos)
    {
        return (std.NameIdTuple*)((int)(_Pos * 132u) + *(int*)self);
    }

    /// <summary>
    /// SizeNameIdTuple takes 140 bytes: an 8-byte tagSIZE, a 128-byte name at 8, and a 16-bit id at
    /// 136, with 2 more bytes filling out the stride. A span of 420 gives 3.
    /// </summary>
    internal static unsafe uint VectorSize(std.SizeNameIdTupleVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 140);
    }

    internal static unsafe std.SizeNameIdTuple* VectorAt(std.SizeNameIdTupleVector* self, uint _Pos)
    {
        return (std.SizeNameIdTuple*)((int)(_Pos * 140u) + *(int*)self);
    }

    /// <summary>
    /// ShortNameIdTuple takes 50 bytes: a 48-byte name, then a 16-bit id at offset 48. A span of
    /// 100 gives 2.
    /// </summary>
    internal static unsafe uint VectorSize(std.ShortNameIdTupleVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 50);
    }

    internal static unsafe std.ShortNameIdTuple* VectorAt(std.ShortNameIdTupleVector* self, uint _Pos)
    {
        return (std.ShortNameIdTuple*)((int)(_Pos * 50u) + *(int*)self);
    }

    /// <summary>
    /// tagSIZE elements are two ints, 8 bytes, hence the shift by 3.
    /// </summary>
    internal static unsafe uint VectorSize(std.SizeVector* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 3);
    }

    internal static unsafe tagSIZE* VectorAt(std.SizeVector* self, uint _Pos)
    {
        return (tagSIZE*)((int)(_Pos * 8u) + *(int*)self);
    }

    internal static unsafe string WStringToString(std.WideChars64* native)
    {
        return Module1.ToManagedString(native);
    }

    /// <summary>
    /// Same two-int read as ToSize(tagSIZE*), with the same ArgumentException for negative values.
    /// </summary>
    internal static unsafe Size MarshalSize(tagSIZE* native)
    {
        Size result = new Size((double)(*(int*)native), (double)(*(int*)((byte*)native + 4)));
        return result;
    }

    /// <summary>
    /// Returns a default tag value without reading first or last; the other PointerCategory
    /// overloads do the same.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.WideChars64* first, std.WideChars64* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyElements(std.WideChars64* _First, std.WideChars64* _Last, std.WideChars64Allocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.NameIdTuple* first, std.NameIdTuple* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyElements(std.NameIdTuple* _First, std.NameIdTuple* _Last, std.NameIdTupleAllocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.SizeNameIdTuple* first, std.SizeNameIdTuple* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyElements(std.SizeNameIdTuple* _First, std.SizeNameIdTuple* _Last, std.SizeNameIdTupleAllocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ShortNameIdTuple* first, std.ShortNameIdTuple* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyElements(std.ShortNameIdTuple* _First, std.ShortNameIdTuple* _Last, std.ShortNameIdTupleAllocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(tagSIZE* first, tagSIZE* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyElements(tagSIZE* _First, tagSIZE* _Last, std.SizeAllocator* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
    }

    /// <summary>
    /// Size comes from the ints at bytes 0 and 4, the name from the 128-byte field at 8, and the id
    /// from the 16-bit word at 136. The tag argument is not read, and a negative size int throws
    /// from the Size constructor.
    /// </summary>
    internal static unsafe IXVEVO.Interop.WinspoolerAgent.SizedItem ToSizedItem(std.SizeNameIdTuple* native, std.SizedItemTag tag)
    {
        IXVEVO.Interop.WinspoolerAgent.SizedItem result;
        Size size = new Size((double)(*(int*)native), (double)(*(int*)((byte*)native + 4)));
        result.Id = *(ushort*)((byte*)native + 136);
        result.Name = Module1.ToManagedString((std.WideChars64*)((byte*)native + 8));
        result.Size = size;
        return result;
    }

    /// <summary>
    /// The name is read from the 128-byte field at byte 0 and the id from the 32-bit word at 128.
    /// </summary>
    internal static unsafe IXVEVO.Interop.WinspoolerAgent.NamedItem ToNamedItem(std.NameIdTuple* native, std.NamedItemTag tag)
    {
        IXVEVO.Interop.WinspoolerAgent.NamedItem result;
        result.Id = *(uint*)((byte*)native + 128);
        result.Name = Module1.ToManagedString((std.WideChars64*)native);
        return result;
    }

    /// <summary>
    /// The name is the 48-byte field at byte 0; the 16-bit id at 48 is widened to uint for
    /// NamedItem.
    /// </summary>
    internal static unsafe IXVEVO.Interop.WinspoolerAgent.NamedItem ToNamedItem(std.ShortNameIdTuple* native, std.NamedItemTag tag)
    {
        IXVEVO.Interop.WinspoolerAgent.NamedItem result;
        result.Id = (uint)(*(ushort*)((byte*)native + 48));
        result.Name = Module1.ToManagedString((std.WideChars24*)native);
        return result;
    }

    internal static unsafe void DestroyElement(std.WideChars64Allocator* self, std.WideChars64* _Ptr)
    {
    }

    internal static unsafe void DestroyElement(std.NameIdTupleAllocator* self, std.NameIdTuple* _Ptr)
    {
    }

    internal static unsafe void DestroyElement(std.SizeNameIdTupleAllocator* self, std.SizeNameIdTuple* _Ptr)
    {
    }

    internal static unsafe void DestroyElement(std.ShortNameIdTupleAllocator* self, std.ShortNameIdTuple* _Ptr)
    {
    }

    internal static unsafe void DestroyElement(std.SizeAllocator* self, tagSIZE* _Ptr)
    {
    }

    /// <summary>
    /// Characters are stored inline, so the begin iterator is simply the string's own address.
    /// </summary>
    internal static unsafe std.WideChars64Iterator* StringBegin(std.WideChars64* self, std.WideChars64Iterator* result)
    {
        *(int*)result = (int)self;
        return result;
    }

    /// <summary>
    /// End lies 128 bytes, or 64 two-byte characters, past the start. That is the end of the whole
    /// fixed buffer, not the position of a null terminator.
    /// </summary>
    internal static unsafe std.WideChars64Iterator* StringEnd(std.WideChars64* self, std.WideChars64Iterator* result)
    {
        *(int*)result = (int)((byte*)self + 128);
        return result;
    }

    internal static unsafe char* StringData(std.WideChars64* self)
    {
        return (char*)self;
    }

    /// <summary>
    /// Halving the byte difference gives a character count; for WideChars64, end minus begin is 128
    /// / 2 = 64.
    /// </summary>
    internal static unsafe int IteratorDifference(std.WideChars64Iterator* self, std.WideChars64Iterator* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 2;
    }

    /// <summary>
    /// Converts a character offset to bytes: _Off 5 places the iterator 10 bytes past _Parg.
    /// </summary>
    internal static unsafe std.WideChars64Iterator* ConstructIterator(std.WideChars64Iterator* self, char* _Parg, uint _Off)
    {
        *(int*)self = (int)((byte*)_Parg + (int)_Off * 2);
        return self;
    }

    /// <summary>
    /// Points at the 16-bit id at byte 136; TupleName and TupleSize below give bytes 8 and 0 of the
    /// same record.
    /// </summary>
    internal static unsafe ushort* TupleId(std.SizeNameIdTuple* _Tuple)
    {
        return (ushort*)((byte*)_Tuple + 136);
    }

    internal static ushort MarshalId(ushort native)
    {
        return native;
    }

    internal static unsafe std.WideChars64* TupleName(std.SizeNameIdTuple* _Tuple)
    {
        return (std.WideChars64*)((byte*)_Tuple + 8);
    }

    internal static unsafe tagSIZE* TupleSize(std.SizeNameIdTuple* _Tuple)
    {
        return (tagSIZE*)_Tuple;
    }

    /// <summary>
    /// For NameIdTuple the id lives at byte 128, right after the 128-byte name that starts at byte
    /// 0.
    /// </summary>
    internal static unsafe uint* TupleId(std.NameIdTuple* _Tuple)
    {
        return (uint*)((byte*)_Tuple + 128);
    }

    internal static uint MarshalId(uint native)
    {
        return native;
    }

    internal static unsafe std.WideChars64* TupleName(std.NameIdTuple* _Tuple)
    {
        return (std.WideChars64*)_Tuple;
    }

    /// <summary>
    /// For ShortNameIdTuple the id lives at byte 48, right after the 48-byte name.
    /// </summary>
    internal static unsafe ushort* TupleId(std.ShortNameIdTuple* _Tuple)
    {
        return (ushort*)((byte*)_Tuple + 48);
    }

    internal static unsafe std.WideChars24* TupleName(std.ShortNameIdTuple* _Tuple)
    {
        return (std.WideChars24*)_Tuple;
    }

    /// <summary>
    /// Empty bodies: destroying an element through the traits helpers does nothing.
    /// </summary>
    internal static unsafe void TraitsDestroyElement(std.WideChars64WrapAllocator* _Al, std.WideChars64* _Ptr)
    {
    }

    internal static unsafe void TraitsDestroyElement(std.NameIdTupleWrapAllocator* _Al, std.NameIdTuple* _Ptr)
    {
    }

    internal static unsafe void TraitsDestroyElement(std.SizeNameIdTupleWrapAllocator* _Al, std.SizeNameIdTuple* _Ptr)
    {
    }

    internal static unsafe void TraitsDestroyElement(std.ShortNameIdTupleWrapAllocator* _Al, std.ShortNameIdTuple* _Ptr)
    {
    }

    internal static unsafe void TraitsDestroyElement(std.SizeWrapAllocator* _Al, tagSIZE* _Ptr)
    {
    }

    internal static unsafe char* ForwardChars(char* _Val)
    {
        return _Val;
    }

    internal static unsafe std.WideChars24Iterator* StringBegin(std.WideChars24* self, std.WideChars24Iterator* result)
    {
        *(int*)result = (int)self;
        return result;
    }

    /// <summary>
    /// WideChars24 spans 48 bytes, so its end is 24 two-byte characters past the start.
    /// </summary>
    internal static unsafe std.WideChars24Iterator* StringEnd(std.WideChars24* self, std.WideChars24Iterator* result)
    {
        *(int*)result = (int)((byte*)self + 48);
        return result;
    }

    internal static unsafe char* StringData(std.WideChars24* self)
    {
        return (char*)self;
    }

    /// <summary>
    /// Same halving as the WideChars64 version; end minus begin gives 48 / 2 = 24.
    /// </summary>
    internal static unsafe int IteratorDifference(std.WideChars24Iterator* self, std.WideChars24Iterator* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 2;
    }

    internal static unsafe std.WideChars24Iterator* ConstructIterator(std.WideChars24Iterator* self, char* _Parg, uint _Off)
    {
        *(int*)self = (int)((byte*)_Parg + (int)_Off * 2);
        return self;
    }

    /// <summary>
    /// Scans [_First, _Last) for the first 16-bit unit equal to *_Val and returns its address. With
    /// no match it returns _Last, and an empty range returns _First without reading. Example: on
    /// "abc" searching for 'c', it returns _First plus 2 characters, 4 bytes. *_Val is an int, so a
    /// value above 65535 never matches.
    /// </summary>
    internal static unsafe char* FindChar(char* _First, char* _Last, int* _Val)
    {
        char* current = _First;
        if (_First != _Last)
        {
            int value = *_Val;
            while (*(ushort*)current != value)
            {
                current = (char*)((byte*)current + 2);
                if (current == _Last)
                {
                    break;
                }
            }
        }
        return current;
    }

    /// <summary>
    /// Points the iterator at _Right, for example a position returned by FindChar.
    /// </summary>
    internal static unsafe std.WideChars64Iterator* RewrapIterator(std.WideChars64Iterator* _Iter, char* _Right)
    {
        *(int*)_Iter = (int)_Right;
        return _Iter;
    }

    /// <summary>
    /// Empty bodies: no per-element teardown happens through the allocator either.
    /// </summary>
    internal static unsafe void AllocatorDestroyElement(std.WideChars64WrapAllocator* self, std.WideChars64* _Ptr)
    {
    }

    internal static unsafe void AllocatorDestroyElement(std.NameIdTupleWrapAllocator* self, std.NameIdTuple* _Ptr)
    {
    }

    internal static unsafe void AllocatorDestroyElement(std.SizeNameIdTupleWrapAllocator* self, std.SizeNameIdTuple* _Ptr)
    {
    }

    internal static unsafe void AllocatorDestroyElement(std.ShortNameIdTupleWrapAllocator* self, std.ShortNameIdTuple* _Ptr)
    {
    }

    internal static unsafe void AllocatorDestroyElement(std.SizeWrapAllocator* self, tagSIZE* _Ptr)
    {
    }

    internal static unsafe std.WideChars64Iterator* SetIteratorPointer(std.WideChars64Iterator* self, char* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    /// <summary>
    /// Reads the raw character address back out of the iterator's first word.
    /// </summary>
    internal static unsafe char* UnwrapIterator(std.WideChars64Iterator* self)
    {
        return (char*)*(int*)self;
    }

    /// <summary>
    /// Same scan as the three-argument FindChar; the tag argument is not read.
    /// </summary>
    internal static unsafe char* FindChar(char* _First, char* _Last, int* _Val, std.DispatchTag category)
    {
        if (_First != _Last)
        {
            int value = *_Val;
            while (*(ushort*)_First != value)
            {
                _First = (char*)((byte*)_First + 2);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }

    internal static unsafe std.WideChars24Iterator* RewrapIterator(std.WideChars24Iterator* _Iter, char* _Right)
    {
        *(int*)_Iter = (int)_Right;
        return _Iter;
    }

    internal static unsafe std.WideChars24Iterator* SetIteratorPointer(std.WideChars24Iterator* self, char* _Right)
    {
        *(int*)self = (int)_Right;
        return self;
    }

    internal static unsafe char* UnwrapIterator(std.WideChars24Iterator* self)
    {
        return (char*)*(int*)self;
    }

    /// <summary>
    /// A reason of uint.MaxValue means no DllMain reason is recorded; any other value counts as
    /// known.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainReasonKnown()
    {
        int known;
        if (Module1.__native_dllmain_reason != 4294967295u)
        {
            known = 1;
        }
        else
        {
            known = 0;
        }
        byte value = (byte)known;
        return value != 0;
    }

    /// <summary>
    /// 1 is the Windows DllMain reason code for process attach.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        return Module1.__native_dllmain_reason == 1u;
    }

    /// <summary>
    /// 0 is the Windows DllMain reason code for process detach.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return Module1.__native_dllmain_reason == 0u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode()
    {
        // With no recorded reason, managed code counts as safe to run.
        bool unknownReason = Module1.__native_dllmain_reason == 4294967295u;
        bool result;
        if (unknownReason)
        {
            result = true;
        }
        else
        {
            int safe;
            // A recorded reason is safe only when it is neither attach (1) nor detach (0); for
            // example, thread attach (2) gives true.
            if (Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u)
            {
                safe = 1;
            }
            else
            {
                safe = 0;
            }
            byte value = (byte)safe;
            result = (value != 0);
        }
        return result;
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        // Carries both the first failure and the one raised while handling it, so neither
        // exception is lost.
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        // Adds the handler to the ModuleUninitializer list, which runs the handler later during
        // module teardown.
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
}
