/*
 * Low-level helpers that treat native wrapper structs as raw memory. Many read or write the
 * pointer held in a struct's first eight bytes, compare that word with zero or with another
 * struct's word, or return their argument unchanged. Reference counts are raised by incrementing
 * the 32-bit value at offset zero, and some helpers then call AddRefCounted or AddRefFacet on the
 * same address. Element addresses are computed from a base pointer held in a container's first
 * word plus index times a fixed stride. Tree-map and element-construction helpers pass their work
 * on to BuyNode, InsertNodeAt, CopyElement and delete. The RegisterCleanup methods hand their
 * matching Cleanup routine to _atexit_m.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CalviNix;

internal partial class Module1
{
	/// <summary>
	/// Compares only the first eight bytes of each holder, so two holders differ exactly when they
	/// store different pointers; the objects pointed to are never examined. AreStoreHandlesEqual
	/// gives the opposite answer for the same pair.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreHandlesDifferent([In] boost.AssetStoreHolder* a, [In] boost.AssetStoreHolder* b)
	{
		return *(long*)a != *(long*)b;
	}

	/// <summary>
	/// True when the holder's first word is non-zero, that is when it stores a pointer; the second
	/// argument is not read. The email, contact, calendar, task, note, journal, PST, folder,
	/// cancelable and data holder checks below use the same test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNonZeroValue([In] boost.AssetFolderMutableHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	/// <summary>
	/// Exchanges the two pointer slots through a temporary, and no reference count is touched, so
	/// ownership moves with the pointer. Passing the same slot twice leaves it unchanged.
	/// </summary>
	internal unsafe static void SwapAssetStores([In] [Out] IAssetStore** _Left, [In] [Out] IAssetStore** _Right)
	{
		IAssetStore* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal unsafe static void SwapAssetFolders([In] [Out] IAssetFolderMutable** _Left, [In] [Out] IAssetFolderMutable** _Right)
	{
		IAssetFolderMutable* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	/// <summary>
	/// The default non-scalar iterator tag carries no data; it only selects the four-argument
	/// DestroyRange overload.
	/// </summary>
	internal unsafe static void DestroyRange([In] boost.RangeElement* _First, [In] boost.RangeElement* _Last, [In] std.RangeAllocator* _Al)
	{
		DestroyRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Reinterprets the holder's first word as the stored interface pointer and returns it without
	/// adding a reference. The other Read* and *Slot methods below follow this same pattern for
	/// their own holder types.
	/// </summary>
	internal unsafe static IAssetStore* ReadAssetStore([In] boost.AssetStoreHolder* a)
	{
		return *(IAssetStore**)a;
	}

	internal unsafe static IAssetFolderMutable* ReadAssetFolder([In] boost.AssetFolderMutableHolder* a)
	{
		return *(IAssetFolderMutable**)a;
	}

	/// <summary>
	/// The Forward* methods below all return their argument unchanged and do no other work.
	/// </summary>
	internal unsafe static IAssetStore** ForwardAssetStoreRef([In] IAssetStore** _Arg)
	{
		return _Arg;
	}

	internal unsafe static IAssetFolderMutable** ForwardAssetFolderRef([In] IAssetFolderMutable** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Both arguments are ignored, so the result is always the empty default tag.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag CreateIteratorTag(boost.RangeElement* _0, boost.RangeElement* _1)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// A pure reinterpretation: the path's storage is viewed as a PathString at the same address,
	/// and no data is copied.
	/// </summary>
	internal unsafe static std.PathString* CastPathToBuffer([In] boost.filesystem.path* a)
	{
		return (std.PathString*)a;
	}

	/// <summary>
	/// Hands the address of Cleanup01 to _atexit_m. Every RegisterCleanupNN method follows this
	/// pattern with its own matching CleanupNN routine.
	/// </summary>
	internal unsafe static void RegisterCleanup01()
	{
		_atexit_m(&Cleanup01);
	}

	internal unsafe static void RegisterCleanup02()
	{
		_atexit_m(&Cleanup02);
	}

	internal unsafe static void RegisterCleanup03()
	{
		_atexit_m(&Cleanup03);
	}

	internal unsafe static void RegisterCleanup04()
	{
		_atexit_m(&Cleanup04);
	}

	internal unsafe static void RegisterCleanup05()
	{
		_atexit_m(&Cleanup05);
	}

	internal unsafe static void ReleaseAssetFolder([In] AssetFolderBase* _0)
	{
	}

	internal unsafe static ICancelable* ReadCancelable([In] boost.EntryBufferHandle* a)
	{
		return *(ICancelable**)a;
	}

	internal unsafe static void DisposeBuffer(std.ValueVector* ptr)
	{
		DestroyValueVector(ptr);
	}

	/// <summary>
	/// Copies the vector's first eight bytes into the iterator block A_1 and returns A_1, so the
	/// iterator holds whatever address the vector stores first. ReadIteratorTarget and
	/// ReadIteratorValue read that word back.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_10* CopyIterator(std.ValueVector* ptr, std.OpaqueBlock8_10* A_1)
	{
		*(long*)A_1 = *(long*)ptr;
		return A_1;
	}

	internal unsafe static AssetFolderBase* ReadAssetFolderBase([In] boost.AssetFolderHolder* a)
	{
		return *(AssetFolderBase**)a;
	}

	internal unsafe static IAssetStoreMutable* ReadMutableStore([In] boost.MutableStoreHolder* a)
	{
		return *(IAssetStoreMutable**)a;
	}

	internal unsafe static IAsset* ReadAsset([In] boost.AssetHolder* a)
	{
		return *(IAsset**)a;
	}

	internal unsafe static IAssetQueryResult* ReadQueryResult([In] boost.QueryResultHolder* a)
	{
		return *(IAssetQueryResult**)a;
	}

	/// <summary>
	/// Reads back the element pointer that CopyIterator, InitIteratorTo, AssignIteratorTo or
	/// BindIteratorTarget stored in the block's first word.
	/// </summary>
	internal unsafe static boost.AssetFolderMutableHolder* ReadIteratorTarget([In] std.OpaqueBlock8_10* a)
	{
		return *(boost.AssetFolderMutableHolder**)a;
	}

	internal unsafe static void ReleaseValueRange(std.ValueVector* A_0, [In] boost.AssetFolderMutableHolder* A_1, [In] boost.AssetFolderMutableHolder* A_2)
	{
	}

	internal unsafe static std.ValueAllocator* ForwardAllocator(std.ValueAllocator* ptr)
	{
		return ptr;
	}

	internal unsafe static void ReleaseIteratorRange(std.RangeVector* A_0, [In] boost.RangeElement* A_1, [In] boost.RangeElement* A_2)
	{
	}

	internal unsafe static void ReleaseQueryResultRefs(boost.QueryResultHolder*** A_0)
	{
	}

	/// <summary>
	/// Writes _Parg into the block's first word. _Pvector is not used, so the iterator keeps no
	/// link to its container.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_10* InitIteratorTo(std.OpaqueBlock8_10* A_0, boost.AssetFolderMutableHolder* _Parg, std._Container_base0* _Pvector)
	{
		*(boost.AssetFolderMutableHolder**)A_0 = _Parg;
		return A_0;
	}

	/// <summary>
	/// The argument is not read, and the same fixed limit is returned for every vector.
	/// MaxAllocationCount returns the same value.
	/// </summary>
	internal unsafe static ulong MaxElementCount(std.RangeVector* A_0)
	{
		return 1152921504606846975uL;
	}

	internal unsafe static ulong MaxAllocationCount(std.RangeAllocator* A_0)
	{
		return 1152921504606846975uL;
	}

	/// <summary>
	/// This check has the opposite sense to the Has* checks: it is true when the first word is
	/// zero, meaning the holder stores no folder pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsZeroFolderHandle([In] boost.AssetFolderHolder* p, void* _)
	{
		return *(long*)p == 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasCancelableHandle([In] boost.EntryBufferHandle* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreStoreHandlesEqual([In] boost.AssetStoreHolder* a, [In] boost.AssetStoreHolder* b)
	{
		return *(long*)a == *(long*)b;
	}

	internal unsafe static boost.AssetFolderMutableHolder* ForwardValuePtrArg([In] boost.AssetFolderMutableHolder* _Val)
	{
		return _Val;
	}

	internal unsafe static boost.RangeElement* ForwardRangePtr([In] boost.RangeElement* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The allocator argument is not used. Construction is left entirely to ConstructRangeItem, as
	/// in AssignRangeValue.
	/// </summary>
	internal unsafe static void AssignRangeItem([In] std.RangeAllocator* _Alval, [In] boost.RangeElement* _Pdest, [In] boost.RangeElement* _Src)
	{
		ConstructRangeItem(_Pdest, _Src);
	}

	internal unsafe static boost.RangeElement* ForwardIteratorArg([In] boost.RangeElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SwapQueryResults([In] [Out] IAssetQueryResult** _Left, [In] [Out] IAssetQueryResult** _Right)
	{
		IAssetQueryResult* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	/// <summary>
	/// After this call, a holds the same facet pointer as b. AddRefFacet is applied to that shared
	/// pointer. Whatever a held before is overwritten without any call on it.
	/// </summary>
	[SpecialName]
	internal unsafe static boost.algorithm.is_iequal* CopyCaseInsensitivePredicate([In] [Out] boost.algorithm.is_iequal* a, [In] boost.algorithm.is_iequal* b)
	{
		// Only the first pointer-sized word of b is copied, so any further bytes of the predicate
		// in a stay as they were.
		void* ptr = *(void**)b;
		*(void**)a = ptr;
		AddRefFacet((std.locale.facet*)ptr);
		return a;
	}

	internal unsafe static ICancelable* ReadCancelableSlot([In] boost.EntryBufferHandle* a)
	{
		return *(ICancelable**)a;
	}

	internal unsafe static AssetFolderBase* ReadAssetFolderBaseSlot([In] boost.AssetFolderHolder* a)
	{
		return *(AssetFolderBase**)a;
	}

	internal unsafe static void AssignRangeValue([In] std.RangeAllocator* _0, [In] boost.RangeElement* _Ptr, [In] boost.RangeElement* _Val)
	{
		ConstructRangeItem(_Ptr, _Val);
	}

	internal static void ResetFlagD()
	{
	}

	internal static void ResetFlagF()
	{
	}

	internal static void ResetFlagG()
	{
	}

	internal unsafe static std.OpaqueBlock8_10* AssignIteratorTo([In] [Out] std.OpaqueBlock8_10* _Iter, [In] boost.AssetFolderMutableHolder* _Right)
	{
		*(boost.AssetFolderMutableHolder**)_Iter = _Right;
		return _Iter;
	}

	internal unsafe static boost.AssetFolderMutableHolder* ForwardValuePtr([In] boost.AssetFolderMutableHolder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static boost.RangeElement* ForwardRangeArg([In] boost.RangeElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static boost.RangeElement* ForwardIteratorPtr([In] boost.RangeElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IAssetQueryResult** ForwardQueryResultRef([In] IAssetQueryResult** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes null and a default non-scalar tag to CopyValueRangeCore and returns whatever that
	/// core returns. CopyRange does the same for range elements.
	/// </summary>
	internal unsafe static boost.AssetFolderMutableHolder* CopyValueRange([In] boost.AssetFolderMutableHolder* _First, [In] boost.AssetFolderMutableHolder* _Last, [In] boost.AssetFolderMutableHolder* _Dest, [In] std.ValueAllocator* _Al)
	{
		return CopyValueRangeCore(_First, _Last, _Dest, _Al, null, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static boost.RangeElement* CopyRange([In] boost.RangeElement* _First, [In] boost.RangeElement* _Last, [In] boost.RangeElement* _Dest, [In] std.RangeAllocator* _Al)
	{
		return CopyRangeCore(_First, _Last, _Dest, _Al, null, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static std.OpaqueBlock8_10* BindIteratorTarget(std.OpaqueBlock8_10* _This, [In] boost.AssetFolderMutableHolder* _Right)
	{
		*(boost.AssetFolderMutableHolder**)_This = _Right;
		return _This;
	}

	internal unsafe static boost.AssetFolderMutableHolder* ReadIteratorValue([In] std.OpaqueBlock8_10* a)
	{
		return *(boost.AssetFolderMutableHolder**)a;
	}

	/// <summary>
	/// Each character is read as a 16-bit unit and mapped through GetAtkChar, using the ctype facet
	/// of the locale stored at the start of a. The two mapped values are then compared. The result
	/// matches comparing FoldCaseChar of both characters under the same locale, and the facet is
	/// looked up once per character.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CaseInsensitiveCharEquals([In] boost.algorithm.is_iequal* a, [In] char* Arg1, [In] char* Arg2)
	{
		char c = (char)(*(ushort*)Arg1);
		ushort num = GetAtkChar(GetCtypeFacet((std.locale*)a), c);
		char c2 = (char)(*(ushort*)Arg2);
		return num == GetAtkChar(GetCtypeFacet((std.locale*)a), c2);
	}

	internal unsafe static boost.AssetFolderMutableHolder* ForwardValueRef([In] boost.AssetFolderMutableHolder* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns null whatever the argument. NullRangePointer, ZeroBufferSize, NullTypeInfoPointer
	/// and NullDetailPointer likewise ignore their arguments and return null or zero.
	/// </summary>
	internal unsafe static boost.AssetFolderMutableHolder* NullValuePointer(boost.AssetFolderMutableHolder* A_0)
	{
		return null;
	}

	internal unsafe static boost.RangeElement* NullRangePointer(boost.RangeElement* A_0)
	{
		return null;
	}

	internal unsafe static int ZeroBufferSize(std.PathString* A_0)
	{
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char FoldCaseChar([In] [MarshalAs(UnmanagedType.U2)] char _Ch, [In] std.locale* _Loc)
	{
		return (char)GetAtkChar(GetCtypeFacet(_Loc), _Ch);
	}

	internal unsafe static boost.AssetFolderMutableHolder* ForwardValueSlot([In] boost.AssetFolderMutableHolder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ReleaseLocaleFacet(std.locale.facet* _0)
	{
		DestroyFacet(_0);
	}

	/// <summary>
	/// Same pattern as CopyCaseInsensitivePredicate: the locale's leading pointer is copied into a
	/// first, then AddRefFacet is applied to it.
	/// </summary>
	internal unsafe static boost.algorithm.is_iequal* InitCaseInsensitivePredicate([In] [Out] boost.algorithm.is_iequal* a, [In] std.locale* Loc)
	{
		void* ptr = *(void**)Loc;
		*(void**)a = ptr;
		AddRefFacet((std.locale.facet*)ptr);
		return a;
	}

	internal unsafe static boost.filesystem.path* CopyPathBuffer([In] [Out] boost.filesystem.path* a, [In] boost.filesystem.path* p)
	{
		// Both paths are reinterpreted as PathString and passed to FindJbToEnd with 0 and
		// ulong.MaxValue. The method returns a so the call can be chained.
		FindJbToEnd((std.PathString*)a, (std.PathString*)p, 0uL, ulong.MaxValue);
		return a;
	}

	/// <summary>
	/// Stores the locale implementation pointer into A_0 first. AddRefFacet is then applied to the
	/// instance pointer from a separate call, not to the value just stored.
	/// </summary>
	internal unsafe static std.locale* InitDefaultLocale(std.locale* A_0)
	{
		*(long*)A_0 = (long)GetLocaleImpl();
		AddRefFacet((std.locale.facet*)GetLocaleImplInstance());
		return A_0;
	}

	internal unsafe static void RegisterCleanup06()
	{
		_atexit_m(&Cleanup06);
	}

	internal unsafe static void RegisterCleanup07()
	{
		_atexit_m(&Cleanup07);
	}

	internal unsafe static void RegisterCleanup08()
	{
		_atexit_m(&Cleanup08);
	}

	internal unsafe static void RegisterCleanup09()
	{
		_atexit_m(&Cleanup09);
	}

	internal static void ResetFlagK()
	{
	}

	internal unsafe static void RegisterCleanup10()
	{
		_atexit_m(&Cleanup10);
	}

	internal unsafe static void ReleaseMapiFolder([In] MAPIAssetFolder* _0)
	{
	}

	internal unsafe static MAPIAssetStore* ReadMapiStore([In] boost.MapiStoreHolder* a)
	{
		return *(MAPIAssetStore**)a;
	}

	internal unsafe static IEmailAsset* ReadEmailAsset([In] boost.EmailAssetHolder* a)
	{
		return *(IEmailAsset**)a;
	}

	internal unsafe static IContactAsset* ReadContactAsset([In] boost.ContactAssetHolder* a)
	{
		return *(IContactAsset**)a;
	}

	internal unsafe static ICalendarEventAsset* ReadCalendarAsset([In] boost.CalendarAssetHolder* a)
	{
		return *(ICalendarEventAsset**)a;
	}

	internal unsafe static ITaskAsset* ReadTaskAsset([In] boost.TaskAssetHolder* a)
	{
		return *(ITaskAsset**)a;
	}

	internal unsafe static INoteAsset* ReadNoteAsset([In] boost.NoteAssetHolder* a)
	{
		return *(INoteAsset**)a;
	}

	internal unsafe static IJournalAsset* ReadJournalAsset([In] boost.JournalAssetHolder* a)
	{
		return *(IJournalAsset**)a;
	}

	internal unsafe static GenericPSTAsset* ReadPstAsset([In] boost.PstAssetHolder* a)
	{
		return *(GenericPSTAsset**)a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEmailHandle([In] boost.EmailAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasContactHandle([In] boost.ContactAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasCalendarHandle([In] boost.CalendarAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasTaskHandle([In] boost.TaskAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNoteHandle([In] boost.NoteAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasJournalHandle([In] boost.JournalAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasPstHandle([In] boost.PstAssetHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	internal unsafe static IAssetStoreMutable* ReadMutableStoreSlot([In] boost.MutableStoreHolder* a)
	{
		return *(IAssetStoreMutable**)a;
	}

	internal unsafe static IAsset* ReadAssetSlot([In] boost.AssetHolder* a)
	{
		return *(IAsset**)a;
	}

	internal unsafe static MAPIAssetStore* ReadMapiStoreSlot([In] boost.MapiStoreHolder* a)
	{
		return *(MAPIAssetStore**)a;
	}

	internal unsafe static IEmailAsset* ReadEmailSlot([In] boost.EmailAssetHolder* a)
	{
		return *(IEmailAsset**)a;
	}

	internal unsafe static IContactAsset* ReadContactSlot([In] boost.ContactAssetHolder* a)
	{
		return *(IContactAsset**)a;
	}

	internal unsafe static ICalendarEventAsset* ReadCalendarSlot([In] boost.CalendarAssetHolder* a)
	{
		return *(ICalendarEventAsset**)a;
	}

	internal unsafe static ITaskAsset* ReadTaskSlot([In] boost.TaskAssetHolder* a)
	{
		return *(ITaskAsset**)a;
	}

	internal unsafe static INoteAsset* ReadNoteSlot([In] boost.NoteAssetHolder* a)
	{
		return *(INoteAsset**)a;
	}

	internal unsafe static IJournalAsset* ReadJournalSlot([In] boost.JournalAssetHolder* a)
	{
		return *(IJournalAsset**)a;
	}

	internal unsafe static GenericPSTAsset* ReadPstSlot([In] boost.PstAssetHolder* a)
	{
		return *(GenericPSTAsset**)a;
	}

	internal static void ResetFlagXg()
	{
	}

	internal static void ResetFlagXi()
	{
	}

	internal static void ResetFlagXk()
	{
	}

	/// <summary>
	/// The weak-this link is set only when a control block is given; with pe null the call does
	/// nothing. InitWeakThisMapi receives the arguments in a different order, with the control
	/// block first.
	/// </summary>
	internal unsafe static void InitWeakThisMapiIfPresent([In] boost.MapiFolderHolder* ppx, [In] MAPIAssetFolder* py, [In] boost.SharedControl* pe)
	{
		if (pe != null)
		{
			InitWeakThisMapi(pe, ppx, py);
		}
	}

	internal unsafe static void* NullTypeInfoPointer([In] boost.detail.CountedDeleter* _0, [In] type_info* _1)
	{
		return null;
	}

	internal unsafe static void* NullDetailPointer(boost.detail.CountedDeleter* _0)
	{
		return null;
	}

	/// <summary>
	/// Same null-control-block rule as InitWeakThisMapiIfPresent, but it calls the value-holder
	/// overload.
	/// </summary>
	internal unsafe static void InitWeakThisFromValueIfPresent([In] boost.AssetFolderMutableHolder* ppx, [In] MAPIAssetFolder* py, [In] boost.SharedControl* pe)
	{
		if (pe != null)
		{
			InitWeakThisFromValue(pe, ppx, py);
		}
	}

	/// <summary>
	/// Shifts out the low five bits, so every 32 consecutive ids share one index: 0 to 31 give 0,
	/// 70 gives 2, and 100 gives 3.
	/// </summary>
	internal static uint ToBucketIndex([In] uint id)
	{
		return id >> 5;
	}

	internal static void ResetFlagYm()
	{
	}

	/// <summary>
	/// Adds a fixed number of seconds to the input and scales by TimeSpan.TicksPerSecond
	/// (10,000,000), so the result is in 100-nanosecond ticks. For example, time 1 gives (1 +
	/// 11644473600) × 10,000,000 = 116444736010000000. No range check is made on the input.
	/// </summary>
	internal static long ConvertToFileTime([In] long time)
	{
		return (time + 11644473600L) * System.TimeSpan.TicksPerSecond;
	}

	/// <summary>
	/// Only the first words of the two records are passed on, so MergeNodeImpl works on the
	/// underlying handles, and a is returned for chaining. ReadNodeId and ReleaseNodeBlock unwrap
	/// a's first word the same way.
	/// </summary>
	internal unsafe static pstsdk.NodeRecord* MergeNodeInto([In] [Out] pstsdk.NodeRecord* a, [In] pstsdk.NodeRecord* other)
	{
		MergeNodeImpl(*(long*)a, *(long*)other);
		return a;
	}

	internal unsafe static ulong ReadNodeId([In] pstsdk.NodeRecord* a)
	{
		return GetNodeId(*(long*)a);
	}

	/// <summary>
	/// Here only a is unwrapped; the second record goes to WriteNodeBlockImpl as a pointer.
	/// </summary>
	internal unsafe static void WriteNodeBlock([In] pstsdk.NodeRecord* a, [In] pstsdk.NodeRecord* sb_nd)
	{
		WriteNodeBlockImpl(*(long*)a, sb_nd);
	}

	/// <summary>
	/// Always passes false as the second argument of ReleaseNodeBlockImpl.
	/// </summary>
	internal unsafe static void ReleaseNodeBlock([In] pstsdk.NodeRecord* a)
	{
		ReleaseNodeBlockImpl(*(long*)a, false);
	}

	internal unsafe static void RegisterCleanup11()
	{
		_atexit_m(&Cleanup11);
	}

	internal unsafe static void RegisterCleanup12()
	{
		_atexit_m(&Cleanup12);
	}

	internal unsafe static void RegisterCleanup13()
	{
		_atexit_m(&Cleanup13);
	}

	/// <summary>
	/// Moving to the next row only raises the 32-bit position held at the start of the iterator.
	/// Nothing here checks it against the table's row count.
	/// </summary>
	internal unsafe static void AdvanceRowIterator([In] [Out] pstsdk.const_table_row_iter* a)
	{
		*(int*)a = *(int*)a + 1;
	}

	internal unsafe static pstsdk.table* GetFolderContentsTable(pstsdk.folder* A_0)
	{
		return OpenContentsTable(A_0);
	}

	internal unsafe static pstsdk.table* GetFolderHierarchyTable(pstsdk.folder* A_0)
	{
		return OpenHierarchyTable(A_0);
	}

	internal static AssetType MapFolderTypeToAssetType([In] AssetFolderType fdrType)
	{
		AssetType result = AssetType.Unknown;
		// Subtracting one maps the enum's underlying values 1 to 6 onto cases 0 to 5. For example,
		// a value of 2 gives case 1 and AssetType.Email. Values of 0 or below, or above 6, match
		// no case and leave AssetType.Unknown.
		switch ((int)fdrType - 1)
		{
		case 0:
			result = AssetType.Note;
			break;
		case 1:
			result = AssetType.Email;
			break;
		case 2:
			result = AssetType.UserDefined;
			break;
		case 3:
			result = AssetType.Contact;
			break;
		case 4:
			result = AssetType.Journal;
			break;
		case 5:
			result = AssetType.Task;
			break;
		}
		return result;
	}

	internal unsafe static void RegisterCleanup14()
	{
		_atexit_m(&Cleanup14);
	}

	internal unsafe static void RegisterCleanup15()
	{
		_atexit_m(&Cleanup15);
	}

	internal unsafe static void ReleasePstFolder([In] PSTAssetFolder* _0)
	{
	}

	/// <summary>
	/// Computes base + _Pos × 4, where the base is the pointer stored in the container's first
	/// word; for _Pos 3 the result is base + 12. There is no bounds check. GetElementAtStride32,
	/// GetBlockAtStride40 and GetEmbeddedMessageAt use the same scheme with strides of 32, 40 and
	/// 24.
	/// </summary>
	internal unsafe static uint* GetUintAtIndex([In] std.PairSource* _0, ulong _Pos)
	{
		return (uint*)((long)(_Pos * 4uL) + *(long*)_0);
	}

	/// <summary>
	/// For _Pos 2 the address is base + 64.
	/// </summary>
	internal unsafe static std.InsertTarget* GetElementAtStride32([In] std.ElementVector* _0, ulong _Pos)
	{
		return (std.InsertTarget*)((long)(_Pos * 32uL) + *(long*)_0);
	}

	/// <summary>
	/// For _Pos 2 the address is base + 80.
	/// </summary>
	internal unsafe static std.PathString* GetBlockAtStride40([In] std.ElementBlockJh* _0, ulong _Pos)
	{
		return (std.PathString*)((long)(_Pos * 40uL) + *(long*)_0);
	}

	internal unsafe static pstsdk.JoinItem* ReadRowSource([In] boost.TrieValue* a)
	{
		return *(pstsdk.JoinItem**)a;
	}

	internal unsafe static pstsdk.table_impl* ReadTableImplHandle([In] boost.TableRef* a)
	{
		return *(pstsdk.table_impl**)a;
	}

	internal unsafe static pstsdk.table_impl* ReadTableImplSlot([In] boost.TableImplHolder* a)
	{
		return *(pstsdk.table_impl**)a;
	}

	internal unsafe static pstsdk.table* ReadTableHandle([In] boost.TableHolder* a)
	{
		return *(pstsdk.table**)a;
	}

	/// <summary>
	/// The same test as IsZeroFolderHandle, applied to a table holder: true when no table pointer
	/// is stored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullTableHandle([In] boost.TableHolder* a)
	{
		return *(long*)a == 0L;
	}

	internal unsafe static pstsdk.folder* ReadFolderHandle([In] boost.FolderHolder* a)
	{
		return *(pstsdk.folder**)a;
	}

	/// <summary>
	/// For _Pos 3 the address is base + 72.
	/// </summary>
	internal unsafe static pstsdk.message.embeded_message_data* GetEmbeddedMessageAt([In] std.EmbeddedMessageVector* _0, ulong _Pos)
	{
		return (pstsdk.message.embeded_message_data*)((long)(_Pos * 24uL) + *(long*)_0);
	}

	/// <summary>
	/// Raises the 32-bit count at offset zero by one and returns the same address as a
	/// CountedBuffer. No other reference is taken.
	/// </summary>
	internal unsafe static boost.CountedBuffer* IncrementAndCastBuffer([In] [Out] boost.BufferCounter* a)
	{
		*(int*)a = *(int*)a + 1;
		return (boost.CountedBuffer*)a;
	}

	/// <summary>
	/// Performs two steps on the same address: the 32-bit count at offset zero is raised first,
	/// then AddRefCounted is called on it as a RefCountBase. IncrementKeyRefCount, IncrementKkRef
	/// and IncrementYyRef repeat this pair. IncrementBufferRefCount and IncrementCounterRef do only
	/// the first step.
	/// </summary>
	internal unsafe static boost.CountedKey* IncrementAndCastWrapper([In] [Out] boost.KeyCounter* a)
	{
		*(int*)a = *(int*)a + 1;
		AddRefCounted((boost.RefCountBase*)a);
		return (boost.CountedKey*)a;
	}

	internal unsafe static pstsdk.property_bag* ReadPropertyBagHandle([In] boost.AnyPointerSourceKn* a)
	{
		return *(pstsdk.property_bag**)a;
	}

	internal unsafe static pstsdk.name_id_map* ReadNameIdMapHandle([In] boost.NameIdMapHolder* a)
	{
		return *(pstsdk.name_id_map**)a;
	}

	internal unsafe static boost.CountedBuffer* ReadBufferHandle([In] boost.BufferHolder* a)
	{
		return *(boost.CountedBuffer**)a;
	}

	/// <summary>
	/// Only reinterprets the address; nothing is read or copied. CastToHuReference does the same
	/// for an input-only argument.
	/// </summary>
	internal unsafe static pstsdk.HashUnit* CastToHuHandle([In] [Out] boost.HashUnitSource* a)
	{
		return (pstsdk.HashUnit*)a;
	}

	internal unsafe static pstsdk.HashUnit* CastToHuReference([In] boost.HashUnitSource* a)
	{
		return (pstsdk.HashUnit*)a;
	}

	internal unsafe static pstsdk.SLENTRY_INFO* ForwardSlEntryInfo(pstsdk.SLENTRY_INFO* A_0)
	{
		return A_0;
	}

	internal unsafe static void ReleaseElementRange(std.ElementVector* A_0, [In] std.InsertTarget* A_1, [In] std.InsertTarget* A_2)
	{
	}

	internal unsafe static void ReleaseTdBuffer(std.ScratchBuffer* A_0)
	{
	}

	internal unsafe static std.ElementAllocator* ForwardAllocatorRef(std.ElementAllocator* ptr)
	{
		return ptr;
	}

	internal unsafe static void ReleaseFolderRefs(boost.FolderHolder*** A_0)
	{
	}

	internal unsafe static boost.CountedBuffer* CastNwToBuffer([In] boost.BufferCounter* a)
	{
		return (boost.CountedBuffer*)a;
	}

	internal unsafe static boost.CountedBuffer* CastNwToBufferAlt([In] boost.BufferCounter* a)
	{
		return (boost.CountedBuffer*)a;
	}

	/// <summary>
	/// The node pointer returned by LowerBoundKey is written into A_1's first word, and A_1 is
	/// returned.
	/// </summary>
	internal unsafe static std.MapIterator* LowerBoundKeyIterator([In] std.PathMap* A_0, std.MapIterator* A_1, [In] std.PathString* _Keyval)
	{
		*(long*)A_1 = (long)LowerBoundKey(A_0, _Keyval);
		return A_1;
	}

	/// <summary>
	/// InsertKey writes its outcome into A_1, which is then returned.
	/// </summary>
	internal unsafe static std.MapInsertResult* InsertMapKeyValue([In] std.PathMap* A_0, std.MapInsertResult* A_1, [In] std.PathString* _Keyval)
	{
		InsertKey(A_0, A_1, _Keyval);
		return A_1;
	}

	internal unsafe static boost.CountedKey* CastOaToKeyWrapper(boost.KeyCounter* ptr)
	{
		return (boost.CountedKey*)ptr;
	}

	internal unsafe static boost.CountedKey* CastOaToKeyWrapperAlt(boost.KeyCounter* ptr)
	{
		return (boost.CountedKey*)ptr;
	}

	internal unsafe static void ReleasePropertyBagRefs(boost.AnyPointerSourceKn*** A_0)
	{
	}

	internal unsafe static void ReleaseNameIdMapRefs(boost.NameIdMapHolder*** A_0)
	{
	}

	/// <summary>
	/// Reads the node pointer held by the iterator and returns the address 24 bytes past it.
	/// OffsetSetPointer24 does the same for set iterators.
	/// </summary>
	internal unsafe static std.ContainerPtr* OffsetMapPointer24([In] std.MapIterator* a)
	{
		return (std.ContainerPtr*)(*(long*)a + 24L);
	}

	/// <summary>
	/// ConstructPair builds the key and value in place at A_0, viewed as a ContainerRecord, and A_0
	/// is returned.
	/// </summary>
	internal unsafe static std.ContainerPtr* ConstructMapNode(std.ContainerPtr* A_0, [In] std.PathString* _Val1, [In] boost.MapValue* _Val2)
	{
		ConstructPair((std.ContainerRecord*)A_0, _Val1, _Val2);
		return A_0;
	}

	/// <summary>
	/// The argument is not used. MaxSetElementCount returns the same fixed value.
	/// </summary>
	internal unsafe static ulong MaxMapElementCount(std.ElementVector* A_0)
	{
		return 576460752303423487uL;
	}

	/// <summary>
	/// Only the pointer is passed to delete; the element count A_2 and the allocator are not used.
	/// </summary>
	internal unsafe static void DeallocateElement([In] [Out] std.ElementAllocator* ptr, [In] std.InsertTarget* _Ptr, ulong A_2)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.ContainerPtr* OffsetSetPointer24([In] std.SetIterator* a)
	{
		return (std.ContainerPtr*)(*(long*)a + 24L);
	}

	internal unsafe static ulong MaxSetElementCount([In] std.ElementAllocator* a)
	{
		return 576460752303423487uL;
	}

	internal unsafe static boost.TraitHolder* ForwardHtPointer(boost.TraitHolder* ptr)
	{
		return ptr;
	}

	/// <summary>
	/// Compares only the stored table pointers, so two references are equal exactly when they refer
	/// to the same table object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreTableImplHandlesEqual([In] boost.TableRef* a, [In] boost.TableRef* b)
	{
		return *(long*)a == *(long*)b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFolderHandle([In] boost.FolderHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	/// <summary>
	/// The signed value is reinterpreted as unsigned before WritePropertyUint stores it, so -1 is
	/// written as 4294967295.
	/// </summary>
	internal unsafe static void SetPropertyIntValue([In] [Out] pstsdk.property_bag* a, [In] uint id, [In] int* value)
	{
		WritePropertyUint(a, id, (uint)(*value));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasJsHandle([In] boost.DataHolder* p, void* _)
	{
		return *(long*)p != 0L;
	}

	internal unsafe static std.InsertTarget* ForwardElementPtr([In] std.InsertTarget* _Val)
	{
		return _Val;
	}

	internal unsafe static std.InsertTarget* ForwardElementRef([In] std.InsertTarget* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// If _Pdest is null, the method returns without copying. Otherwise CopyElement builds a copy
	/// of _Src at _Pdest. If that call throws, the two-argument delete is applied to the
	/// destination and the exception is rethrown. ConstructElementAtAlt, ConstructElementInPlace
	/// and ConstructElementSafely follow the same steps.
	/// </summary>
	internal unsafe static void ConstructElementAt([In] std.ElementAllocator* _Alval, [In] [Out] std.InsertTarget* _Pdest, [In] std.InsertTarget* _Src)
	{
		std.InsertTarget* ptr = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
				return;
			}
			CopyElement(_Pdest, _Src);
		}
		catch
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Pdest);
			}
			throw;
		}
	}

	internal unsafe static void ConstructElementAtAlt([In] std.ElementAllocator* _Alval, [In] [Out] std.InsertTarget* _Pdest, [In] std.InsertTarget* _Src)
	{
		// The destination is kept as both an untyped and a typed pointer, and both are passed to
		// the delete in the catch block.
		void* ptr = _Pdest;
		std.InsertTarget* ptr2 = _Pdest;
		bool flag = false;
		try
		{
			if (_Pdest == null)
			{
				flag = true;
				return;
			}
			CopyElement(_Pdest, _Src);
		}
		catch
		{
			if (!flag)
			{
				delete((void*)ptr2, ptr);
			}
			throw;
		}
	}

	internal unsafe static void IncrementBufferRefCount([In] [Out] boost.CountedBuffer* f)
	{
		*(int*)f = *(int*)f + 1;
	}

	/// <summary>
	/// BuyNode is called on the map with _2 as an argument expression, so it runs before
	/// InsertNodeAt. InsertNodeAt then places that node at hint _1 and writes the resulting
	/// iterator into _3, which is returned.
	/// </summary>
	internal unsafe static std.MapIterator* InsertMapNodeAt([In] std.PathMap* _0, std.MapIterator* _3, [In] std.SetIterator _1, std.ContainerPtr* _2)
	{
		InsertNodeAt(_0, _3, _1, BuyNode((std.TreeBase*)_0, _2));
		return _3;
	}

	internal unsafe static void IncrementKeyRefCount([In] [Out] boost.CountedKey* f)
	{
		*(int*)f = *(int*)f + 1;
		AddRefCounted((boost.RefCountBase*)f);
	}

	internal unsafe static pstsdk.SLENTRY_INFO* ForwardSlEntryValue(pstsdk.SLENTRY_INFO* A_0)
	{
		return A_0;
	}

	internal unsafe static std.PathString* CastQwToBuffer([In] std.ContainerPtr* _Val)
	{
		return (std.PathString*)_Val;
	}

	internal unsafe static boost.MapValue* ForwardNyPointer([In] boost.MapValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructElementInPlace([In] std.ElementAllocator* _0, [In] [Out] std.InsertTarget* _Ptr, [In] std.InsertTarget* _Val)
	{
		std.InsertTarget* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyElement(_Ptr, _Val);
		}
		catch
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
			throw;
		}
	}

	internal unsafe static pstsdk.folder* ReadFolderSlot([In] boost.FolderHolder* a)
	{
		return *(pstsdk.folder**)a;
	}

	internal unsafe static void IncrementCounterRef([In] [Out] boost.CellBox* _0)
	{
		*(int*)_0 = *(int*)_0 + 1;
	}

	internal unsafe static void IncrementKkRef([In] [Out] boost.WideBox* f)
	{
		*(int*)f = *(int*)f + 1;
		AddRefCounted((boost.RefCountBase*)f);
	}

	internal unsafe static PSTAssetStore* ReadPstStoreHandle([In] boost.PstStoreHolder* a)
	{
		return *(PSTAssetStore**)a;
	}

	internal unsafe static pstsdk.SLENTRY_INFO* ForwardSlEntryWithIndex(pstsdk.SLENTRY_INFO* A_0, int _0)
	{
		return A_0;
	}

	/// <summary>
	/// Stores v in the holder's first word, where ReadSlEntryValue finds it.
	/// </summary>
	internal unsafe static boost.detail.SlEntryHolder* BindSlEntryValue(boost.detail.SlEntryHolder* A_0, [In] pstsdk.SLENTRY_INFO* v)
	{
		*(pstsdk.SLENTRY_INFO**)A_0 = v;
		return A_0;
	}

	internal unsafe static pstsdk.SLENTRY_INFO* ReadSlEntryValue([In] boost.detail.SlEntryHolder* a)
	{
		return *(pstsdk.SLENTRY_INFO**)a;
	}

	internal unsafe static std.NodeAllocator* ForwardPoPointer(std.NodeAllocator* ptr)
	{
		return ptr;
	}

	/// <summary>
	/// Applies the same increment as AdvanceRowIterator, but returns the box's address viewed as a
	/// row iterator.
	/// </summary>
	internal unsafe static pstsdk.const_table_row_iter* IncrementRowIteratorRef([In] [Out] boost.RowIteratorBox* _0)
	{
		*(int*)_0 = *(int*)_0 + 1;
		return (pstsdk.const_table_row_iter*)_0;
	}

	/// <summary>
	/// CopyRowIterator writes a copy of iter into A_0's storage, viewed as a row iterator.
	/// AssignRowIteratorAlt does the same for a PairBox.
	/// </summary>
	internal unsafe static boost.CellBox* AssignRowIterator(boost.CellBox* A_0, [In] pstsdk.const_table_row_iter* iter)
	{
		CopyRowIterator((pstsdk.const_table_row_iter*)A_0, iter);
		return A_0;
	}

	internal unsafe static pstsdk.const_table_row_iter* CastToRowIterator(boost.CellBox* A_0)
	{
		return (pstsdk.const_table_row_iter*)A_0;
	}

	/// <summary>
	/// Zeroes the first word, so the iterator refers to no node; ClearUcHandle does the same for
	/// tree iterators. ReleaseSetHandle and ReleaseCzHandle instead pass the iterator to
	/// ReleaseTreeIterator.
	/// </summary>
	internal unsafe static std.SetIterator* ClearSetHandle(std.SetIterator* ptr)
	{
		*(long*)ptr = 0L;
		return ptr;
	}

	internal unsafe static std.SetIterator* ReleaseSetHandle(std.SetIterator* ptr)
	{
		ReleaseTreeIterator((std.TreeIterator*)ptr);
		return ptr;
	}

	internal unsafe static boost.PairBox* AssignRowIteratorAlt(boost.PairBox* A_0, [In] pstsdk.const_table_row_iter* iter)
	{
		CopyRowIterator((pstsdk.const_table_row_iter*)A_0, iter);
		return A_0;
	}

	internal unsafe static boost.RefCountBase* IncrementYyRef(boost.KeyBox* f)
	{
		*(int*)f = *(int*)f + 1;
		AddRefCounted((boost.RefCountBase*)f);
		return (boost.RefCountBase*)f;
	}

	internal unsafe static boost.RefCountBase* CastKkToKg([In] boost.WideBox* f)
	{
		return (boost.RefCountBase*)f;
	}

	internal unsafe static pstsdk.const_table_row_iter* CastYrToRowIterator([In] boost.RowIteratorBox* _0)
	{
		return (pstsdk.const_table_row_iter*)_0;
	}

	internal unsafe static pstsdk.const_table_row_iter* CastYrToRowIteratorAlt([In] boost.RowIteratorBox* _0)
	{
		return (pstsdk.const_table_row_iter*)_0;
	}

	/// <summary>
	/// The argument is not used. MaxTwElementCount returns the same fixed number.
	/// </summary>
	internal unsafe static ulong MaxMapNodeCount([In] std.PathMap* A_0)
	{
		return 329406144173384850uL;
	}

	internal unsafe static std.TreeIterator* ClearUcHandle(std.TreeIterator* ptr)
	{
		*(long*)ptr = 0L;
		return ptr;
	}

	internal unsafe static pstsdk.const_table_row_iter* CastKjToRowIterator([In] boost.PairBox* _0)
	{
		return (pstsdk.const_table_row_iter*)_0;
	}

	internal unsafe static pstsdk.const_table_row_iter* CastKjToRowIteratorAlt([In] boost.PairBox* _0)
	{
		return (pstsdk.const_table_row_iter*)_0;
	}

	internal unsafe static boost.RefCountBase* CastYyToKg(boost.KeyBox* f)
	{
		return (boost.RefCountBase*)f;
	}

	internal unsafe static boost.RefCountBase* CastYyToKgAlt(boost.KeyBox* f)
	{
		return (boost.RefCountBase*)f;
	}

	internal unsafe static std.MapIterator* ReleaseCzHandle(std.MapIterator* ptr)
	{
		ReleaseTreeIterator((std.TreeIterator*)ptr);
		return ptr;
	}

	internal unsafe static ulong MaxTwElementCount([In] std.ContainerBase* _0)
	{
		return 329406144173384850uL;
	}

	/// <summary>
	/// The second argument is not read, and the tag pointer comes back unchanged.
	/// ForwardIteratorTagAlt behaves the same way.
	/// </summary>
	internal unsafe static std.random_access_iterator_tag* ForwardIteratorTag([In] std.random_access_iterator_tag* A_0, [In] byte** _0)
	{
		return A_0;
	}

	internal unsafe static std.random_access_iterator_tag* ForwardIteratorTagAlt([In] std.random_access_iterator_tag* A_0, [In] std.CharRange* _0)
	{
		return A_0;
	}

	internal static void ResetFlagJd()
	{
	}

	internal static void ResetFlagJj()
	{
	}

	internal static void ResetFlagJk()
	{
	}

	internal static void ResetFlagJn()
	{
	}

	internal static void ResetFlagJp()
	{
	}

	internal unsafe static std.InsertTarget* ForwardElementArg([In] std.InsertTarget* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructElementSafely([In] std.ElementAllocator* _0, [In] [Out] std.InsertTarget* _Ptr, [In] std.InsertTarget* _Val)
	{
		std.InsertTarget* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			CopyElement(_Ptr, _Val);
		}
		catch
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
			throw;
		}
	}
}
