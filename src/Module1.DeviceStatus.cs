/*
 * Converts native printer-status and job-queue codes into managed enums, and provides the
 * raw-memory helpers for the native strings, vectors, lists and trees that carry those values. The
 * switch-based converters each handle their own fallback for unrecognized input, and the three job
 * converters also log and assert on such input. The remaining methods read and write native
 * objects directly through fixed byte offsets. Initializers zero the header words and, for lists
 * and trees, allocate a head node. Accessors read node addresses and counts from those words. The
 * vector tidy methods free the buffer and then reset the words, so a second call finds nothing to
 * free, and the offsets used here must match the layout the native side writes.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Diagnostics;
using IXVEVO.Interop;

internal unsafe partial class Module1
{
	/// <summary>
	/// Reads the int at byte offset 4 as the category value. The byte at offset 0 is not consulted,
	/// so the result is whatever int is stored there.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name GetLegacyCategoryValue(PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory* self)
	{
		return (PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Does nothing; the shown code only ever reads plain int data from a severity object, so there
	/// is nothing to release.
	/// </summary>
	internal static void DestroyStatusSeverity(PrinterInterface.IDeviceStatusTypes.StatusSeverity* self)
	{
	}

	/// <summary>
	/// Uses the same offset-4 read as GetLegacyCategoryValue; the result is what
	/// GetPrinterSeveritySnapshot maps.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name GetStatusSeverityValue(PrinterInterface.IDeviceStatusTypes.StatusSeverity* self)
	{
		return (PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Clears the byte at offset 0 and the int at offset 4 first. An out-of-range value therefore
	/// leaves a zero value with byte 0 still 0. Values 0 through 10 are stored and then mark byte 0
	/// with 1.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.ActivityName* InitActivityName(PrinterInterface.IDeviceStatusTypes.ActivityName* self, PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name value)
	{
		*(sbyte*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		// The uint cast turns negative values into huge numbers, so one comparison rejects both
		// below 0 and above 10. For example, -1 becomes 4294967295 and is refused, while 10 is
		// accepted.
		if ((uint)value <= 10U)
		{
			*(int*)((byte*)self + 4) = (int)value;
			*(sbyte*)self = 1;
		}

		return self;
	}

	internal static void DestroyActivityName(PrinterInterface.IDeviceStatusTypes.ActivityName* self)
	{
	}

	internal static PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name GetActivityNameValue(PrinterInterface.IDeviceStatusTypes.ActivityName* self)
	{
		return (PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Applies the same 0 to 10 rule as InitActivityName, but an out-of-range value leaves both the
	/// stored int and the byte at offset 0 exactly as they were instead of clearing them.
	/// </summary>
	internal static void SetActivityNameValue(PrinterInterface.IDeviceStatusTypes.ActivityName* self, PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name value)
	{
		if ((uint)value <= 10U)
		{
			*(int*)((byte*)self + 4) = (int)value;
			*(sbyte*)self = 1;
		}
	}

	/// <summary>
	/// Maps native codes 0 through 9 one for one onto PrinterDeviceStatus. Any other code, such as
	/// 10 or -1, falls to default and becomes Unknown, the same result as code 0.
	/// </summary>
	internal static PrinterDeviceStatus GetPrinterStatusSnapshot(PrinterInterface.IDeviceStatusTypes.StatusType.enum_name status)
	{
		switch (status)
		{
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(0)):
			{
				return PrinterDeviceStatus.Unknown;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(1)):
			{
				return PrinterDeviceStatus.Ready;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(2)):
			{
				return PrinterDeviceStatus.Sleep;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(3)):
			{
				return PrinterDeviceStatus.Unreachable;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(4)):
			{
				return PrinterDeviceStatus.Turnoff;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(5)):
			{
				return PrinterDeviceStatus.LegacyTopLevelStatus;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(6)):
			{
				return PrinterDeviceStatus.WithAlerts;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(7)):
			{
				return PrinterDeviceStatus.WithActivities;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(8)):
			{
				return PrinterDeviceStatus.WithSystemErrors;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusType.enum_name)(9)):
			{
				return PrinterDeviceStatus.NotInitialized;
			}
			default:
			{
				return PrinterDeviceStatus.Unknown;
			}
		}
	}

	/// <summary>
	/// Maps codes 0 through 10 one for one, with 0 giving Unknown. A code outside that range gives
	/// NoActivity instead, so a caller cannot tell it from code 1. Example: 11 returns NoActivity,
	/// while 0 returns Unknown.
	/// </summary>
	internal static PrinterDeviceActivity GetPrinterActivitySnapshot(PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name status)
	{
		switch (status)
		{
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(0)):
			{
				return PrinterDeviceActivity.Unknown;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(1)):
			{
				return PrinterDeviceActivity.NoActivity;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(2)):
			{
				return PrinterDeviceActivity.Processing;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(3)):
			{
				return PrinterDeviceActivity.Printing;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(4)):
			{
				return PrinterDeviceActivity.Scanning;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(5)):
			{
				return PrinterDeviceActivity.ReplacingConsumables;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(6)):
			{
				return PrinterDeviceActivity.DeviceMaintenance;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(7)):
			{
				return PrinterDeviceActivity.DeviceReshipping;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(8)):
			{
				return PrinterDeviceActivity.DeviceOptimizing;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(9)):
			{
				return PrinterDeviceActivity.Upgrading;
			}
			case ((PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(10)):
			{
				return PrinterDeviceActivity.InstallingAccessory;
			}
			default:
			{
				return PrinterDeviceActivity.NoActivity;
			}
		}
	}

	/// <summary>
	/// Collapses legacy categories into three severities: 1, 3 and 6 give Ok; 2 and 4 give Warning;
	/// 5 gives Error. Code 0 and any unlisted value also give Ok, so this method never yields
	/// Unknown or Severe.
	/// </summary>
	internal static PrinterDeviceSeverity GetPrinterSeverityFromCategorySnapshot(PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name status)
	{
		switch (status)
		{
			case ((PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(1)):
			case ((PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(3)):
			case ((PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(6)):
			{
				return PrinterDeviceSeverity.Ok;
			}
			case ((PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(2)):
			case ((PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(4)):
			{
				return PrinterDeviceSeverity.Warning;
			}
			case ((PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(5)):
			{
				return PrinterDeviceSeverity.Error;
			}
			default:
			{
				return PrinterDeviceSeverity.Ok;
			}
		}
	}

	/// <summary>
	/// Codes 0 through 4 map to Unknown, Ok, Warning, Error and Severe. Anything else, such as 5,
	/// gives Ok rather than Unknown, so only an explicit 0 produces Unknown.
	/// </summary>
	internal static PrinterDeviceSeverity GetPrinterSeveritySnapshot(PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name status)
	{
		switch (status)
		{
			case ((PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(0)):
			{
				return PrinterDeviceSeverity.Unknown;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(1)):
			{
				return PrinterDeviceSeverity.Ok;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(2)):
			{
				return PrinterDeviceSeverity.Warning;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(3)):
			{
				return PrinterDeviceSeverity.Error;
			}
			case ((PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(4)):
			{
				return PrinterDeviceSeverity.Severe;
			}
			default:
			{
				return PrinterDeviceSeverity.Ok;
			}
		}
	}

	/// <summary>
	/// Hands the string to TidyString with true and 0, the same arguments DestroyStrings passes for
	/// each narrow string.
	/// </summary>
	internal static void DestroyWideString(std.WideString* self)
	{
		TidyString(self, true, 0U);
	}

	internal static std.WideCharWrapAllocator* InitWideCharAllocator(std.WideCharWrapAllocator* self)
	{
		return self;
	}

	internal static std.WideCharAllocator* GetWideCharAllocator(std.WideStringValue* self, std.WideCharAllocator* result)
	{
		return result;
	}

	/// <summary>
	/// Writes the new length into the int at offset 16, then puts a zero char right after the last
	/// kept character so the text stays terminated. Example: with _Newsize 3, the terminator goes
	/// at byte offset 6 of the character buffer.
	/// </summary>
	internal static void SetWideStringEnd(std.WideString* self, uint _Newsize)
	{
		*(int*)((byte*)self + 16) = (int)_Newsize;
		char* _Ptr;
		// When the int at offset 20 is 8 or more, the first word of the object holds the address
		// of separately stored characters. Below 8, the characters sit inline from the start of
		// the object, so the terminator must go wherever the text currently lives.
		if (8U <= *(uint*)((byte*)self + 20))
		{
			_Ptr = (char*)*(int*)((byte*)self);
		}
		else
		{
			_Ptr = (char*)self;
		}

		*(short*)((byte*)_Ptr + (int)(_Newsize * 2U)) = 0;
	}

	internal static std.WideCharAllocator* InitWideCharAllocator(std.WideCharAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// The count is not used; delete frees the whole block at _Ptr.
	/// </summary>
	internal static void DeallocateWideChars(std.WideCharAllocator* self, char* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static void DeallocateWideChars(std.WideCharWrapAllocator* self, char* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Does nothing; a char needs no cleanup, so the slot at _Ptr is left as is.
	/// </summary>
	internal static void DestroyWideChar(std.WideCharAllocator* self, char* *_Ptr)
	{
	}

	internal static char* ForwardWideChars(char* _Val)
	{
		return _Val;
	}

	internal static void DestroyWideCharWithAllocator(std.WideCharWrapAllocator* _Al, char* *_Ptr)
	{
	}

	internal static void DestroyWideChar(std.WideCharWrapAllocator* self, char* *_Ptr)
	{
	}

	/// <summary>
	/// Copies only the first 4 bytes of Copy into self, so this assignment carries a single
	/// int-sized value.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static PixelFormat* AssignPixelFormat(PixelFormat* self, PixelFormat* Copy)
	{
		*(int*)self = *(int*)Copy;
		return self;
	}

	/// <summary>
	/// Native -1 maps to NotStarted, 0 to Success and 12 to Deleted. Anything outside -1 through 12
	/// is logged under ASSERT and raised through Trace.Assert, then returns NotStarted, because the
	/// default branch never reassigns converted.
	/// </summary>
	internal static JobResult JobResultConverter(JobManager.JobResult result)
	{
		JobResult converted = JobResult.NotStarted;
		// Adding 1 shifts the native range so that -1 lands on case 0. Example: a native result of
		// 4 becomes case 5, FileNoTempDir.
		switch ((int)result + 1)
		{
			case 0: converted = JobResult.NotStarted; break;
			case 1: converted = JobResult.Success; break;
			case 2: converted = JobResult.FileNotFound; break;
			case 3: converted = JobResult.FileNoReadAccess; break;
			case 4: converted = JobResult.FileFormatUnknown; break;
			case 5: converted = JobResult.FileNoTempDir; break;
			case 6: converted = JobResult.OutOfMemory; break;
			case 7: converted = JobResult.Unauthorized; break;
			case 8: converted = JobResult.PDLError; break;
			case 9: converted = JobResult.JDFError; break;
			case 10: converted = JobResult.PrinterError; break;
			case 11: converted = JobResult.Canceled; break;
			case 12: converted = JobResult.Failed; break;
			case 13: converted = JobResult.Deleted; break;
			default:
				{
					string assertMsg = "ERROR: ASSERTION FAILED in file \"JobProcessingCoverageJob.cpp\". "+"Undefined Value of result of job complete";
					// Logging comes before Trace.Assert, so the message reaches the log whatever
					// the configured trace listeners then do with the failed assertion.
					Logger.Log("ASSERT", assertMsg);
					Trace.Assert(false,assertMsg);
					break;
				}
		}
		return converted;
	}

	/// <summary>
	/// Returns self with nothing copied from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static std.UIntTreeNodeWrapAllocator* AssignEmptyObject(std.UIntTreeNodeWrapAllocator* self, std.UIntTreeNodeWrapAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Native 0 means Running and 1 means Paused. Any other value is logged and asserted, then
	/// reported as Running, so callers still receive a defined status.
	/// </summary>
	internal static JobQueueStatus GetJobQueueStatus(JobManager.IJobQueue.Status status)
	{
		JobQueueStatus converted = JobQueueStatus.Running;
		switch (status)
		{
			case ((JobManager.IJobQueue.Status)(0)):
			{
				converted = JobQueueStatus.Running;
				break;
			}
			case ((JobManager.IJobQueue.Status)(1)):
			{
				converted = JobQueueStatus.Paused;
				break;
			}
			default:
			{
				string assertMsg = "ERROR: ASSERTION FAILED in file \"JobProcessingJobQueue.cpp\". "+"Undefined Value of job queue status.";
				Logger.Log("ASSERT", assertMsg);
				Trace.Assert(false,assertMsg);
				converted = JobQueueStatus.Running;
				break;
			}
		}
		return converted;
	}

	/// <summary>
	/// Native codes 0 through 4 map to StatusChanged, JobAdded, JobChanged, JobMoved and
	/// JobDeleted. An unknown code is logged and asserted, then comes back as StatusChanged because
	/// the default branch leaves the initial value.
	/// </summary>
	internal static JobQueueChangeType GetJobQueueChange(JobManager.IJobQueue.ChangeType change)
	{
		JobQueueChangeType converted = JobQueueChangeType.StatusChanged;
		switch (change)
		{
			case ((JobManager.IJobQueue.ChangeType)(0)):
			{
				converted = JobQueueChangeType.StatusChanged;
				break;
			}
			case ((JobManager.IJobQueue.ChangeType)(1)):
			{
				converted = JobQueueChangeType.JobAdded;
				break;
			}
			case ((JobManager.IJobQueue.ChangeType)(2)):
			{
				converted = JobQueueChangeType.JobChanged;
				break;
			}
			case ((JobManager.IJobQueue.ChangeType)(3)):
			{
				converted = JobQueueChangeType.JobMoved;
				break;
			}
			case ((JobManager.IJobQueue.ChangeType)(4)):
			{
				converted = JobQueueChangeType.JobDeleted;
				break;
			}
			default:
			{
				string assertMsg = "ERROR: ASSERTION FAILED in file \"JobProcessingJobQueue.cpp\". "+"Undefined Value of job queue change.";
				Logger.Log("ASSERT", assertMsg);
				Trace.Assert(false,assertMsg);
				break;
			}
		}
		return converted;
	}

	/// <summary>
	/// The ints at offsets 0 and 4 hold the start of the element buffer and the address one past
	/// the last element. The third word at offset 8 is set and reset together with them. All three
	/// zero means an empty vector with no buffer.
	/// </summary>
	internal static std.UIntVector* InitUIntVector(std.UIntVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static void DestroyUIntVector(std.UIntVector* self)
	{
		TidyUIntVector(self);
	}

	/// <summary>
	/// Size is the byte distance from the start word to the end word, divided by 4, the size of a
	/// uint. Example: a start of 0x1000 and an end of 0x1010 give 16 bytes, which shifted right by
	/// 2 is 4 elements. An empty vector gives 0.
	/// </summary>
	internal static uint GetUIntVectorSize(std.UIntVector* self)
	{
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 2);
	}

	/// <summary>
	/// Returns start + _Pos * 4 with no range check, so _Pos must be below GetUIntVectorSize. On an
	/// empty vector the start word is 0 and the result is not a usable element address.
	/// </summary>
	internal static uint* GetUIntVectorElement(std.UIntVector* self, uint _Pos)
	{
		return (uint*)(*(int*)self + (int)(_Pos * 4U));
	}

	/// <summary>
	/// The body is identical to GetUIntVectorElement, so the same bound on _Pos applies.
	/// </summary>
	internal static uint* GetUIntVectorElementReadOnly(std.UIntVector* self, uint _Pos)
	{
		return (uint*)(*(int*)self + (int)(_Pos * 4U));
	}

	/// <summary>
	/// The iterator is simply word 0 of the list, copied over.
	/// </summary>
	internal static std.ChangeListIterator* GetChangeListBegin(std.ChangeList* self, std.ChangeListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// The element count lives in the int at offset 4, next to the word at offset 0 that
	/// GetChangeListBegin copies.
	/// </summary>
	internal static uint GetChangeListSize(std.ChangeList* self)
	{
		return (uint)*(int*)((byte*)self + 4);
	}

	internal static std.ChangeListIterator* InitChangeListIterator(std.ChangeListIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChangeListIteratorsDiffer(std.ChangeListIterator* self, std.ChangeListIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// The payload of a change-list node starts 8 bytes into the node, after two 4-byte words;
	/// GetChangeListNodeNext shows that the first of these is the next link.
	/// </summary>
	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* GetChangeListIteratorPointer(std.ChangeListConstIterator* self)
	{
		return (JobManager.IJobQueueChangesCallback.JobQueueChange*)(*(int*)self + 8);
	}

	internal static std.UIntWrapAllocator* InitUIntAllocator(std.UIntWrapAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Does nothing when the start word is 0, so calling it on a fresh or already tidied vector is
	/// harmless. Otherwise it calls OrphanAll before freeing, then resets all three words so later
	/// size and tidy calls see an empty vector.
	/// </summary>
	internal static void TidyUIntVector(std.UIntVector* self)
	{
		if (0 != (*(int*)self))
		{
			OrphanAll((std._Container_base0*)self);
			delete((void*)*(int*)self);
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	/// <summary>
	/// Zeroes the same three words as InitUIntVector; the allocator argument is not read.
	/// </summary>
	internal static std.UIntVectorValue* InitUIntVectorValue(std.UIntVectorValue* self, std.UIntWrapAllocator* allocator)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// The next link is the first word of a node, so the node address itself is returned as the
	/// address of that link.
	/// </summary>
	internal static std.ChangeListNode* *GetChangeListNodeNext(std.ChangeListNode* _Pnode)
	{
		return (std.ChangeListNode**)_Pnode;
	}

	/// <summary>
	/// Stores only the node address; the list argument is not kept, so the iterator carries no
	/// record of which list it came from.
	/// </summary>
	internal static std.ChangeListIterator* InitChangeListIterator(std.ChangeListIterator* self, std.ChangeListNode* _Pnode, std.ChangeListReference* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChangeListIteratorsEqual(std.ChangeListIterator* self, std.ChangeListIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static std.ChangeListConstIterator* InitChangeListConstIterator(std.ChangeListConstIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Computes the same offset-8 payload address as GetChangeListIteratorPointer.
	/// </summary>
	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* GetChangeListIteratorValue(std.ChangeListConstIterator* self)
	{
		return (JobManager.IJobQueueChangesCallback.JobQueueChange*)(*(int*)self + 8);
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* AddressOfJobQueueChange(JobManager.IJobQueueChangesCallback.JobQueueChange* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The count is not used; delete releases the whole block.
	/// </summary>
	internal static void DeallocateUInts(std.UIntAllocator* self, uint* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Applies the same three-word zeroing as InitUIntVector, producing storage with no buffer.
	/// </summary>
	internal static std.UIntVectorStorage* InitEmptyVectorStorage(std.UIntVectorStorage* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Does nothing; uint elements need no per-element cleanup, so the memory is left untouched for
	/// the later delete of the whole buffer.
	/// </summary>
	internal static void DestroyUIntRange(std.UIntVector* self, uint* _First, uint* _Last)
	{
	}

	internal static std.UIntAllocator* GetUIntAllocator(std.UIntVectorValue* self, std.UIntAllocator* result)
	{
		return result;
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* GetChangeListNodeValue(std.ChangeListNode* _Pnode)
	{
		return (JobManager.IJobQueueChangesCallback.JobQueueChange*)((byte*)_Pnode + 8);
	}

	internal static std.ChangeListConstIterator* InitChangeListConstIterator(std.ChangeListConstIterator* self, std.ChangeListNode* _Pnode, std.ChangeListReference* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static std.UIntAllocator* InitUIntAllocator(std.UIntAllocator* self)
	{
		return self;
	}

	internal static void DeallocateUInts(std.UIntWrapAllocator* self, uint* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* ForwardJobQueueChange(JobManager.IJobQueueChangesCallback.JobQueueChange* _Val)
	{
		return _Val;
	}

	internal static void DestroyUIntRange(uint* _First, uint* _Last, std.UIntAllocator* _Al)
	{
	}

	/// <summary>
	/// Returns a tag with nothing set. The four-argument DestroyUIntRange overload below takes this
	/// tag type and is also empty.
	/// </summary>
	internal static std._Scalar_ptr_iterator_tag GetPointerCategory(uint* first, uint* last)
	{
		std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
		return tag;
	}

	internal static void DestroyUIntRange(uint* _First, uint* _Last, std.UIntAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// The pair's string starts after the first 4 bytes and is destroyed through DestroyDjString.
	/// The first 4 bytes get no cleanup.
	/// </summary>
	internal static void DestroyPairString(std.IdStringPairSource* self)
	{
		DestroyDjString((DjString*)((byte*)self + 4));
	}

	internal static void DestroyPairString(std.IdStringPair* self)
	{
		DestroyDjString((DjString*)((byte*)self + 4));
	}

	/// <summary>
	/// Measures the C string by hand, then compares it with the whole of self, from position 0 over
	/// the length held in self's int at offset 16. _Ptr must not be null, because its first byte is
	/// read at once. Example: for "abc" the scan stops at the terminator after 'c', giving length
	/// 3.
	/// </summary>
	internal static int CompareToCString(std.NarrowString* self, sbyte* _Ptr)
	{
		uint length;
		// The separate empty check is needed because the do-while below advances once before
		// testing, which would step past the terminator of an empty string. For "" this branch
		// gives 0 without scanning.
		if (0 == (*_Ptr))
		{
			length = 0U;
		}
		else
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (0 != (*end));
			length = ((uint)(end - _Ptr));
		}

		return Compare(self, 0U, (uint)*(int*)((byte*)self + 16), _Ptr, length);
	}

	/// <summary>
	/// Both words are zeroed before BuyTreeHeadNode runs, so the object is in a defined empty state
	/// while the head node is allocated. The returned head then replaces word 0, and the count at
	/// offset 4 stays 0.
	/// </summary>
	internal static std.UIntSet* InitUIntSet(std.UIntSet* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyTreeHeadNode((std.UIntTreeNodes*)self);
		return self;
	}

	/// <summary>
	/// Delegates the whole copy to AssignTree; returning self lets the assignment be used as an
	/// expression.
	/// </summary>
	internal static std.UIntSet* AssignUIntSet(std.UIntSet* self, std.UIntSet* _Right)
	{
		AssignTree((std.UIntTree*)self, (std.UIntTree*)_Right);
		return self;
	}

	internal static std.UIntTreeInsertResult* InsertIntoUIntSet(std.UIntSet* self, std.UIntTreeInsertResult* result, uint* _Val)
	{
		// The false flag and NilObject are passed straight through to InsertIntoTreeNoHint along with the value.
		InsertIntoTreeNoHint((std.UIntTree*)self, result, false, _Val, NilObject);
		return result;
	}

	/// <summary>
	/// Copies word 0 of the tree, the head node address set by the initializers, into the iterator.
	/// </summary>
	internal static std.UIntTreeIterator* GetTreeBegin(std.UIntTree* self, std.UIntTreeIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// The node count is held at offset 4; the tree initializers here set it to 0.
	/// </summary>
	internal static uint GetTreeSize(std.UIntTree* self)
	{
		return (uint)*(int*)((byte*)self + 4);
	}

	/// <summary>
	/// Reuses the const iterator increment through a cast. This relies on both iterator kinds
	/// holding just a node address in their first word, as GetIteratorNode reads it.
	/// </summary>
	internal static std.UIntTreeIterator* IncrementTreeIterator(std.UIntTreeIterator* self)
	{
		IncrementTreeConstIterator((std.UIntTreeConstIterator*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TreeIteratorsDiffer(std.UIntTreeIterator* self, std.UIntTreeIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Uses the same three-word layout as UIntVector, but each element is a 24-byte NarrowString.
	/// </summary>
	internal static std.StringVector* InitStringVector(std.StringVector* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static void DestroyStringVector(std.StringVector* self)
	{
		TidyStringVector(self);
	}

	internal static std.StringVectorIterator* GetStringVectorBegin(std.StringVector* self, std.StringVectorIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// Begin is word 0 and end is word 4. On an empty vector both are zero, so the iterators
	/// compare equal and a loop over the range runs zero times.
	/// </summary>
	internal static std.StringVectorIterator* GetStringVectorEnd(std.StringVector* self, std.StringVectorIterator* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal static std.StringVectorIterator* InitStringVectorIterator(std.StringVectorIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static std.NarrowString* GetStringVectorIteratorPointer(std.StringVectorIterator* self)
	{
		return (std.NarrowString*)*(int*)self;
	}

	internal static std.NarrowString* GetStringVectorIteratorValue(std.StringVectorIterator* self)
	{
		return (std.NarrowString*)*(int*)self;
	}

	/// <summary>
	/// Steps by 24 bytes, the size of one NarrowString and the same stride DestroyStrings uses.
	/// Changing one stride without the other would misalign every element after the first.
	/// </summary>
	internal static std.StringVectorIterator* IncrementStringVectorIterator(std.StringVectorIterator* self)
	{
		*(int*)self = (*(int*)self + 24);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool StringVectorConstIteratorsDiffer(std.StringVectorConstIterator* self, std.StringVectorConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Follows the tree pattern: zero the head and count words, then allocate the head node with
	/// BuyListNode, passing null for both link arguments.
	/// </summary>
	internal static std.AuxList* InitAuxList(std.AuxList* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyListNode((std.AuxListNodes*)self, null, null);
		return self;
	}

	internal static std.FontList* InitFontList(std.FontList* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyListNode((std.FontListNodes*)self, null, null);
		return self;
	}

	internal static std.FontListIterator* GetFontListBegin(std.FontList* self, std.FontListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FontIteratorsDiffer(std.FontListConstIterator* self, std.FontListConstIterator* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// A font node's SysFontAttrib payload starts 8 bytes in, after the two link words;
	/// GetFontNodeNext shows that the first of these is the next link.
	/// </summary>
	internal static IAnalysisManager.SysFontAttrib* GetFontIteratorPointer(std.FontListUncheckedIterator* self)
	{
		return (IAnalysisManager.SysFontAttrib*)(*(int*)self + 8);
	}

	/// <summary>
	/// Frees only the block whose address is in word 0. No other nodes are walked, so nodes still
	/// linked from it must be released first, for example through EraseTreeNodes.
	/// </summary>
	internal static void FreeTreeValueStorage(std.UIntTreeValue* self)
	{
		delete((void*)*(int*)self);
	}

	internal static void FreeAuxListStorage(std.AuxListValue* self)
	{
		delete((void*)*(int*)self);
	}

	internal static void FreeFontListStorage(std.FontListValue* self)
	{
		delete((void*)*(int*)self);
	}

	internal static void FreeTreeStorage(std.UIntTreeStorage* self)
	{
		delete((void*)*(int*)self);
	}

	/// <summary>
	/// The comparer and allocator arguments are not read; setup matches InitUIntSet.
	/// </summary>
	internal static std.UIntTree* InitTree(std.UIntTree* self, std.UIntLess* _Parg, std.UIntWrapAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyTreeHeadNode((std.UIntTreeNodes*)self);
		return self;
	}

	/// <summary>
	/// Same insertion as InsertIntoUIntSet, but called on the tree type directly; result is filled
	/// by InsertIntoTreeNoHint and returned as given.
	/// </summary>
	internal static std.UIntTreeInsertResult* InsertIntoTree(std.UIntTree* self, std.UIntTreeInsertResult* result, uint* _Val)
	{
		InsertIntoTreeNoHint(self, result, false, _Val, NilObject);
		return result;
	}

	/// <summary>
	/// Deletes a subtree and leaves nil nodes in place. Example: for root A with left B and right
	/// C, the first pass recurses into C, deleting it, then moves to B and deletes A. The loop then
	/// recurses into B's nil right, deletes B, and stops at B's nil left. If _Rootnode is already
	/// nil, nothing is deleted.
	/// </summary>
	internal static void EraseTreeNodes(std.UIntTree* self, std.UIntTreeNode* _Rootnode)
	{
		std.UIntTreeNode* _Pnode = _Rootnode;
		if (0 == (*(sbyte*)((byte*)_Rootnode + 13))
		)
		{
			do
			{
				// The right subtree is freed first by recursion, while left chains are handled by
				// this loop. Recursion depth therefore grows only with runs of right children.
				EraseTreeNodes(self, (std.UIntTreeNode*)*(int*)((byte*)_Pnode + 8));
				// The left link is read before delete frees _Rootnode, because at this point
				// _Pnode and _Rootnode are the same node.
				_Pnode = (std.UIntTreeNode*)*(int*)_Pnode;
				delete(_Rootnode);
				_Rootnode = _Pnode;
			}
			// Stops at the first nil node, which is marked by a non-zero byte at offset 13.
			while (0 == (*(sbyte*)((byte*)_Pnode + 13)))
				;
		}
	}

	/// <summary>
	/// The head node's first three words are used as leftmost, root and rightmost. They sit at
	/// offsets 0, 4 and 8, the same slots that GetNodeLeft, GetNodeParent and GetNodeRight use for
	/// ordinary nodes.
	/// </summary>
	internal static std.UIntTreeNode* *GetTreeLeftmost(std.UIntTree* self)
	{
		return (std.UIntTreeNode**)*(int*)self;
	}

	internal static std.UIntTreeNode* *GetTreeRightmost(std.UIntTree* self)
	{
		return (std.UIntTreeNode**)(*(int*)self + 8);
	}

	internal static std.UIntTreeNode* *GetTreeRoot(std.UIntTree* self)
	{
		return (std.UIntTreeNode**)(*(int*)self + 4);
	}

	/// <summary>
	/// Keys sit 16 bytes into a node, after the link words and the nil flag at offset 13; self is
	/// not read.
	/// </summary>
	internal static uint* GetTreeNodeKey(std.UIntTree* self, std.UIntTreeNode* _Pnode)
	{
		return (uint*)((byte*)_Pnode + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLess(std.UIntLess* self, uint* _Left, uint* _Right)
	{
		return *_Left < *_Right;
	}

	internal static std.UIntLess* GetTreeComparer(std.UIntTreeValue* self, std.UIntLess* result)
	{
		return result;
	}

	/// <summary>
	/// Frees only the head block at word 0, without walking the tree.
	/// </summary>
	internal static void FreeTreeHeadNode(std.UIntTreeNodes* self)
	{
		delete((void*)*(int*)self);
	}

	internal static uint* GetNodeKey(std.UIntTreeNode* _Pnode)
	{
		return (uint*)((byte*)_Pnode + 16);
	}

	internal static std.UIntTreeIterator* InitTreeIterator(std.UIntTreeIterator* self, std.UIntTreeNode* _Pnode, std.UIntTreeReference* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TreeIteratorsEqual(std.UIntTreeIterator* self, std.UIntTreeIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static std.UIntTreeNode* GetIteratorNode(std.UIntTreeConstIterator* self)
	{
		return (std.UIntTreeNode*)*(int*)self;
	}

	/// <summary>
	/// Calls OrphanAll, tidies each string, frees the buffer and resets the words, in that order.
	/// The strings must be tidied before delete, because TidyString reads each string in place
	/// inside the buffer.
	/// </summary>
	internal static void TidyStringVector(std.StringVector* self)
	{
		if (0 != (*(int*)self))
		{
			OrphanAll((std._Container_base0*)self);
			// Passes the start and end words as the range, so only elements up to the end word are
			// tidied.
			DestroyStrings(self, (std.NarrowString*)*(int*)self, (std.NarrowString*)*(int*)((byte*)self + 4));
			delete((void*)*(int*)self);
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	internal static std.StringWrapAllocator* InitStringAllocator(std.StringWrapAllocator* self)
	{
		return self;
	}

	internal static std.StringVectorValue* InitStringVectorValue(std.StringVectorValue* self, std.StringWrapAllocator* allocator)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static std.StringVectorIterator* InitStringVectorIterator(std.StringVectorIterator* self, std.NarrowString* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal static std.StringVectorConstIterator* InitStringVectorConstIterator(std.StringVectorConstIterator* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static std.NarrowString* GetStringVectorConstIteratorValue(std.StringVectorConstIterator* self)
	{
		return (std.NarrowString*)*(int*)self;
	}

	internal static std.StringVectorConstIterator* IncrementStringVectorConstIterator(std.StringVectorConstIterator* self)
	{
		*(int*)self = (*(int*)self + 24);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool StringVectorConstIteratorsEqual(std.StringVectorConstIterator* self, std.StringVectorConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static std.AuxListIterator* GetAuxListBegin(std.AuxList* self, std.AuxListIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static void DestroyAuxList(std.AuxList* self)
	{
		TidyList(self);
	}

	internal static std.AuxListValue* InitAuxListValue(std.AuxListValue* self, std.AuxListAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyListNode((std.AuxListNodes*)self, null, null);
		return self;
	}

	internal static std.AuxListAllocator* InitAuxListAllocator(std.AuxListAllocator* self)
	{
		return self;
	}

	internal static void FreeAuxListHead(std.AuxListNodes* self)
	{
		delete((void*)*(int*)self);
	}

	internal static void DestroyFontList(std.FontList* self)
	{
		TidyList(self);
	}

	internal static std.FontListValue* InitFontListValue(std.FontListValue* self, std.FontListAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyListNode((std.FontListNodes*)self, null, null);
		return self;
	}

	internal static std.FontListAllocator* InitFontAllocator(std.FontListAllocator* self)
	{
		return self;
	}

	internal static void FreeFontListHead(std.FontListNodes* self)
	{
		delete((void*)*(int*)self);
	}

	internal static std.FontListNode* *GetFontNodeNext(std.FontListNode* _Pnode)
	{
		return (std.FontListNode**)_Pnode;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FontIteratorsEqual(std.FontListConstIterator* self, std.FontListConstIterator* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal static IAnalysisManager.SysFontAttrib* GetFontIteratorValue(std.FontListUncheckedIterator* self)
	{
		return (IAnalysisManager.SysFontAttrib*)(*(int*)self + 8);
	}

	internal static std.FontListIterator* InitFontIterator(std.FontListIterator* self, std.FontListNode* _Pnode, std.FontListReference* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static std.NarrowString* ForwardString(std.NarrowString* _Val)
	{
		return _Val;
	}

	internal static IAnalysisManager.SysFontAttrib* ForwardFontAttrib(IAnalysisManager.SysFontAttrib* _Val)
	{
		return _Val;
	}

	internal static uint* ForwardTreeKey(std.UIntTree* self, uint* _Val)
	{
		return _Val;
	}

	internal static std.UIntTreeValue* InitTreeValue(std.UIntTreeValue* self, std.UIntLess* comparer, std.UIntWrapAllocator* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyTreeHeadNode((std.UIntTreeNodes*)self);
		return self;
	}

	internal static void DestroyTreeComparer(std.UIntTreeValue* self, std.UIntLess* comparer)
	{
	}

	internal static void DestroyTreeNodeAllocator(std.UIntTreeNodes* self, std.UIntTreeNodeAllocator* allocator)
	{
	}

	internal static void FreeTreeNode(std.UIntTreeNodes* self, std.UIntTreeNode* _Pnode)
	{
		// Frees one node; its children are not touched.
		delete(_Pnode);
	}

	internal static std.UIntTreeNodeAllocator* GetTreeNodeAllocator(std.UIntTreeNodes* self, std.UIntTreeNodeAllocator* result)
	{
		return result;
	}

	internal static void DeallocateTreeNodes(std.UIntTreeNodeAllocator* self, std.UIntTreeNode* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns the address of the flag byte at offset 13. A non-zero value there marks a nil node,
	/// which is what EraseTreeNodes tests.
	/// </summary>
	internal static sbyte* GetNodeIsNil(std.UIntTreeNode* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal static std.UIntTreeNode* *GetNodeLeft(std.UIntTreeNode* _Pnode)
	{
		return (std.UIntTreeNode**)_Pnode;
	}

	internal static std.UIntTreeNode* *GetNodeParent(std.UIntTreeNode* _Pnode)
	{
		// Parent and right are the next two pointer slots after the left link at the start of the
		// node.
		return (std.UIntTreeNode**)_Pnode + 1;
	}

	internal static std.UIntTreeNode* *GetNodeRight(std.UIntTreeNode* _Pnode)
	{
		return (std.UIntTreeNode**)_Pnode + 2;
	}

	internal static std.UIntTreeConstIterator* InitTreeConstIterator(std.UIntTreeConstIterator* self, std.UIntTreeNode* _Pnode, std.UIntTreeReference* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	/// <summary>
	/// Walks from _First in 24-byte steps until it reaches _Last, tidying each string; an empty
	/// range does nothing. The distance must be a whole multiple of 24, or the loop never lands
	/// exactly on _Last.
	/// </summary>
	internal static void DestroyStrings(std.StringVector* self, std.NarrowString* _First, std.NarrowString* _Last)
	{
		std.NarrowString* current = _First;
		if (current != _Last)
		{
			do
			{
				TidyString(current, true, 0U);
				current = ((std.NarrowString*)((byte*)current + 24));
			}
			while (current != _Last);
		}
	}

	internal static std.StringAllocator* GetStringAllocator(std.StringVectorValue* self, std.StringAllocator* result)
	{
		return result;
	}

	/// <summary>
	/// The count is not used; delete frees the whole block.
	/// </summary>
	internal static void DeallocateStrings(std.StringAllocator* self, std.NarrowString* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static std.StringVectorStorage* InitEmptyVectorStorage(std.StringVectorStorage* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal static std.StringVectorConstIterator* InitStringVectorConstIterator(std.StringVectorConstIterator* self, std.NarrowString* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	/// <summary>
	/// Does nothing; the two iterators are not checked against each other.
	/// </summary>
	internal static void VerifyStringVectorIterators(std.StringVectorConstIterator* self, std.StringVectorConstIterator* other)
	{
	}

	/// <summary>
	/// Allocates the same head node as InitAuxList, but passes self directly because it already is
	/// the node holder.
	/// </summary>
	internal static std.AuxListNodes* InitAuxListNodes(std.AuxListNodes* self, std.AuxListAllocator* allocator)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyListNode(self, null, null);
		return self;
	}

	internal static void FreeAuxListNode(std.AuxListNodes* self, std.AuxListNode* _Pnode)
	{
		delete(_Pnode);
	}

	internal static std.FontListNodes* InitFontListNodes(std.FontListNodes* self, std.FontListAllocator* allocator)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)BuyListNode(self, null, null);
		return self;
	}

	internal static void FreeFontListNode(std.FontListNodes* self, std.FontListNode* _Pnode)
	{
		delete(_Pnode);
	}

	/// <summary>
	/// Returns the same 8-byte payload offset as GetFontIteratorValue, computed from a node rather
	/// than from an iterator.
	/// </summary>
	internal static IAnalysisManager.SysFontAttrib* GetFontNodeValue(std.FontListNode* _Pnode)
	{
		return (IAnalysisManager.SysFontAttrib*)((byte*)_Pnode + 8);
	}
}
