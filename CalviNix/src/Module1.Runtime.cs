/*
 * Low-level unsafe helpers that act on raw memory. Most read or write the first 8-byte word of the
 * struct they receive, treating it as an address, a counter pointer or a position. The iterator
 * helpers form matched sets: Advance moves that word by a scaled offset, Dereference reads it
 * back, and Distance turns the gap between two words into an element count, with shifts giving the
 * stride (16, 8 or 2 bytes). The shared_count helpers copy, swap or zero the counter word, and
 * AssignSharedCountFromWeak relies on SharedCountIsZero afterwards to report the outcome. The
 * remaining helpers register exit handlers, free storage, or return constant answers for assets
 * and stream devices.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// The tag only picks this overload. Both extra arguments to RotateRecordRangeCore are fixed at zero.
	/// </summary>
	internal static unsafe void RotateRecordRange(boost.tr* _First, boost.tr* _Mid, boost.tr* _Last, std.random_access_iterator_tag tag)
	{
		RotateRecordRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// Moves the stored address by _Off elements of 16 bytes. _Off &lt;&lt; 4 equals _Off * 16, so
	/// _Off = 3 adds 48 and _Off = -1 subtracts 16. A left shift keeps the sign, so negative
	/// offsets step backwards.
	/// </summary>
	internal static unsafe void AdvanceFyBy16(std.OpaqueBlock8_15* _Where, long _Off)
	{
		*(long*)_Where += _Off << 4;
	}

	/// <summary>
	/// The iterator argument is never read. The caller's tag pointer comes back unchanged, so the
	/// result depends only on which overload the compiler picks.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* ReturnIteratorTagFz(std.random_access_iterator_tag* tag, std.OpaqueBlock8_46* iterator)
	{
		return tag;
	}

	/// <summary>
	/// Follows the same pattern as RotateRecordRange for ValueCursor elements: the tag is not read
	/// and the core routine receives two zeros.
	/// </summary>
	internal static unsafe void RotateAcsRange(std.ValueCursor* _First, std.ValueCursor* _Mid, std.ValueCursor* _Last, std.random_access_iterator_tag tag)
	{
		RotateAcsRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// Uses an 8-byte stride. _Off &lt;&lt; 3 is _Off * 8, so _Off = 5 moves the stored address
	/// forward by 40 bytes.
	/// </summary>
	internal static unsafe void AdvanceFzBy8(std.OpaqueBlock8_46* _Where, long _Off)
	{
		*(long*)_Where += _Off << 3;
	}

	internal static unsafe std.random_access_iterator_tag* ReturnIteratorTagGa(std.random_access_iterator_tag* tag, std.OpaqueBlock8_16* iterator)
	{
		return tag;
	}

	/// <summary>
	/// Forwards to RotateTtRangeCore with two zero arguments. The tag only selects this overload
	/// for boost.tt ranges.
	/// </summary>
	internal static unsafe void RotateTtRange(boost.tt* _First, boost.tt* _Mid, boost.tt* _Last, std.random_access_iterator_tag tag)
	{
		RotateTtRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// Uses a 16-byte stride like AdvanceFyBy16. _Off = 2 adds 32 bytes to the address held in the
	/// block.
	/// </summary>
	internal static unsafe void AdvanceGaBy16(std.OpaqueBlock8_16* _Where, long _Off)
	{
		*(long*)_Where += _Off << 4;
	}

	internal static unsafe std.random_access_iterator_tag* ReturnIteratorTagGb(std.random_access_iterator_tag* tag, std.OpaqueBlock8_47* iterator)
	{
		return tag;
	}

	internal static unsafe void RotateAfpRange(std.afp* _First, std.afp* _Mid, std.afp* _Last, std.random_access_iterator_tag tag)
	{
		RotateAfpRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// Uses an 8-byte stride. _Off = -4 subtracts 32 bytes from the stored address.
	/// </summary>
	internal static unsafe void AdvanceGbBy8(std.OpaqueBlock8_47* _Where, long _Off)
	{
		*(long*)_Where += _Off << 3;
	}

	/// <summary>
	/// Identity function: the pointer is returned as given, and nothing is read through it.
	/// </summary>
	internal static unsafe boost.tr* ReturnTrPointer(boost.tr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe boost.tt* ReturnTtPointer(boost.tt* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swaps through a temporary. If both pointers name the same address, the value ends up as it
	/// started, because temp writes the original back.
	/// </summary>
	internal static unsafe void SwapUInt32Values(uint* _Left, uint* _Right)
	{
		uint temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static unsafe void SwapUInt16Values(ushort* _Left, ushort* _Right)
	{
		ushort temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Reads back the address that AdvanceFyBy16 and AdvanceFyPointer move in 16-byte steps, and
	/// returns it typed as a boost.tr pointer.
	/// </summary>
	internal static unsafe boost.tr* DereferenceFyPointer(std.OpaqueBlock8_15* iterator)
	{
		return *(boost.tr**)iterator;
	}

	/// <summary>
	/// Reads the first word of the block as a ValueCursor pointer. That word is the one
	/// AdvanceFzBy8 moves in 8-byte steps.
	/// </summary>
	internal static unsafe std.ValueCursor* DereferenceFzPointer(std.OpaqueBlock8_46* iterator)
	{
		return *(std.ValueCursor**)iterator;
	}

	internal static unsafe boost.tt* DereferenceGaPointer(std.OpaqueBlock8_16* iterator)
	{
		return *(boost.tt**)iterator;
	}

	internal static unsafe std.afp* DereferenceGbPointer(std.OpaqueBlock8_47* iterator)
	{
		return *(std.afp**)iterator;
	}

	/// <summary>
	/// Returns null for every input. The value argument is never read.
	/// </summary>
	internal static unsafe long* GetNullOffsetTr(boost.tr* value)
	{
		return null;
	}

	/// <summary>
	/// Uses the same arithmetic as AdvanceFyBy16. The tag parameter only distinguishes the overload
	/// and is not used.
	/// </summary>
	internal static unsafe void AdvanceFyPointer(std.OpaqueBlock8_15* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where += _Off << 4;
	}

	internal static unsafe long* GetNullOffsetAcs(std.ValueCursor* value)
	{
		return null;
	}

	/// <summary>
	/// Uses an 8-byte stride, matching AdvanceFzBy8. For example, _Off = 1 adds 8 bytes.
	/// </summary>
	internal static unsafe void AdvanceFzPointer(std.OpaqueBlock8_46* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where += _Off << 3;
	}

	internal static unsafe long* GetNullOffsetTt(boost.tt* value)
	{
		return null;
	}

	/// <summary>
	/// Uses a 16-byte stride, matching AdvanceGaBy16.
	/// </summary>
	internal static unsafe void AdvanceGaPointer(std.OpaqueBlock8_16* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where += _Off << 4;
	}

	internal static unsafe long* GetNullOffsetAfp(std.afp* value)
	{
		return null;
	}

	/// <summary>
	/// Uses an 8-byte stride, matching AdvanceGbBy8.
	/// </summary>
	internal static unsafe void AdvanceGbPointer(std.OpaqueBlock8_47* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where += _Off << 3;
	}

	internal static unsafe std.ValueCursor* ReturnAcsPointer(std.ValueCursor* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.afp* ReturnAfpPointer(std.afp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe uint* ReturnUInt32Pointer(uint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe pstsdk.SLENTRY_INFO* ReturnSlEntryPointer(pstsdk.SLENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void SwapUInt16Pair(ushort* _Left, ushort* _Right)
	{
		ushort temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Subtraction binds tighter than &gt;&gt;, so this computes (a - b) &gt;&gt; 4: the byte gap
	/// divided by 16. Stored addresses 1096 and 1000 give 96 &gt;&gt; 4 = 6 elements. The shift is
	/// arithmetic, so a negative gap stays negative, e.g. -32 &gt;&gt; 4 = -2.
	/// </summary>
	internal static unsafe long DistanceFyFu(std.OpaqueBlock8_15* iterator, std.fu* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 4;
	}

	/// <summary>
	/// Same form with an 8-byte stride. A 40-byte gap gives 40 &gt;&gt; 3 = 5 elements.
	/// </summary>
	internal static unsafe long DistanceFzFv(std.OpaqueBlock8_46* iterator, std.fv* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 3;
	}

	internal static unsafe long DistanceGaFw(std.OpaqueBlock8_16* iterator, std.fw* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 4;
	}

	internal static unsafe long DistanceGbFx(std.OpaqueBlock8_47* iterator, std.fx* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 3;
	}

	/// <summary>
	/// Both operands have the same type here. The 16-byte stride matches DistanceFyFu, so a 64-byte
	/// gap gives 4.
	/// </summary>
	internal static unsafe long DistanceFu(std.fu* iterator, std.fu* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 4;
	}

	/// <summary>
	/// Uses an 8-byte stride: a gap of 24 bytes gives 3 elements.
	/// </summary>
	internal static unsafe long DistanceFv(std.fv* iterator, std.fv* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 3;
	}

	internal static unsafe long DistanceFw(std.fw* iterator, std.fw* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 4;
	}

	internal static unsafe long DistanceFx(std.fx* iterator, std.fx* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 3;
	}

	internal static unsafe pstsdk.BREF_INFO* ReturnBrefInfoPointer(pstsdk.BREF_INFO* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ushort* ReturnUShortPointer(ushort* _Arg)
	{
		return _Arg;
	}

	internal static unsafe pstsdk.disk.prop_entry* ReturnPropEntryPointer(pstsdk.disk.prop_entry* _Arg)
	{
		return _Arg;
	}

	internal static unsafe pstsdk.BBTLEAFENTRY_INFO* ReturnBbtLeafEntryPointer(pstsdk.BBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal static unsafe pstsdk.NBTLEAFENTRY_INFO* ReturnNbtLeafEntryPointer(pstsdk.NBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* ReturnUInt64Pointer(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void SwapUInt64Values(ulong* _Left, ulong* _Right)
	{
		ulong temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Uses a 2-byte stride, one char per step. Addresses 2010 and 2000 give 10 &gt;&gt; 1 = 5
	/// chars apart.
	/// </summary>
	internal static unsafe long DistanceAl(std.al* iterator, std.al* _Right)
	{
		return *(long*)iterator - *(long*)_Right >> 1;
	}

	internal static unsafe char* DereferenceCdPointer(std.CharPointerHolder* holder)
	{
		return *(char**)holder;
	}

	/// <summary>
	/// Returns the char address stored in the iterator, which AdvanceAlByTwo moves and
	/// InitAlFromChars sets.
	/// </summary>
	internal static unsafe char* DereferenceAlPointer(std.al* iterator)
	{
		return *(char**)iterator;
	}

	/// <summary>
	/// Leaves target unchanged. Nothing is copied from source.
	/// </summary>
	internal static unsafe void CopyAlNoOp(std.al* target, std.al* source)
	{
	}

	/// <summary>
	/// Compares only the stored addresses, so two iterators are equal exactly when they point at
	/// the same char. Nothing is dereferenced.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AlEquals(std.al* iterator, std.al* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AlNotEquals(std.al* iterator, std.al* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// Adds 2 bytes, one UTF-16 char, to the stored address, then returns the same iterator so
	/// calls can be chained. Starting at 2000, three calls leave 2006.
	/// </summary>
	internal static unsafe std.al* AdvanceAlByTwo(std.al* iterator)
	{
		*(long*)iterator += 2;
		return iterator;
	}

	internal static void NoOpSpAnyPointers(boost.detail.sp_any_pointer first, boost.detail.sp_any_pointer second, boost.detail.sp_any_pointer third)
	{
	}

	/// <summary>
	/// A shared_count whose counter word is zero holds no counter. This is the test that separates
	/// success from failure after AssignSharedCountFromWeak.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SharedCountIsZero(boost.detail.shared_count* count)
	{
		return *(long*)count == 0L;
	}

	/// <summary>
	/// With the nothrow tag, a failed conversion gives an empty count instead of throwing. The
	/// counter pointer is copied first, then zeroed when AddRefLock reports false for it, so
	/// SharedCountIsZero afterwards tells success from failure.
	/// </summary>
	internal static unsafe boost.detail.shared_count* AssignSharedCountFromWeak(boost.detail.shared_count* count, boost.detail.weak_count* _Right, boost.detail.sp_nothrow_tag tag)
	{
		// _Right is only read, never written, so the weak count is the same after the call
		// whatever the outcome.
		boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)_Right;
		*(boost.detail.sp_counted_base**)count = counter;
		// A null counter skips AddRefLock entirely and leaves count null, which SharedCountIsZero
		// then reports as an empty result.
		if (counter != null && !AddRefLock(counter))
		{
			*(long*)count = 0L;
		}
		// Returns the same count pointer the caller passed in, so the call can be used inline.
		return count;
	}

	/// <summary>
	/// Placement delete frees nothing. The storage at place stays with whoever supplied it.
	/// </summary>
	internal static unsafe void delete(void* _Ptr, void* place)
	{
	}

	/// <summary>
	/// No allocation happens and size is ignored. _Where is returned as is, so the caller
	/// constructs into storage it already owns.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe void NoOpException(std.exception* exception)
	{
	}

	/// <summary>
	/// After the first word is zeroed, GetErrorInfoContainer on this holder returns null. Nothing
	/// is released; only the word is overwritten.
	/// </summary>
	internal static unsafe boost.exception_detail.aoc* ClearErrorInfoPointer(boost.exception_detail.aoc* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	internal static unsafe boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.aoc* holder)
	{
		return *(boost.exception_detail.error_info_container**)holder;
	}

	/// <summary>
	/// Casts to the std.exception base and destroys through DestroyException. The other Dispose
	/// methods for exception types follow the same pattern.
	/// </summary>
	internal static unsafe void DisposeBadWeakPtr(boost.bad_weak_ptr* exception)
	{
		DestroyException((std.exception*)exception);
	}

	/// <summary>
	/// Writes zero into the counter word and nothing else. No counter method is called.
	/// </summary>
	internal static unsafe boost.detail.weak_count* ClearWeakCount(boost.detail.weak_count* count)
	{
		*(long*)count = 0L;
		return count;
	}

	/// <summary>
	/// Trades the two counter words through a temporary. Each count now holds the other's counter,
	/// and no reference count is incremented or decremented.
	/// </summary>
	internal static unsafe void SwapSharedCounts(boost.detail.shared_count* count, boost.detail.shared_count* _Right)
	{
		boost.detail.sp_counted_base* temp = *(boost.detail.sp_counted_base**)_Right;
		*(long*)_Right = *(long*)count;
		*(boost.detail.sp_counted_base**)count = temp;
	}

	internal static unsafe boost.detail.shared_count* ClearSharedCount(boost.detail.shared_count* count)
	{
		*(long*)count = 0L;
		return count;
	}

	/// <summary>
	/// The facet pointer is copied into locale and then AddRefFacet is called on it, so both
	/// locales refer to one facet that has had its count raised.
	/// </summary>
	[SpecialName]
	internal static unsafe std.locale* AssignLocale(std.locale* locale, std.locale* _Right)
	{
		std.locale.facet* facet = *(std.locale.facet**)_Right;
		*(std.locale.facet**)locale = facet;
		AddRefFacet(facet);
		return locale;
	}

	internal static unsafe std.PathString* CopyJb(std.PathString* path, std.PathString* _Right)
	{
		return anfr(path, _Right);
	}

	internal static unsafe std.PathString* CompareJbToEnd(std.PathString* path, std.PathString* _Right)
	{
		return acul(path, _Right, 0ul, ulong.MaxValue);
	}

	internal static unsafe std.ri* ReturnRiPointer(std.ri* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns true for any two ri pointers. Neither argument is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RiAlwaysTrue(std.ri* allocator, std.ri* other)
	{
		return true;
	}

	/// <summary>
	/// Returns false for any two ri pointers. Neither argument is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RiAlwaysFalse(std.ri* _Left, std.ri* _Right)
	{
		return false;
	}

	/// <summary>
	/// Returns the allocator argument unchanged. path is never read.
	/// </summary>
	internal static unsafe std.ri* ReturnRiFromJb(std.PathString* path, std.ri* allocator)
	{
		return allocator;
	}

	internal static unsafe std.PathString* FindJbToEnd(std.PathString* path, std.PathString* _Right)
	{
		return acui(path, _Right, 0ul, ulong.MaxValue);
	}

	internal static unsafe std.PathString* FindJbToEndAlt(std.PathString* path, std.PathString* _Right)
	{
		return acui(path, _Right, 0ul, ulong.MaxValue);
	}

	internal static unsafe std.PathString* ReturnJbPointer(std.PathString* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ri* ReturnRiPointerSimple(std.ri* allocator)
	{
		return allocator;
	}

	internal static unsafe void NoOpIteratorBase(std._Iterator_base0* iterator, void* container)
	{
	}

	internal static unsafe std.al* InitAlFromChars(std.al* iterator, char* _Parg, std._Container_base0* _Pstring)
	{
		*(char**)iterator = _Parg;
		return iterator;
	}

	internal static unsafe void DisposeLengthError(std.length_error* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static unsafe void DisposeInvalidArgument(std.invalid_argument* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static unsafe void DisposeSystemError(std.system_error* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static unsafe void DisposeIosFailure(std.ios_base.failure* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static unsafe void DisposeOutOfRange(std.out_of_range* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static unsafe std.aoy* ReturnAoyPointer(std.aoy* value, std.ri* _Al)
	{
		return value;
	}

	[SpecialName]
	internal static unsafe std.ri* AssignRi(std.ri* allocator, std.ri* other)
	{
		return allocator;
	}

	/// <summary>
	/// _N counts chars, but memmove takes bytes, so the count is doubled: 10 chars become 20 bytes.
	/// memmove handles overlapping ranges and returns its destination, which is _S1.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
	{
		return (char*)memmove(_S1, _S2, _N * 2ul);
	}

	/// <summary>
	/// Uses the same byte doubling as wmemmove. _Count = 4 moves 8 bytes from _First2 to _First1.
	/// </summary>
	internal static unsafe char* CopyChars(char* _First1, char* _First2, ulong _Count)
	{
		return (char*)memmove(_First1, _First2, _Count * 2ul);
	}

	/// <summary>
	/// 9223372036854775807 is long.MaxValue (2^63 - 1). The allocator argument is not read.
	/// </summary>
	internal static unsafe ulong MaxSizeRi(std.ri* allocator)
	{
		return 9223372036854775807ul;
	}

	/// <summary>
	/// Returns a value one below MaxSizeRi's result. path is not read.
	/// </summary>
	internal static unsafe ulong MaxSizeJb(std.PathString* path)
	{
		return 9223372036854775806ul;
	}

	internal static unsafe void NoOpAoy(std.aoy* value)
	{
	}

	/// <summary>
	/// count is ignored. The block is freed by delete whatever size it was allocated with.
	/// </summary>
	internal static unsafe void DeallocateChars(std.ri* allocator, char* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Copies one 16-bit char by reading and writing it as a short. The bit pattern is unchanged.
	/// </summary>
	internal static unsafe void CopyCharValue(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	internal static unsafe void NoOpNoncopyable(boost.noncopyable_.noncopyable* value)
	{
	}

	internal static unsafe boost.noncopyable_.noncopyable* ReturnNoncopyable(boost.noncopyable_.noncopyable* value)
	{
		return value;
	}

	[SpecialName]
	internal static unsafe std.acz* AssignAcz(std.acz* allocator, std.acz* other)
	{
		return allocator;
	}

	internal static unsafe std.aoz* ReturnAozPointer(std.aoz* value, std.acz* _Al)
	{
		return value;
	}

	internal static unsafe std.acz* ReturnAczPointer(std.acz* allocator)
	{
		return allocator;
	}

	internal static unsafe void NoOpAoz(std.aoz* value)
	{
	}

	/// <summary>
	/// sbyte is one byte, so _Count is passed to memmove as a byte count with no scaling.
	/// </summary>
	internal static unsafe sbyte* CopySBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	internal static unsafe ulong MaxSizeAcz(std.acz* allocator)
	{
		// ulong.MaxValue. MaxSizeGc below returns one less.
		return ulong.MaxValue;
	}

	internal static unsafe ulong MaxSizeGc(std.gc* value)
	{
		return 18446744073709551614ul;
	}

	/// <summary>
	/// Like DeallocateChars, count is ignored and only the pointer goes to delete.
	/// </summary>
	internal static unsafe void DeallocateSBytes(std.acz* allocator, sbyte* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	internal static unsafe void CopySByteValue(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal static unsafe void DisposeLogicError(std.logic_error* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static unsafe void DisposeRuntimeError(std.runtime_error* exception)
	{
		DestroyException((std.exception*)exception);
	}

	internal static void NoOpStaticInit()
	{
	}

	/// <summary>
	/// Hands the address of acxv to _atexit_m. This method and every RegisterExitHandler method
	/// below only register a function; none of them calls it.
	/// </summary>
	internal static unsafe void RegisterExitHandlerA()
	{
		_atexit_m(&acxv);
	}

	internal static unsafe void RegisterExitHandlerB()
	{
		_atexit_m(&acxx);
	}

	internal static unsafe void RegisterExitHandlerC()
	{
		_atexit_m(&acxz);
	}

	/// <summary>
	/// Returns the fixed CalendarEvent value. The asset pointer is never read.
	/// </summary>
	internal static unsafe CalviNix.AssetType GetCalendarEventAssetType(CalviNix.ICalendarEventAsset* asset)
	{
		return CalviNix.AssetType.CalendarEvent;
	}

	internal static unsafe void RegisterExitHandlerD()
	{
		_atexit_m(&acye);
	}

	internal static unsafe void RegisterExitHandlerE()
	{
		_atexit_m(&acyg);
	}

	/// <summary>
	/// Returns true for every calendar asset. The pointer is not inspected.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanExportCalendarAsset(CalviNix.PSTCalendarAsset* asset)
	{
		return true;
	}

	/// <summary>
	/// Returns false for every input. asset, icsStreams and breakExceptions are not used, and no
	/// stream is written.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryExportCalendarToIcs(CalviNix.PSTCalendarAsset* asset, std.app* icsStreams, [MarshalAs(UnmanagedType.U1)] bool breakExceptions)
	{
		return false;
	}

	/// <summary>
	/// Forwards to the CRT _localtime64. The returned tm lives in storage owned by the CRT, and a
	/// later call may overwrite it, so callers copy the fields they need.
	/// </summary>
	internal static unsafe tm* ToLocalTime64(long* _Time)
	{
		return _localtime64(_Time);
	}

	internal static void NoOpInitHook()
	{
	}

	internal static unsafe void RegisterExitHandlerF()
	{
		_atexit_m(&acyy);
	}

	internal static unsafe void RegisterExitHandlerG()
	{
		_atexit_m(&acza);
	}

	internal static unsafe void RegisterExitHandlerH()
	{
		_atexit_m(&aczc);
	}

	/// <summary>
	/// Returns the fixed Contact value without reading the asset.
	/// </summary>
	internal static unsafe CalviNix.AssetType GetContactAssetType(CalviNix.IContactAsset* asset)
	{
		return CalviNix.AssetType.Contact;
	}

	internal static unsafe void RegisterExitHandlerI()
	{
		_atexit_m(&aczh);
	}

	internal static unsafe void RegisterExitHandlerJ()
	{
		_atexit_m(&aczj);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanExportContactAsset(CalviNix.PSTContactAsset* asset)
	{
		return true;
	}

	/// <summary>
	/// Returns false for every contact. The stream and the format value are not touched.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryExportContactToVcf(CalviNix.PSTContactAsset* asset, std.kz* mboxStream, VCFSpecialization specializeFormat)
	{
		return false;
	}

	internal static void NoOpInitHookB()
	{
	}

	internal static unsafe void RegisterExitHandlerK()
	{
		_atexit_m(&adaa);
	}

	internal static unsafe void RegisterExitHandlerL()
	{
		_atexit_m(&adac);
	}

	internal static unsafe void RegisterExitHandlerM()
	{
		_atexit_m(&adae);
	}

	internal static unsafe CalviNix.AssetType GetEmailAssetType(CalviNix.IEmailAsset* asset)
	{
		return CalviNix.AssetType.Email;
	}

	internal static unsafe void RegisterExitHandlerN()
	{
		_atexit_m(&adak);
	}

	internal static unsafe void RegisterExitHandlerO()
	{
		_atexit_m(&adam);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanExportEmailAsset(CalviNix.PSTEmailAsset* asset)
	{
		return true;
	}

	/// <summary>
	/// Returns false without writing to emlStream.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryExportEmailToEml(CalviNix.PSTEmailAsset* asset, std.kz* emlStream)
	{
		return false;
	}

	/// <summary>
	/// Returns false without writing to mboxStream.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryExportEmailToMbox(CalviNix.PSTEmailAsset* asset, std.kz* mboxStream)
	{
		return false;
	}

	internal static unsafe tm* ToLocalTime64Alt(long* _Time)
	{
		return _localtime64(_Time);
	}

	internal static void NoOpInitHookC()
	{
	}

	/// <summary>
	/// Identity function: returns pos unchanged.
	/// </summary>
	internal static long ReturnPosition(long pos)
	{
		return pos;
	}

	internal static unsafe void RegisterExitHandlerP()
	{
		_atexit_m(&adbr);
	}

	internal static unsafe void RegisterExitHandlerQ()
	{
		_atexit_m(&adbt);
	}

	internal static unsafe void RegisterExitHandlerR()
	{
		_atexit_m(&adbv);
	}

	/// <summary>
	/// Returns the named_prop address itself, retyped. This relies on the guid sitting at offset
	/// zero of named_prop.
	/// </summary>
	internal static unsafe pstsdk.guid* ReturnGuidFromNamedProp(pstsdk.named_prop* property)
	{
		return (pstsdk.guid*)property;
	}

	internal static unsafe void ReleaseJo(boost.LargeFunctionBox* box)
	{
		addw((boost.iostreams.StreamBufferInfo*)box);
	}

	/// <summary>
	/// Fetches the store's name-id map with GetNameIdMap first, then passes that map to
	/// LookupPropId with g and id, and returns its 16-bit result.
	/// </summary>
	internal static unsafe ushort GetNamedPropertyId(pstsdk.pst* store, pstsdk.guid* g, int id)
	{
		return LookupPropId(GetNameIdMap(store), g, id);
	}

	internal static unsafe CalviNix.AssetType GetJournalAssetType(CalviNix.IJournalAsset* asset)
	{
		return CalviNix.AssetType.Journal;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanExportJournalAsset(CalviNix.PSTJournalAsset* asset)
	{
		return true;
	}

	internal static unsafe void RegisterExitHandlerS()
	{
		_atexit_m(&adde);
	}

	internal static unsafe void RegisterExitHandlerT()
	{
		_atexit_m(&addg);
	}

	/// <summary>
	/// Reads the first word of the target as a byte address.
	/// </summary>
	internal static unsafe byte* ReturnBytePointerFromGg(std.InsertTarget* target)
	{
		return *(byte**)target;
	}

	internal static unsafe void NoOpNoPair(boost.iostreams.detail.DetailOptions* first, boost.iostreams.detail.DetailOptions* second)
	{
	}

	/// <summary>
	/// Reads the first word of the holder as a name_id_map pointer. NameIdMapIsNull tests that same
	/// word.
	/// </summary>
	internal static unsafe pstsdk.name_id_map* ReturnNameIdMap(boost.ko* pointer)
	{
		return *(pstsdk.name_id_map**)pointer;
	}

	/// <summary>
	/// A zero word means the holder has no map. ReturnNameIdMap would return null for it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NameIdMapIsNull(boost.ko* pointer)
	{
		return *(long*)pointer == 0L;
	}

	internal static unsafe pstsdk.pst* ReturnPstFromKw(boost.AnyPointerSourceKw* pointer)
	{
		return *(pstsdk.pst**)pointer;
	}

	internal static unsafe void ReleaseRgFromNo(boost.iostreams.detail.DetailOptions* options)
	{
		ClearGroup((std.RegexGroup*)options);
	}

	/// <summary>
	/// The stored pointer comes from the first word, and delete runs only when it is non-null. The
	/// word itself is left as it was.
	/// </summary>
	internal static unsafe void DeleteRd(boost.iostreams.detail.DetailCounter* counter)
	{
		void* pointer = *(void**)counter;
		if (pointer != null)
		{
			delete(pointer);
		}
	}

	internal static unsafe void DeleteRf(boost.iostreams.detail.DetailRange* range)
	{
		void* pointer = *(void**)range;
		if (pointer != null)
		{
			delete(pointer);
		}
	}

	internal static unsafe std.oi* ReturnOiPointer(std.oi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ReleaseHnidStreamDevice(boost.iostreams.detail.DetailRecord* record)
	{
		wvt((pstsdk.hnid_stream_device*)record);
	}

	internal static unsafe boost.iostreams.detail.DetailRecord* CastTqToUy(boost.iostreams.detail.DetailBuffer* buffer)
	{
		return (boost.iostreams.detail.DetailRecord*)buffer;
	}

	internal static unsafe void* CastTqToVoid(boost.iostreams.detail.DetailBuffer* buffer)
	{
		return buffer;
	}

	internal static unsafe uint GetHeapCount(pstsdk.heap* heap)
	{
		return adgt(*(long*)heap);
	}

	/// <summary>
	/// Follows the same null-guarded delete as DeleteRd and DeleteRf, reading the pointer from the
	/// pair's first word.
	/// </summary>
	internal static unsafe void DeleteWa(boost.iostreams.detail.DetailPair* pair)
	{
		void* pointer = *(void**)pair;
		if (pointer != null)
		{
			delete(pointer);
		}
	}

	/// <summary>
	/// Passes every seek argument to adgw, then returns the position pointer the caller supplied
	/// rather than a new object.
	/// </summary>
	internal static unsafe std.az* SeekNn(boost.iostreams.detail.DetailSession* session, std.az* position, long off, int way, int which)
	{
		adgw(session, position, off, way, which);
		return position;
	}

	internal static unsafe std.PairSource* ReturnGrPointer(std.PairSource* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns true for every session. The session pointer is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NnCanSeek(boost.iostreams.detail.DetailSession* session)
	{
		return true;
	}

	/// <summary>
	/// Returns false for every session.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NnIsClosed(boost.iostreams.detail.DetailSession* session)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NnHasPendingOutput(boost.iostreams.detail.DetailSession* session)
	{
		return false;
	}

	internal static unsafe sbyte* ReturnSBytePointerFromWa(boost.iostreams.detail.DetailPair* pair)
	{
		return *(sbyte**)pair;
	}

	/// <summary>
	/// Reinterprets the range as a pair at the same address. No data moves.
	/// </summary>
	internal static unsafe boost.iostreams.detail.DetailPair* CastRfToWa(boost.iostreams.detail.DetailRange* range)
	{
		return (boost.iostreams.detail.DetailPair*)range;
	}

	internal static unsafe boost.iostreams.detail.DetailPair* CastRfToWaAlt(boost.iostreams.detail.DetailRange* range)
	{
		return (boost.iostreams.detail.DetailPair*)range;
	}

	/// <summary>
	/// Returns a fixed 4096 for every device. The argument is not read. GetHnidBlockSize returns
	/// the same value.
	/// </summary>
	internal static unsafe long GetHnidPageSize(pstsdk.hnid_stream_device* t)
	{
		return 4096L;
	}

	/// <summary>
	/// Compares the pointed-to values and returns a pointer, not a value. With 3 and 9 it returns
	/// _Right. With 7 and 7 it returns _Left.
	/// </summary>
	internal static unsafe long* MaxLongPointer(long* _Left, long* _Right)
	{
		return *_Left >= *_Right ? _Left : _Right;
	}

	/// <summary>
	/// Stores t in the marker's first word and returns the marker. Nothing is read through t.
	/// </summary>
	internal static unsafe boost.iostreams.detail.DetailMarker* InitEmFromTq(boost.iostreams.detail.DetailMarker* marker, boost.iostreams.detail.DetailBuffer* t)
	{
		*(boost.iostreams.detail.DetailBuffer**)marker = t;
		return marker;
	}

	/// <summary>
	/// Stores the int pointer itself, not the int it points to, in the handle's first word.
	/// </summary>
	internal static unsafe boost.iostreams.detail.DetailHandle* InitElFromInt(boost.iostreams.detail.DetailHandle* handle, int* t)
	{
		*(int**)handle = t;
		return handle;
	}

	/// <summary>
	/// Swaps which map each slot points to. Neither map is copied or released.
	/// </summary>
	internal static unsafe void SwapNameIdMapPointers(pstsdk.name_id_map** _Left, pstsdk.name_id_map** _Right)
	{
		pstsdk.name_id_map* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static unsafe boost.iostreams.detail.DetailMarker* InitEmFromTqAlt(boost.iostreams.detail.DetailMarker* marker, boost.iostreams.detail.DetailBuffer* t)
	{
		*(boost.iostreams.detail.DetailBuffer**)marker = t;
		return marker;
	}

	internal static unsafe boost.iostreams.detail.DetailHandle* InitElFromIntAlt(boost.iostreams.detail.DetailHandle* handle, int* t)
	{
		*(int**)handle = t;
		return handle;
	}

	/// <summary>
	/// Subtracts _Off without scaling, so the position is in raw units: 100 with _Off = 30 becomes
	/// 70.
	/// </summary>
	internal static unsafe std.az* SubtractOffsetAz(std.az* position, long _Off)
	{
		*(long*)position -= _Off;
		return position;
	}

	internal static unsafe void SwapSBytePointers(sbyte** _Left, sbyte** _Right)
	{
		sbyte* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static unsafe pstsdk.hnid_stream_device* ReturnHnidDevice(pstsdk.hnid_stream_device* t)
	{
		return t;
	}

	internal static unsafe long GetHnidBlockSize(pstsdk.hnid_stream_device* device)
	{
		return 4096L;
	}

	internal static unsafe pstsdk.name_id_map** ReturnNameIdMapPointer(pstsdk.name_id_map** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The hint is ignored. Only the allocator and _Count reach acxe.
	/// </summary>
	internal static unsafe sbyte* AllocateSBytesTagged(std.acz* allocator, ulong _Count, void* hint)
	{
		return acxe(allocator, _Count);
	}

	internal static unsafe sbyte** ReturnSBytePointerPointer(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe pstsdk.hnid_stream_device* ReturnHnidDeviceAlt(pstsdk.hnid_stream_device* t)
	{
		return t;
	}

	/// <summary>
	/// Only which == 3 calls adiq. Any other value, including 0, 1 and 2, does nothing.
	/// </summary>
	internal static unsafe void ReleaseHnidIfThree(pstsdk.hnid_stream_device* t, int which)
	{
		if (which == 3)
		{
			adiq(t);
		}
	}

	/// <summary>
	/// Returns the pointer argument unchanged. source is not read.
	/// </summary>
	internal static unsafe boost.detail.sp_any_pointer* ReturnSpAnyFromKo(boost.detail.sp_any_pointer* pointer, boost.ko* source)
	{
		return pointer;
	}

	internal static unsafe boost.detail.sp_any_pointer* ReturnSpAnyFromNameIdMap(boost.detail.sp_any_pointer* pointer, pstsdk.name_id_map* source)
	{
		return pointer;
	}

	/// <summary>
	/// Returns null whatever type is asked for. Neither argument is read.
	/// </summary>
	internal static unsafe void* GetNullTypeInfoPointer(boost.detail.afh* holder, type_info* type)
	{
		return null;
	}

	internal static unsafe void* GetNullAfhPointer(boost.detail.afh* holder)
	{
		return null;
	}

	internal static unsafe void NoOpHnidWhich(pstsdk.hnid_stream_device* t, int which)
	{
	}

	/// <summary>
	/// A null map skips both the destructor and the delete. Otherwise the bag is destroyed before
	/// its storage is released.
	/// </summary>
	internal static unsafe void DisposeNameIdMap(pstsdk.name_id_map* x)
	{
		if (x != null)
		{
			DestroyPropertyBag((pstsdk.property_bag*)x);
			delete(x);
		}
	}

	/// <summary>
	/// The property bag is always destroyed, but the storage is freed only when bit 0 of which is set.
	/// The returned pointer must not be dereferenced once that bit has freed it.
	/// </summary>
	internal static unsafe void* DisposeNameIdMapFlags(pstsdk.name_id_map* map, uint which)
	{
		// which = 1 or 3 frees the map. which = 0 or 2 keeps the storage and only runs the bag
		// destructor.
		DestroyPropertyBag((pstsdk.property_bag*)map);
		if ((which & 1) != 0)
		{
			delete(map);
		}
		return map;
	}

	/// <summary>
	/// Runs only the bag destructor. The storage stays allocated and remains the caller's to free.
	/// </summary>
	internal static unsafe void DestroyNameIdMap(pstsdk.name_id_map* map)
	{
		DestroyPropertyBag((pstsdk.property_bag*)map);
	}

	internal static unsafe void NoOpJk(boost.iostreams.jk* value)
	{
	}

	internal static unsafe long* ReturnLongPointer(long* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swaps two longs through a temporary. Equal addresses leave the value unchanged.
	/// </summary>
	internal static unsafe void SwapLongValues(long* _Left, long* _Right)
	{
		long temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Another direct forward to _localtime64, with the same CRT-owned result as ToLocalTime64.
	/// </summary>
	internal static unsafe tm* ToLocalTime64Third(long* _Time)
	{
		return _localtime64(_Time);
	}

	internal static unsafe void NoOpSystemError(std.system_error* exception)
	{
	}

	internal static void NoOpInitHookD()
	{
	}

	internal static unsafe void RegisterExitHandlerU()
	{
		_atexit_m(&adjl);
	}

	internal static unsafe void RegisterExitHandlerV()
	{
		_atexit_m(&adjn);
	}

	internal static unsafe void RegisterExitHandlerW()
	{
		_atexit_m(&adjp);
	}

	/// <summary>
	/// Returns the fixed Note value without reading the asset.
	/// </summary>
	internal static unsafe CalviNix.AssetType GetNoteAssetType(CalviNix.INoteAsset* asset)
	{
		return CalviNix.AssetType.Note;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanExportNoteAsset(CalviNix.PSTNoteAsset* asset)
	{
		return true;
	}

	internal static unsafe void RegisterExitHandlerX()
	{
		_atexit_m(&adjv);
	}

	internal static unsafe void RegisterExitHandlerY()
	{
		_atexit_m(&adjx);
	}

	internal static void NoOpInitHookE()
	{
	}

	internal static unsafe void RegisterExitHandlerZ()
	{
		_atexit_m(&adkm);
	}

	internal static unsafe void RegisterExitHandlerAA()
	{
		_atexit_m(&adko);
	}

	internal static unsafe void RegisterExitHandlerAB()
	{
		_atexit_m(&adkq);
	}

	/// <summary>
	/// Returns the fixed Task value without reading the asset.
	/// </summary>
	internal static unsafe CalviNix.AssetType GetTaskAssetType(CalviNix.ITaskAsset* asset)
	{
		return CalviNix.AssetType.Task;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CanExportTaskAsset(CalviNix.PSTTaskAsset* asset)
	{
		return true;
	}

	internal static unsafe void RegisterExitHandlerAC()
	{
		_atexit_m(&adkw);
	}

	internal static unsafe void RegisterExitHandlerAD()
	{
		_atexit_m(&adky);
	}

	internal static unsafe tm* ToLocalTime64Fourth(long* _Time)
	{
		return _localtime64(_Time);
	}

	internal static unsafe void RegisterExitHandlerAE()
	{
		_atexit_m(&adlm);
	}

	internal static unsafe void RegisterExitHandlerAF()
	{
		_atexit_m(&adlp);
	}

	internal static unsafe void RegisterExitHandlerAG()
	{
		_atexit_m(&adlr);
	}

	internal static unsafe void RegisterExitHandlerAH()
	{
		_atexit_m(&adlt);
	}

	internal static void NoOpInitHookF()
	{
	}

	internal static unsafe void RegisterExitHandlerAI()
	{
		_atexit_m(&adly);
	}

	/// <summary>
	/// Reads the first word of the holder as an interface pointer. No reference count is touched,
	/// so the result is valid only while the holder keeps it. GetAssetFolder, GetLogger and
	/// GetAssetStore do the same.
	/// </summary>
	internal static unsafe CalviNix.IProgressPresenter* GetProgressPresenter(boost.iw* pointer)
	{
		return *(CalviNix.IProgressPresenter**)pointer;
	}

	internal static unsafe CalviNix.IAssetFolder* GetAssetFolder(boost.kr* pointer)
	{
		return *(CalviNix.IAssetFolder**)pointer;
	}

	internal static unsafe CalviNix.ILogger* GetLogger(boost.iy* pointer)
	{
		return *(CalviNix.ILogger**)pointer;
	}

	internal static unsafe CalviNix.IAssetStore* GetAssetStore(boost.ku* pointer)
	{
		return *(CalviNix.IAssetStore**)pointer;
	}

	internal static unsafe void ReleaseOeEntries(std.oe* entries)
	{
		adms(entries);
	}

	/// <summary>
	/// Entries are 16 bytes apart: the base address comes from the first word, and _Pos &lt;&lt; 4
	/// is added to it. For example, _Pos = 3 gives base + 48. There is no bounds check, so _Pos
	/// must be below the entry count.
	/// </summary>
	internal static unsafe boost.kr* GetOeEntryAt(std.oe* entries, ulong _Pos)
	{
		return (boost.kr*)(*(byte**)entries + (_Pos << 4));
	}

	internal static unsafe CalviNix.IAssetFolderMutable* GetAssetFolderMutable(boost.kv* pointer)
	{
		return *(CalviNix.IAssetFolderMutable**)pointer;
	}

	/// <summary>
	/// Reads the provider pointer from the holder's first word without changing any count.
	/// </summary>
	internal static unsafe CalviNix.IOutputStoreProvider* GetOutputStoreProvider(boost.asq* pointer)
	{
		return *(CalviNix.IOutputStoreProvider**)pointer;
	}

	internal static unsafe void NoOpIwPointers(boost.iw*** pointers)
	{
	}

	internal static unsafe void NoOpIyPointers(boost.iy*** pointers)
	{
	}

	internal static unsafe void NoOpUe(std.OpaqueBlock32_63* value)
	{
	}

	/// <summary>
	/// count is ignored. The block is freed by delete whatever length it had.
	/// </summary>
	internal static unsafe void DeallocateKr(std.qz* allocator, boost.kr* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns _Left when *_Left &gt;= *_Right and _Right otherwise. That is the pointer to the
	/// larger value, and _Left wins ties.
	/// </summary>
	internal static unsafe long* MaxLongPointerAlt(long* _Left, long* _Right)
	{
		return *_Left >= *_Right ? _Left : _Right;
	}
}
