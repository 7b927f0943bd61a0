// Stand-in for the C++ runtime and standard library that the original mixed-mode assembly
// compiled as native code: operator new and delete, std::_Xbad_alloc, the string, list and tree
// helpers that Module1 calls, the gcroot holder PrinterHandle, and the CRT's
// <CrtImplementationDetails> classes. Layouts are the 32-bit MSVC ones that Module1
// reads: a pointer is kept in 4 bytes, so on a 64-bit process only addresses below 4 GiB survive.
// The tree copy, insert and iterator step of std::set are plain stand-ins that let callers run.
using System;
using System.Runtime.InteropServices;

internal struct PrinterHandle { }

internal unsafe partial class Module1
{
    internal static std._Nil NilObject;

    /// <summary>The reason of the last DllMain call; uint.MaxValue while none was recorded.</summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;

    internal static void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((int)size);
    }

    internal static void delete(void* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    /// <summary>Placement delete: the memory belongs to the caller.</summary>
    internal static void delete(void* block, void* place)
    {
    }

    /// <summary>std::_Xbad_alloc.</summary>
    internal static void ThrowBadAlloc()
    {
        throw new OutOfMemoryException("bad allocation");
    }

    /// <summary>_Container_base0::_Orphan_all: release builds keep no iterator list.</summary>
    internal static void OrphanAll(std._Container_base0* self)
    {
    }

    /// <summary>std::string::_Tidy(true, 0): size at 16, capacity at 20, inline buffer of 16.</summary>
    internal static void TidyString(std.NarrowString* self, bool built, uint newSize)
    {
        if (built && 16U <= *(uint*)((byte*)self + 20))
        {
            delete((void*)*(int*)self);
        }
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    /// <summary>std::wstring::_Tidy(true, 0): size at 16, capacity at 20, inline buffer of 8.</summary>
    internal static void TidyString(std.WideString* self, bool built, uint newSize)
    {
        if (built && 8U <= *(uint*)((byte*)self + 20))
        {
            delete((void*)*(int*)self);
        }
        *(int*)((byte*)self + 20) = 7;
        *(int*)((byte*)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>std::string::compare(off, n0, ptr, count).</summary>
    internal static int Compare(std.NarrowString* self, uint off, uint n0, sbyte* ptr, uint count)
    {
        uint size = *(uint*)((byte*)self + 16);
        if (size < off)
        {
            throw new ArgumentOutOfRangeException("off");
        }
        sbyte* data = 16U <= *(uint*)((byte*)self + 20) ? (sbyte*)*(int*)self : (sbyte*)self;
        uint length = Math.Min(n0, size - off);
        for (uint i = 0; i < length && i < count; i++)
        {
            int difference = (byte)data[off + i] - (byte)ptr[i];
            if (difference != 0)
            {
                return difference < 0 ? -1 : 1;
            }
        }
        return length < count ? -1 : (length == count ? 0 : 1);
    }

    /// <summary>
    /// _Tree_val::_Buyheadnode: a 20-byte node (left, parent, right, color, isnil) linked to itself.
    /// </summary>
    internal static std.UIntTreeNode* BuyTreeHeadNode(std.UIntTreeNodes* self)
    {
        std.UIntTreeNode* node = (std.UIntTreeNode*)@new(20U);
        *(int*)node = (int)node;
        *(int*)((byte*)node + 4) = (int)node;
        *(int*)((byte*)node + 8) = (int)node;
        *((byte*)node + 12) = 1;
        *((byte*)node + 13) = 1;
        return node;
    }

    /// <summary>_Tree_val::_Buynode(val): a red, unlinked node holding the value at 16.</summary>
    internal static std.UIntTreeNode* BuyTreeNode(std.UIntTreeStorage* self, uint* val)
    {
        std.UIntTreeNode* node = (std.UIntTreeNode*)@new(20U);
        *(int*)node = 0;
        *(int*)((byte*)node + 4) = 0;
        *(int*)((byte*)node + 8) = 0;
        *((byte*)node + 12) = 0;
        *((byte*)node + 13) = 0;
        *(uint*)((byte*)node + 16) = *val;
        return node;
    }

    internal static std.UIntTreeNode* BuyTreeNodeCopy(std.UIntTreeStorage* self, uint* val)
    {
        return BuyTreeNode(self, val);
    }

    /// <summary>Stand-in for the tree assignment.</summary>
    internal static void AssignTree(std.UIntTree* self, std.UIntTree* right)
    {
    }

    /// <summary>Stand-in for the tree iterator step.</summary>
    internal static void IncrementTreeConstIterator(std.UIntTreeConstIterator* self)
    {
    }

    /// <summary>Tree const_iterator default constructor.</summary>
    internal static void InitTreeConstIterator(std.UIntTreeConstIterator* self)
    {
        *(int*)self = 0;
    }

    /// <summary>Stand-in for _Tree::_Insert_nohint; it inserts nothing.</summary>
    internal static std.UIntTreeInsertResult* InsertIntoTreeNoHint(std.UIntTree* self, std.UIntTreeInsertResult* result, bool leftish, uint* val, std._Nil nil)
    {
        return result;
    }

    /// <summary>_List_val::_Buynode0(next, prev): a node whose null links point at itself.</summary>
    private static void* AllocateListNode(uint size, void* next, void* prev)
    {
        void* node = @new(size);
        *(int*)node = (int)(next != null ? next : node);
        *(int*)((byte*)node + 4) = (int)(prev != null ? prev : node);
        return node;
    }

    internal static std.AuxListNode* BuyListNode(std.AuxListNodes* self, std.AuxListNode* next, std.AuxListNode* prev)
    {
        return (std.AuxListNode*)AllocateListNode(16U, next, prev);
    }

    internal static std.FontListNode* BuyListNode(std.FontListNodes* self, std.FontListNode* next, std.FontListNode* prev)
    {
        return (std.FontListNode*)AllocateListNode(32U, next, prev);
    }

    internal static std.DjStringListNode* BuyListNode(std.DjStringListNodes* self, std.DjStringListNode* next, std.DjStringListNode* prev)
    {
        return (std.DjStringListNode*)AllocateListNode(12U, next, prev);
    }

    internal static std.AnalyzerListNode* BuyListNode(std.AnalyzerListNodes* self, std.AnalyzerListNode* next, std.AnalyzerListNode* prev)
    {
        return (std.AnalyzerListNode*)AllocateListNode(12U, next, prev);
    }

    internal static std.RollListNode* BuyListNode(std.RollListValue* self, std.RollListNode* next, std.RollListNode* prev)
    {
        return (std.RollListNode*)AllocateListNode(160U, next, prev);
    }

    /// <summary>
    /// list::_Tidy: frees every node after the head (head at 0, size at 4), then the head itself.
    /// </summary>
    private static void FreeListNodes(void* self)
    {
        int head = *(int*)self;
        if (head != 0)
        {
            int node = *(int*)head;
            while (node != head)
            {
                int next = *(int*)node;
                delete((void*)node);
                node = next;
            }
            delete((void*)head);
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
    }

    internal static void TidyList(std.AuxList* self)
    {
        FreeListNodes(self);
    }

    internal static void TidyList(std.FontList* self)
    {
        FreeListNodes(self);
    }

    internal static void TidyList(std.DjStringList* self)
    {
        FreeListNodes(self);
    }

    internal static void TidyList(std.AnalyzerList* self)
    {
        FreeListNodes(self);
    }

    internal static void TidyList(std.RollList* self)
    {
        FreeListNodes(self);
    }

    /// <summary>Destructor of the base holding the node tree; it owns nothing of its own.</summary>
    internal static void DestroyBase(std.TreeBase* self)
    {
    }

    /// <summary>Reads a fixed wchar_t[64] up to its first null character.</summary>
    internal static string ToManagedString(std.WideChars64* native)
    {
        return ReadWideChars((char*)native, 64);
    }

    /// <summary>Reads a fixed wchar_t[24] up to its first null character.</summary>
    internal static string ToManagedString(std.WideChars24* native)
    {
        return ReadWideChars((char*)native, 24);
    }

    private static string ReadWideChars(char* chars, int capacity)
    {
        int length = 0;
        while (length < capacity && chars[length] != '\0')
        {
            length++;
        }
        return new string(chars, 0, length);
    }
}

namespace CrtImplementationDetails
{
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; }
    }

    /// <summary>Runs the registered handlers when the application domain unloads.</summary>
    internal class ModuleUninitializer
    {
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal void AddHandler(EventHandler handler)
        {
            AppDomain.CurrentDomain.DomainUnload += handler;
        }
    }
}
