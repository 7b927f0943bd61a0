using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Diagnostics;
using IXVEVO.Interop;

internal unsafe partial class Module1
{
	/// <summary>
	/// Reads the enum value from offset 4; offset 0 holds a flag byte that this reader does not
	/// check.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name GetLegacyCategoryValue(PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory* self)
	{
		return (PrinterInterface.IDeviceStatusTypes.LegacyUserReportedCategory.enum_name)(*(int*)(((byte*)self) + 4));
	}

	internal static void DestroyStatusSeverity(PrinterInterface.IDeviceStatusTypes.StatusSeverity* self)
	{
	}

	/// <summary>
	/// Reads offset 4 without checking the flag byte at offset 0.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name GetStatusSeverityValue(PrinterInterface.IDeviceStatusTypes.StatusSeverity* self)
	{
		return (PrinterInterface.IDeviceStatusTypes.StatusSeverity.enum_name)(*(int*)(((byte*)self) + 4));
	}

	/// <summary>
	/// Offset 0 is a set flag and offset 4 the stored value; the flag becomes 1 only when the value
	/// is in the range 0 to 10.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.ActivityName* InitActivityName(PrinterInterface.IDeviceStatusTypes.ActivityName* self, PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name value)
	{
		*(sbyte*)(self) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		// Values above 10, including negatives seen as large unsigned numbers, leave the object
		// with its flag byte 0 and value 0.
		if ((((uint)value) <= 10U))
		{
			*(int*)(((byte*)self) + 4) = (int)value;
			*(sbyte*)(self) = 1;
		}

		return self;
	}

	internal static void DestroyActivityName(PrinterInterface.IDeviceStatusTypes.ActivityName* self)
	{
	}

	/// <summary>
	/// Reads offset 4 whether or not the flag byte says a value was set; an unset object yields 0.
	/// </summary>
	internal static PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name GetActivityNameValue(PrinterInterface.IDeviceStatusTypes.ActivityName* self)
	{
		return (PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name)(*(int*)(((byte*)self) + 4));
	}

	internal static void SetActivityNameValue(PrinterInterface.IDeviceStatusTypes.ActivityName* self, PrinterInterface.IDeviceStatusTypes.ActivityName.enum_name value)
	{
		// Out-of-range values are ignored, so the previous value and flag stay as they were.
		if ((((uint)value) <= 10U))
		{
			*(int*)(((byte*)self) + 4) = (int)value;
			*(sbyte*)(self) = 1;
		}
	}

	/// <summary>
	/// Values 0 to 9 map one to one; anything else falls back to Unknown, the same as 0.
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
	/// Unlike raw 0, which maps to Unknown, unlisted values fall back to NoActivity.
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
	/// Raw 0 and any unlisted value fall through to Ok, the same as categories 1, 3 and 6.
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
	/// Unlisted values map to Ok, not to Unknown as raw 0 does.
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

	internal static void DestroyWideString(std.fz* self)
	{
		cpe(self, true, 0U);
	}

	internal static std.kt* InitWideCharAllocator(std.kt* self)
	{
		return self;
	}

	internal static std.kv* GetWideCharAllocator(std.ku* self, std.kv* result)
	{
		return result;
	}

	/// <summary>
	/// Stores the new length at offset 16 and writes a terminating zero char after it, so the
	/// buffer must already hold at least _Newsize + 1 chars.
	/// </summary>
	internal static void SetWideStringEnd(std.fz* self, uint _Newsize)
	{
		*(int*)(((byte*)self) + 16) = (int)_Newsize;
		char* _Ptr;
		// A capacity of 8 or more at offset 20 means the characters live in a heap buffer whose
		// pointer is stored at offset 0; below that they sit inline in the object itself.
		if (8U <= *(uint*)(((byte*)self) + 20))
		{
			_Ptr = (char*)*(int*)((byte*)self);
		}
		else
		{
			_Ptr = (char*)self;
		}

		*(short*)((((byte*)_Ptr) + ((int)((_Newsize) * 2U)))) = 0;
	}

	internal static std.kv* InitWideCharAllocator(std.kv* self)
	{
		return self;
	}

	internal static void DeallocateWideChars(std.kv* self, char* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static void DeallocateWideChars(std.kt* self, char* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static void DestroyWideChar(std.kv* self, char* *_Ptr)
	{
	}

	internal static char* ForwardWideChars(char* _Val)
	{
		return _Val;
	}

	internal static void DestroyWideCharWithAllocator(std.kt* _Al, char* *_Ptr)
	{
	}

	internal static void DestroyWideChar(std.kt* self, char* *_Ptr)
	{
	}

	/// <summary>
	/// Copies only the first 4 bytes of the pixel format.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static PixelFormat* AssignPixelFormat(PixelFormat* self, PixelFormat* Copy)
	{
		*(int*)(self) = *(int*)(Copy);
		return self;
	}

	internal static JobResult JobResultConverter(JobManager.JobResult result)
	{
		JobResult converted = JobResult.NotStarted;
		// The switch is on the raw value plus one, so raw -1 maps to NotStarted and raw 0 to
		// Success; any raw value outside -1 to 12 is logged and asserted, and the result stays
		// NotStarted.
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
					Logger.Log("ASSERT", assertMsg);
					Trace.Assert(false,assertMsg);
					break;
				}
		}
		return converted;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static std.adi* AssignEmptyObject(std.adi* self, std.adi* other)
	{
		return self;
	}

	/// <summary>
	/// Unknown statuses are logged and asserted, then treated as Running so callers always get a
	/// usable value.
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
	/// Unknown change kinds are logged and asserted, and the result stays StatusChanged.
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

	internal static std.aeq* InitUIntVector(std.aeq* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		return self;
	}

	internal static void DestroyUIntVector(std.aeq* self)
	{
		TidyUIntVector(self);
	}

	internal static uint GetUIntVectorSize(std.aeq* self)
	{
		// The vector holds begin at offset 0, end at 4 and capacity end at 8; the size is the byte
		// span over 4, e.g. 40 bytes gives 10 elements.
		return ((uint)(((*(int*)(((byte*)self) + 4)) - (*(int*)(((byte*)self) + 0))) >> (int)(2U)));
	}

	internal static uint* GetUIntVectorElement(std.aeq* self, uint _Pos)
	{
		// No range check is done; _Pos must be below the current size.
		return (uint*)(((*(int*)(((byte*)self) + 0))) + (int)(((_Pos) * 4U)));
	}

	internal static uint* GetUIntVectorElementReadOnly(std.aeq* self, uint _Pos)
	{
		return (uint*)(((*(int*)(((byte*)self) + 0))) + (int)(((_Pos) * 4U)));
	}

	internal static std.aew* GetChangeListBegin(std.aer* self, std.aew* result)
	{
		*(int*)(((byte*)result) + 0) = *(int*)(((byte*)self) + 0);
		return result;
	}

	internal static uint GetChangeListSize(std.aer* self)
	{
		return ((uint)(*(int*)(((byte*)self) + 4)));
	}

	internal static std.aew* InitChangeListIterator(std.aew* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChangeListIteratorsDiffer(std.aew* self, std.aew* _Right)
	{
		// True when the two iterators point at different nodes; node identity alone is compared.
		return (((byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) == (0)) ? (1) : (0)) != 0;
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* GetChangeListIteratorPointer(std.aex* self)
	{
		// The stored change lies 8 bytes into a list node, after its next and previous links.
		return (JobManager.IJobQueueChangesCallback.JobQueueChange*)(((*(int*)(((byte*)self) + 0))) + 8);
	}

	internal static std.acl* InitUIntAllocator(std.acl* self)
	{
		return self;
	}

	internal static void TidyUIntVector(std.aeq* self)
	{
		// A zero begin pointer means no storage was ever allocated, so there is nothing to free
		// and the fields already read zero.
		if (0 != (*(int*)self))
		{
			gkl((std._Container_base0*)self);
			// All three pointers are cleared after the delete so a second tidy or destroy does
			// nothing.
			delete((void*)*(int*)(((byte*)self) + 0));
			*(int*)(((byte*)self) + 0) = 0;
			*(int*)(((byte*)self) + 4) = 0;
			*(int*)(((byte*)self) + 8) = 0;
		}
	}

	internal static std.aey* InitUIntVectorStorage(std.aey* self, std.acl* allocator)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		return self;
	}

	internal static std.afa* *GetChangeListNodeNext(std.afa* _Pnode)
	{
		return (std.afa**)_Pnode;
	}

	internal static std.aew* InitChangeListIterator(std.aew* self, std.afa* _Pnode, std.aez* _Plist)
	{
		*(int*)(((byte*)self) + 0) = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ChangeListIteratorsEqual(std.aew* self, std.aew* _Right)
	{
		return (byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) != 0;
	}

	internal static std.aex* InitChangeListConstIterator(std.aex* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		return self;
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* GetChangeListIteratorValue(std.aex* self)
	{
		return (JobManager.IJobQueueChangesCallback.JobQueueChange*)(((*(int*)(((byte*)self) + 0))) + 8);
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* AddressOfJobQueueChange(JobManager.IJobQueueChangesCallback.JobQueueChange* _Val)
	{
		return _Val;
	}

	internal static void DeallocateUInts(std.afc* self, uint* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static std.afg* InitEmptyVectorStorage(std.afg* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		return self;
	}

	internal static void DestroyUIntRange(std.aeq* self, uint* _First, uint* _Last)
	{
	}

	internal static std.afc* GetUIntAllocator(std.aey* self, std.afc* result)
	{
		return result;
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* GetChangeListNodeValue(std.afa* _Pnode)
	{
		return (JobManager.IJobQueueChangesCallback.JobQueueChange*)(((byte*)_Pnode) + 8);
	}

	internal static std.aex* InitChangeListConstIterator(std.aex* self, std.afa* _Pnode, std.aez* _Plist)
	{
		*(int*)(((byte*)self) + 0) = (int)_Pnode;
		return self;
	}

	internal static std.afc* InitUIntAllocator(std.afc* self)
	{
		return self;
	}

	internal static void DeallocateUInts(std.acl* self, uint* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static JobManager.IJobQueueChangesCallback.JobQueueChange* ForwardJobQueueChange(JobManager.IJobQueueChangesCallback.JobQueueChange* _Val)
	{
		return _Val;
	}

	internal static void DestroyUIntRange(uint* _First, uint* _Last, std.afc* _Al)
	{
	}

	internal static std._Scalar_ptr_iterator_tag GetPointerCategory(uint* first, uint* last)
	{
		std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
		return tag;
	}

	internal static void DestroyUIntRange(uint* _First, uint* _Last, std.afc* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal static void DestroyPairString(std.afm* self)
	{
		glj((DjString*)(((byte*)self) + 4));
	}

	internal static void DestroyPairString(std.afn* self)
	{
		glj((DjString*)(((byte*)self) + 4));
	}

	internal static int CompareToCString(std.ef* self, sbyte* _Ptr)
	{
		uint length;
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

		// The length is counted up to the terminating zero, so _Ptr must be non-null and
		// terminated; the string's own length comes from offset 16.
		return cue(self, 0U, ((uint)(*(int*)(((byte*)self) + 16))), _Ptr, length);
	}

	internal static std.vd* InitUIntSet(std.vd* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czi((std.aco*)self);
		return self;
	}

	internal static std.vd* AssignUIntSet(std.vd* self, std.vd* _Right)
	{
		cvo((std.acc*)self, (std.acc*)_Right);
		return self;
	}

	internal static std.acb* InsertIntoUIntSet(std.vd* self, std.acb* result, uint* _Val)
	{
		// The false flag and bhm are passed straight through to dab along with the value.
		dab((std.acc*)self, result, false, _Val, bhm);
		return result;
	}

	internal static std.ux* GetTreeBegin(std.acc* self, std.ux* result)
	{
		*(int*)(result) = *(int*)(self);
		return result;
	}

	internal static uint GetTreeSize(std.acc* self)
	{
		return ((uint)(*(int*)(((byte*)self) + 4)));
	}

	internal static std.ux* IncrementTreeIterator(std.ux* self)
	{
		cwb((std.acq*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TreeIteratorsDiffer(std.ux* self, std.ux* _Right)
	{
		return (((byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) == (0)) ? (1) : (0)) != 0;
	}

	internal static std.acd* InitStringVector(std.acd* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		return self;
	}

	internal static void DestroyStringVector(std.acd* self)
	{
		TidyStringVector(self);
	}

	internal static std.ace* GetStringVectorBegin(std.acd* self, std.ace* result)
	{
		*(int*)(((byte*)result) + 0) = *(int*)(((byte*)self) + 0);
		return result;
	}

	internal static std.ace* GetStringVectorEnd(std.acd* self, std.ace* result)
	{
		*(int*)(((byte*)result) + 0) = *(int*)(((byte*)self) + 4);
		return result;
	}

	internal static std.ace* InitStringVectorIterator(std.ace* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		return self;
	}

	internal static std.ef* GetStringVectorIteratorPointer(std.ace* self)
	{
		return (std.ef*)*(int*)self;
	}

	internal static std.ef* GetStringVectorIteratorValue(std.ace* self)
	{
		return (std.ef*)*(int*)self;
	}

	/// <summary>
	/// Each string element is 24 bytes wide, so stepping adds 24 to the stored address.
	/// </summary>
	internal static std.ace* IncrementStringVectorIterator(std.ace* self)
	{
		*(int*)(((byte*)self) + 0) = (((*(int*)(((byte*)self) + 0))) + 24);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool StringVectorConstIteratorsDiffer(std.acf* self, std.acf* _Right)
	{
		return (((byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) == (0)) ? (1) : (0)) != 0;
	}

	internal static std.afp* InitAuxList(std.afp* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czb((std.afy*)self, null, null);
		return self;
	}

	internal static std.afq* InitFontList(std.afq* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czf((std.aga*)self, null, null);
		return self;
	}

	internal static std.afr* GetFontListBegin(std.afq* self, std.afr* result)
	{
		*(int*)(result) = *(int*)(self);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FontIteratorsDiffer(std.afs* self, std.afs* _Right)
	{
		return (((byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) == (0)) ? (1) : (0)) != 0;
	}

	internal static IAnalysisManager.SysFontAttrib* GetFontIteratorPointer(std.aft* self)
	{
		// Font attributes are stored 8 bytes into each list node, after its two links.
		return (IAnalysisManager.SysFontAttrib*)(((*(int*)(((byte*)self) + 0))) + 8);
	}

	internal static void FreeTreeValueStorage(std.acj* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static void FreeAuxListStorage(std.afu* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static void FreeFontListStorage(std.afv* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static void FreeTreeStorage(std.ack* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static std.acc* InitTree(std.acc* self, std.acm* _Parg, std.acl* _Al)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czi((std.aco*)self);
		return self;
	}

	internal static std.acb* InsertIntoTree(std.acc* self, std.acb* result, uint* _Val)
	{
		dab(self, result, false, _Val, bhm);
		return result;
	}

	internal static void EraseTreeNodes(std.acc* self, std.acn* _Rootnode)
	{
		std.acn* _Pnode = _Rootnode;
		// Byte 13 of a node is its nil flag; recursion descends the right link at offset 8 and the
		// loop walks the left link at offset 0, so only right subtrees deepen the call stack.
		if (0 == (*(sbyte*)(((byte*)_Rootnode) + 13))
		)
		{
			do
			{
				EraseTreeNodes(self, (std.acn*)*(int*)(((byte*)_Pnode) + 8));
				_Pnode = (std.acn*)*(int*)_Pnode;
				// The node is deleted only after its left link has been read into _Pnode, because
				// the link lives inside the freed memory.
				delete(_Rootnode);
				_Rootnode = _Pnode;
			}
			while (0 == (*(sbyte*)(((byte*)_Pnode) + 13)))
				;
		}
	}

	internal static std.acn* *GetTreeLeftmost(std.acc* self)
	{
		// The head node's left link, at offset 0 of the head, holds the leftmost node.
		return (std.acn**)*(int*)self;
	}

	internal static std.acn* *GetTreeRightmost(std.acc* self)
	{
		// The head node's right link, at offset 8, holds the rightmost node.
		return (std.acn**)(((*(int*)(((byte*)self) + 0))) + 8);
	}

	internal static std.acn* *GetTreeRoot(std.acc* self)
	{
		// The head node's parent link, at offset 4, holds the root.
		return (std.acn**)(((*(int*)(((byte*)self) + 0))) + 4);
	}

	internal static uint* GetTreeNodeKey(std.acc* self, std.acn* _Pnode)
	{
		// Node keys start at offset 16, after the three links and the color and nil bytes.
		return (uint*)(((byte*)_Pnode) + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLess(std.acm* self, uint* _Left, uint* _Right)
	{
		// Strict less-than orders the keys, so equal keys never compare as less either way.
		return (byte)((((*_Left) < (*_Right))) ? (1) : (0)) != 0;
	}

	internal static std.acm* GetTreeComparer(std.acj* self, std.acm* result)
	{
		return result;
	}

	internal static void FreeTreeHeadNode(std.aco* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static uint* GetNodeKey(std.acn* _Pnode)
	{
		return (uint*)(((byte*)_Pnode) + 16);
	}

	internal static std.ux* InitTreeIterator(std.ux* self, std.acn* _Pnode, std.acp* _Plist)
	{
		*(int*)(((byte*)self) + 0) = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TreeIteratorsEqual(std.ux* self, std.ux* _Right)
	{
		return (byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) != 0;
	}

	internal static std.acn* GetIteratorNode(std.acq* self)
	{
		return (std.acn*)*(int*)self;
	}

	internal static void TidyStringVector(std.acd* self)
	{
		if (0 != (*(int*)self))
		{
			gkl((std._Container_base0*)self);
			// The strings are destroyed before their block is deleted, since each may own its own
			// heap buffer.
			DestroyStrings(self, (std.ef*)*(int*)(((byte*)self) + 0), (std.ef*)*(int*)(((byte*)self) + 4));
			delete((void*)*(int*)(((byte*)self) + 0));
			*(int*)(((byte*)self) + 0) = 0;
			*(int*)(((byte*)self) + 4) = 0;
			*(int*)(((byte*)self) + 8) = 0;
		}
	}

	internal static std.acr* InitStringAllocator(std.acr* self)
	{
		return self;
	}

	internal static std.acs* InitStringVectorStorage(std.acs* self, std.acr* allocator)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		return self;
	}

	internal static std.ace* InitStringVectorIterator(std.ace* self, std.ef* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)(((byte*)self) + 0) = (int)_Parg;
		return self;
	}

	internal static std.acf* InitStringVectorConstIterator(std.acf* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		return self;
	}

	internal static std.ef* GetStringVectorConstIteratorValue(std.acf* self)
	{
		return (std.ef*)*(int*)self;
	}

	internal static std.acf* IncrementStringVectorConstIterator(std.acf* self)
	{
		*(int*)(((byte*)self) + 0) = (((*(int*)(((byte*)self) + 0))) + 24);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool StringVectorConstIteratorsEqual(std.acf* self, std.acf* _Right)
	{
		return (byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) != 0;
	}

	internal static std.afw* GetAuxListBegin(std.afp* self, std.afw* result)
	{
		*(int*)(result) = *(int*)(self);
		return result;
	}

	internal static void DestroyAuxList(std.afp* self)
	{
		cxs(self);
	}

	internal static std.afu* InitAuxListValue(std.afu* self, std.afx* _Al)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czb((std.afy*)self, null, null);
		return self;
	}

	internal static std.afx* InitAuxListAllocator(std.afx* self)
	{
		return self;
	}

	internal static void FreeAuxListHead(std.afy* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static void DestroyFontList(std.afq* self)
	{
		cxv(self);
	}

	internal static std.afv* InitFontListValue(std.afv* self, std.afz* _Al)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czf((std.aga*)self, null, null);
		return self;
	}

	internal static std.afz* InitFontAllocator(std.afz* self)
	{
		return self;
	}

	internal static void FreeFontListHead(std.aga* self)
	{
		delete((void*)*(int*)(((byte*)self) + 0));
	}

	internal static std.agc* *GetFontNodeNext(std.agc* _Pnode)
	{
		return (std.agc**)_Pnode;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FontIteratorsEqual(std.afs* self, std.afs* _Right)
	{
		return (byte)((((*(int*)(((byte*)self) + 0)) == (*(int*)(((byte*)_Right) + 0)))) ? (1) : (0)) != 0;
	}

	internal static IAnalysisManager.SysFontAttrib* GetFontIteratorValue(std.aft* self)
	{
		return (IAnalysisManager.SysFontAttrib*)(((*(int*)(((byte*)self) + 0))) + 8);
	}

	internal static std.afr* InitFontIterator(std.afr* self, std.agc* _Pnode, std.agb* _Plist)
	{
		*(int*)(((byte*)self) + 0) = (int)_Pnode;
		return self;
	}

	internal static std.ef* ForwardString(std.ef* _Val)
	{
		return _Val;
	}

	internal static IAnalysisManager.SysFontAttrib* ForwardFontAttrib(IAnalysisManager.SysFontAttrib* _Val)
	{
		return _Val;
	}

	internal static uint* ForwardTreeKey(std.acc* self, uint* _Val)
	{
		return _Val;
	}

	internal static std.acj* InitTreeValue(std.acj* self, std.acm* comparer, std.acl* _Al)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czi((std.aco*)self);
		return self;
	}

	internal static void DestroyTreeComparer(std.acj* self, std.acm* comparer)
	{
	}

	internal static void DestroyTreeNodeAllocator(std.aco* self, std.acz* allocator)
	{
	}

	internal static void FreeTreeNode(std.aco* self, std.acn* _Pnode)
	{
		delete(_Pnode);
	}

	internal static std.acz* GetTreeNodeAllocator(std.aco* self, std.acz* result)
	{
		return result;
	}

	internal static void DeallocateTreeNodes(std.acz* self, std.acn* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// A nonzero byte at offset 13 marks the head or sentinel node; the tree walks stop there.
	/// </summary>
	internal static sbyte* GetNodeIsNil(std.acn* _Pnode)
	{
		return (sbyte*)(((byte*)_Pnode) + 13);
	}

	internal static std.acn* *GetNodeLeft(std.acn* _Pnode)
	{
		return (std.acn**)_Pnode;
	}

	internal static std.acn* *GetNodeParent(std.acn* _Pnode)
	{
		return (((std.acn**)_Pnode) + 1);
	}

	internal static std.acn* *GetNodeRight(std.acn* _Pnode)
	{
		return (((std.acn**)_Pnode) + 2);
	}

	internal static std.acq* InitTreeConstIterator(std.acq* self, std.acn* _Pnode, std.acp* _Plist)
	{
		*(int*)(((byte*)self) + 0) = (int)_Pnode;
		return self;
	}

	internal static void DestroyStrings(std.acd* self, std.ef* _First, std.ef* _Last)
	{
		std.ef* current = _First;
		if (current != _Last)
		{
			do
			{
				cfj(current, true, 0U);
				// Steps by the 24-byte element size; _First and _Last must belong to the same
				// block so the loop reaches _Last exactly.
				current = ((std.ef*)(((byte*)current) + 24));
			}
			while (current != _Last);
		}
	}

	internal static std.ada* GetStringAllocator(std.acs* self, std.ada* result)
	{
		return result;
	}

	internal static void DeallocateStrings(std.ada* self, std.ef* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static std.ade* InitEmptyVectorStorage(std.ade* self)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 8) = 0;
		return self;
	}

	internal static std.acf* InitStringVectorConstIterator(std.acf* self, std.ef* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)(((byte*)self) + 0) = (int)_Parg;
		return self;
	}

	internal static void VerifyStringVectorIterators(std.acf* self, std.acf* other)
	{
	}

	internal static std.afy* InitAuxListNodes(std.afy* self, std.afx* allocator)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czb(self, null, null);
		return self;
	}

	internal static void FreeAuxListNode(std.afy* self, std.age* _Pnode)
	{
		delete(_Pnode);
	}

	internal static std.aga* InitFontListNodes(std.aga* self, std.afz* allocator)
	{
		*(int*)(((byte*)self) + 0) = 0;
		*(int*)(((byte*)self) + 4) = 0;
		*(int*)(((byte*)self) + 0) = (int)czf(self, null, null);
		return self;
	}

	internal static void FreeFontListNode(std.aga* self, std.agc* _Pnode)
	{
		delete(_Pnode);
	}

	internal static IAnalysisManager.SysFontAttrib* GetFontNodeValue(std.agc* _Pnode)
	{
		return (IAnalysisManager.SysFontAttrib*)(((byte*)_Pnode) + 8);
	}
}
