/*
 * Helpers for raw pointers that stand in for iterators, containers and allocators, working on
 * unmanaged memory. Each iterator keeps an address in its first 8 bytes: Advance and Retreat
 * functions move that address by a fixed element stride, Distance functions turn an address gap
 * back into a count with a right shift, and Load functions read it out as a typed pointer. Rotate,
 * Copy and Move wrappers pass to Core routines zeros or a default tag value whose type alone picks
 * the overload. Release and Free functions run the matching Destroy routine before delete, and the
 * edit-entry constructors free their target if copy construction throws. Most other methods return
 * their argument, null or a constant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

partial class Module1
{
	/// <summary>
	/// Only the first byte is cleared, through an sbyte view, whatever the size of FlagB. The same
	/// pointer is returned so the call can be chained.
	/// </summary>
	internal unsafe static boost.detail.FlagB* ZeroBoostXj(boost.detail.FlagB* flag)
	{
		*(sbyte*)flag = 0;
		return flag;
	}

	/// <summary>
	/// Moves the stored address back by _Off elements of 8 bytes: an address of 256 with _Off 3
	/// becomes 256 - 24 = 232. A negative _Off moves it forward, and nothing checks the result
	/// against any range.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_48* RetreatStdFo(std.OpaqueBlock8_48* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + _Off * -8L;
		return iterator;
	}

	/// <summary>
	/// This uses the same backward step with a 16-byte stride, so _Off 3 moves the address back by
	/// 48 bytes.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_17* RetreatStdFp(std.OpaqueBlock8_17* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + _Off * -16L;
		return iterator;
	}

	/// <summary>
	/// This has the same 8-byte backward stride as RetreatStdFo, but for a different iterator type.
	/// AdvanceFq8 undoes it.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_49* RetreatStdFq(std.OpaqueBlock8_49* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + _Off * -8L;
		return iterator;
	}

	/// <summary>
	/// Neither pointer is read or written, so target keeps whatever it held before the call.
	/// </summary>
	internal unsafe static void CopyNothingStdDa(std.da* target, std.da* source)
	{
	}

	internal unsafe static pstsdk.BREF_INFO* PassBrefInfo(pstsdk.BREF_INFO* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A null argument does nothing. DestroyNodeImpl runs before delete so it still sees live memory;
	/// reversing the two would hand freed memory to DestroyNodeImpl.
	/// </summary>
	internal unsafe static void FreeNodeImpl(pstsdk.node_impl* x)
	{
		if (x != null)
		{
			DestroyNodeImpl(x);
			delete(x);
		}
	}

	/// <summary>
	/// Only the iterator's type picks this overload. The tag pointer is handed back unchanged, and
	/// the iterator is not touched.
	/// </summary>
	internal unsafe static std.random_access_iterator_tag* IterTagFromEx(std.random_access_iterator_tag* tag, std.OpaqueBlock8_45* iterator)
	{
		return tag;
	}

	/// <summary>
	/// The tag value goes no further than this method, because only its type decides that this
	/// overload is chosen.
	/// </summary>
	internal unsafe static void RotateHpRange(std.hp* _First, std.hp* _Mid, std.hp* _Last, std.random_access_iterator_tag tag)
	{
		// Passes 0 for both trailing arguments of RotateHpRangeCore.
		RotateHpRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// Adds _Off × 16 bytes to the stored address, so _Off 2 turns 256 into 288. DistanceEx divides
	/// by 16 again to turn an address gap back into an element count.
	/// </summary>
	internal unsafe static void AdvanceEx16(std.OpaqueBlock8_45* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromEy(std.random_access_iterator_tag* tag, std.OpaqueBlock8_22* iterator)
	{
		return tag;
	}

	/// <summary>
	/// This follows the same forwarding pattern as RotateHpRange, with zeros as the two trailing
	/// arguments of RotateGjRangeCore.
	/// </summary>
	internal unsafe static void RotateGjRange(boost.ArgRef* _First, boost.ArgRef* _Mid, boost.ArgRef* _Last, std.random_access_iterator_tag tag)
	{
		RotateGjRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This uses a 16-byte stride like AdvanceEx16, and DistanceEy's shift by 4 is its inverse.
	/// </summary>
	internal unsafe static void AdvanceEy16(std.OpaqueBlock8_22* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromEz(std.random_access_iterator_tag* tag, std.OpaqueBlock8_44* iterator)
	{
		return tag;
	}

	/// <summary>
	/// This is forwarded to RotateMlRangeCore in the same way as the other Rotate wrappers.
	/// </summary>
	internal unsafe static void RotateMlRange(std.ml* _First, std.ml* _Mid, std.ml* _Last, std.random_access_iterator_tag tag)
	{
		RotateMlRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This uses a 32-byte stride, so _Off 2 adds 64 bytes. DistanceEz shifts by 5 to recover the
	/// count of 2.
	/// </summary>
	internal unsafe static void AdvanceEz32(std.OpaqueBlock8_44* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 32L;
	}

	internal unsafe static pstsdk.NBTLEAFENTRY_INFO* PassNbtLeafEntry(pstsdk.NBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.BBTLEAFENTRY_INFO* PassBbtLeafEntry(pstsdk.BBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.SLENTRY_INFO* PassSlEntry(pstsdk.SLENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.WideBlock* PassWw(pstsdk.WideBlock* t)
	{
		return t;
	}

	/// <summary>
	/// abev runs only when pe is non-null, and it receives pe first and then ppx and py. A null pe
	/// makes the whole call do nothing.
	/// </summary>
	internal unsafe static void DisposeIfNotNullVx(boost.vx* ppx, pstsdk.WideBlock* py, boost.IteratorState* pe)
	{
		if (pe != null)
		{
			abev(pe, ppx, py);
		}
	}

	internal unsafe static std.BucketStorage* PassZa(std.BucketStorage* t)
	{
		return t;
	}

	internal unsafe static boost.vx* PassVx(boost.vx* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The pair memory is viewed as std.abd so that abex can fill it from the two values. The same
	/// pair pointer is returned for chaining.
	/// </summary>
	internal unsafe static std.abb* InitVxRangePair(std.abb* pair, boost.vx* _Val1, boost.vx* _Val2)
	{
		abex((std.abd*)pair, _Val1, _Val2);
		return pair;
	}

	internal unsafe static boost.vx* PassVxSecond(boost.vx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.WideChunk* PassWx(pstsdk.WideChunk* t)
	{
		return t;
	}

	/// <summary>
	/// This has the same null guard as DisposeIfNotNullVx, but it forwards pe, ppx and py to abfa.
	/// </summary>
	internal unsafe static void DisposeIfNotNullVwAbl(boost.vw* ppx, pstsdk.WideChunk* py, boost.RangeState* pe)
	{
		if (pe != null)
		{
			abfa(pe, ppx, py);
		}
	}

	internal unsafe static std.ChainStorage* PassZc(std.ChainStorage* t)
	{
		return t;
	}

	internal unsafe static boost.vw* PassVw(boost.vw* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The pair is viewed as std.abe and filled by abfc, and then the original pointer is returned.
	/// </summary>
	internal unsafe static std.abc* InitVwRangePair(std.abc* pair, boost.vw* _Val1, boost.vw* _Val2)
	{
		abfc((std.abe*)pair, _Val1, _Val2);
		return pair;
	}

	internal unsafe static boost.vw* PassVwSecond(boost.vw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* CopyBytesToDest(std.OpaqueBlock8_53 _First, std.OpaqueBlock8_53 _Last, byte* _Dest, std.og* _Al)
	{
		// The tag is an empty default value, and only its type selects the CopyBytesToDestCore overload.
		return CopyBytesToDestCore(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// This follows the byte-range version of the Rotate pattern, with zeros passed for
	/// RotateByteRangeCore's trailing arguments.
	/// </summary>
	internal unsafe static void RotateByteRange(byte* _First, byte* _Mid, byte* _Last, std.random_access_iterator_tag tag)
	{
		RotateByteRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// The stride is 1 because the elements are bytes, so _Off 5 adds exactly 5 to the address held
	/// in *_Where.
	/// </summary>
	internal unsafe static void AdvanceBytePtr(byte** _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off;
	}

	/// <summary>
	/// A null argument does nothing. DestroyHeapImpl must run before delete for the same reason as in
	/// FreeNodeImpl.
	/// </summary>
	internal unsafe static void FreeHeapImpl(pstsdk.heap_impl* x)
	{
		if (x != null)
		{
			DestroyHeapImpl(x);
			delete(x);
		}
	}

	internal unsafe static ushort* PassUshortPtr(ushort* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.disk.prop_entry* PassPropEntry(pstsdk.disk.prop_entry* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.disk.prop_entry* PassPropEntrySecond(pstsdk.disk.prop_entry* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// abft is called only for a non-null pe, with pe first and then ppx and py.
	/// </summary>
	internal unsafe static void DisposeIfNotNullWm(boost.wm* ppx, pstsdk.NodeList* py, boost.ArgumentBox* pe)
	{
		if (pe != null)
		{
			abft(pe, ppx, py);
		}
	}

	/// <summary>
	/// This has the same guard as the other DisposeIfNotNull helpers and forwards to abfv.
	/// </summary>
	internal unsafe static void DisposeIfNotNullWl(boost.wl* ppx, pstsdk.NodeGroup* py, boost.CallbackSlot* pe)
	{
		if (pe != null)
		{
			abfv(pe, ppx, py);
		}
	}

	/// <summary>
	/// The pointer is returned as it came in, so no conversion of source happens here.
	/// </summary>
	internal unsafe static boost.detail.sp_any_pointer* ReinterpretAnyPointerJw(boost.detail.sp_any_pointer* pointer, boost.jw* source)
	{
		return pointer;
	}

	internal unsafe static boost.detail.sp_any_pointer* ReinterpretAnyPointerTable(boost.detail.sp_any_pointer* pointer, pstsdk.table* source)
	{
		return pointer;
	}

	internal unsafe static void ReleaseByteAlloc(std.og* _Alval, byte* _Pdest)
	{
	}

	/// <summary>
	/// A null destination returns without copying or freeing. If CopyConstructEditEntry throws, constructed is still
	/// false, so the finally block releases the storage at _Pdest before the exception leaves.
	/// </summary>
	internal unsafe static void ConstructEditEntryCopy(std.AllocatorRefD* _Alval, pstsdk.editable_file.edit_entry_struct* _Pdest, pstsdk.editable_file.edit_entry_struct* _Src)
	{
		// memory and entry both hold _Pdest before the try block, so the finally block can still
		// pass both to delete after a throw.
		void* memory = _Pdest;
		pstsdk.editable_file.edit_entry_struct* entry = _Pdest;
		bool constructed = false;
		try
		{
			// Setting constructed here makes the finally block skip delete, so a null destination
			// is never handed to delete.
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			CopyConstructEditEntry(_Pdest, _Src);
			// This is set only after CopyConstructEditEntry returns, so the finally block frees memory on the
			// exception path alone.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				// delete receives the typed pointer and the untyped one, and both carry the same
				// address.
				delete(entry, memory);
			}
		}
	}

	/// <summary>
	/// Forwards to CopyConstructKv with the destination first, and _Alval is not passed on.
	/// </summary>
	internal unsafe static void ConstructKvCopy(std.qx* _Alval, boost.kv* _Pdest, boost.kv* _Src)
	{
		CopyConstructKv(_Pdest, _Src);
	}

	/// <summary>
	/// The returned tag is an empty default value. Callers use only its type to choose a Core
	/// overload, and neither argument changes it.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagUint(std.OpaqueBlock8_01* iterator, uint** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagLj(std.SegmentIterator* iterator, std.SegmentValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.SegmentValue* PassLj(std.SegmentValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagGv(std.BlockIterator* iterator, boost.BlockValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagLo(std.BucketIterator* iterator, std.BucketValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.BucketValue* PassLo(std.BucketValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagGx(std.dt* iterator, boost.NodeValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagTj(std.IndexIterator* iterator, std.ListValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.ListValue* PassTj(std.ListValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagTl(std.EntryIterator* iterator, std.EntryValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Returns 8180 for every block, so the result never varies with the block's contents.
	/// </summary>
	internal unsafe static ulong DataBlockCapacity(pstsdk.data_block* block)
	{
		return 8180uL;
	}

	/// <summary>
	/// The result is null for any argument, including a non-null one.
	/// </summary>
	internal unsafe static std.SegmentValue* NullLj(std.SegmentValue* value)
	{
		return null;
	}

	internal unsafe static boost.BlockValue* NullGv(boost.BlockValue* value)
	{
		return null;
	}

	internal unsafe static std.BucketValue* NullLo(std.BucketValue* value)
	{
		return null;
	}

	internal unsafe static boost.NodeValue* NullGx(boost.NodeValue* value)
	{
		return null;
	}

	internal unsafe static std.MapValue* NullUm(std.MapValue* value)
	{
		return null;
	}

	internal unsafe static std.StorageRef* NullUp(std.StorageRef* value)
	{
		return null;
	}

	internal unsafe static std.EntryValue* NullTl(std.EntryValue* value)
	{
		return null;
	}

	internal unsafe static std.ValueType* NullXe(std.ValueType* value)
	{
		return null;
	}

	internal unsafe static std.StringValue* NullXh(std.StringValue* value)
	{
		return null;
	}

	internal unsafe static boost.TrieValue* PassJg(boost.TrieValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.EntryValue* PassTlSecond(std.EntryValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ListValue* NullTj(std.ListValue* value)
	{
		return null;
	}

	internal unsafe static std.MapValue* CopyUmRange(std.FlatIterator _First, std.FlatIterator _Last, std.MapValue* _Dest, std.MapAllocatorBase* _Al)
	{
		// The tag carries no data and only its type picks the CopyUmRangeCore overload.
		return CopyUmRangeCore(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static pstsdk.NodeRecord** PassNodePtrPtr(pstsdk.NodeRecord** _Arg)
	{
		return _Arg;
	}

	internal static void NoOpInit()
	{
	}

	/// <summary>
	/// This uses the same default-tag dispatch as CopyUmRange. The destination pointer returned is
	/// whatever CopyZbRangeCore returns.
	/// </summary>
	internal unsafe static std.BucketEntryRef* CopyZbRange(std.fc _First, std.fc _Last, std.BucketEntryRef* _Dest, std.abr* _Al)
	{
		return CopyZbRangeCore(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static std.BucketEntryRef* PassZb(std.BucketEntryRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.BucketEntryRef* PassZbSecond(std.BucketEntryRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagZb(std.BucketEntryRef* first, std.BucketEntryRef* second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static void NoOpCleanup()
	{
	}

	/// <summary>
	/// This follows the default-tag forwarding of CopyZbRange, applied to ChainEntryRef ranges.
	/// </summary>
	internal unsafe static std.ChainEntryRef* CopyZdRange(std.fd _First, std.fd _Last, std.ChainEntryRef* _Dest, std.abu* _Al)
	{
		return CopyZdRangeCore(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static std.ChainEntryRef* PassZd(std.ChainEntryRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ChainEntryRef* PassZdSecond(std.ChainEntryRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagZd(std.ChainEntryRef* first, std.ChainEntryRef* second)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static pstsdk.WideBlock** PassWwPtrPtr(pstsdk.WideBlock** _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.WideChunk** PassWxPtrPtr(pstsdk.WideChunk** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ResultIterator* PassXc(std.ResultIterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Every pair of allocators compares equal, null ones included, so code that branches on
	/// allocator equality always takes the equal path.
	/// </summary>
	internal unsafe static bool AllocatorsEqualAbr(std.abr* left, std.abr* right)
	{
		return true;
	}

	internal unsafe static void DestroyZbRange(std.BucketEntryRef* _First, std.BucketEntryRef* _Last, std.abr* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static bool AllocatorsEqualAbu(std.abu* left, std.abu* right)
	{
		return true;
	}

	internal unsafe static void DestroyZdRange(std.ChainEntryRef* _First, std.ChainEntryRef* _Last, std.abu* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static std.BucketEntryRef* MoveZbRange(std.BucketEntryRef* _First, std.BucketEntryRef* _Last, std.BucketEntryRef* _Dest, std.abr* _Al)
	{
		// MoveZbRangeCore receives 0 and a default tag, and only the tag's type matters.
		return MoveZbRangeCore(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// This mirrors MoveZbRange, passing 0 and a default tag to MoveZdRangeCore.
	/// </summary>
	internal unsafe static std.ChainEntryRef* MoveZdRange(std.ChainEntryRef* _First, std.ChainEntryRef* _Last, std.ChainEntryRef* _Dest, std.abu* _Al)
	{
		return MoveZdRangeCore(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal unsafe static pstsdk.BREF_INFO* PassBrefInfoSecond(pstsdk.BREF_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ReleaseBbtUpdateAction(pstsdk.bbt_update_action* _Ptr)
	{
	}

	internal unsafe static void ReleaseNbtUpdateAction(pstsdk.nbt_update_action* _Ptr)
	{
	}

	internal unsafe static ushort* PassUshortPtrSecond(ushort* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.disk.prop_entry* PassPropEntryThird(pstsdk.disk.prop_entry* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DisposeZbPtr(std.BucketEntryRef* _Ptr)
	{
	}

	internal unsafe static void DisposeZdPtr(std.ChainEntryRef* _Ptr)
	{
	}

	/// <summary>
	/// DestroyNodeImpl always runs on node. Memory is freed only when bit 0 of flags is set, so flags 0 keeps
	/// the storage and flags 1 releases it. The same address is returned either way, and after a
	/// free it must not be dereferenced.
	/// </summary>
	internal unsafe static void* ReleaseNodeImpl(pstsdk.node_impl* node, uint flags)
	{
		DestroyNodeImpl(node);
		if ((flags & 1U) != 0U)
		{
			delete(node);
		}
		return node;
	}

	/// <summary>
	/// DestroyHeapImpl always runs on heap. Memory is freed only when bit 0 of flags is set. The returned
	/// address is the same in both cases and must not be dereferenced once freed.
	/// </summary>
	internal unsafe static void* ReleaseHeapImpl(pstsdk.heap_impl* heap, uint flags)
	{
		DestroyHeapImpl(heap);
		if ((flags & 1U) != 0U)
		{
			delete(heap);
		}
		return heap;
	}

	/// <summary>
	/// Both pointers are viewed as std.ValueVm so that aazj can copy source into target. Returning
	/// target lets assignments chain, as in a = b = c.
	/// </summary>
	internal unsafe static std.NodeVm* AssignVm(std.NodeVm* target, std.NodeVm* source)
	{
		aazj((std.ValueVm*)target, (std.ValueVm*)source);
		return target;
	}

	/// <summary>
	/// This follows the AssignVm pattern, with std.ElementValue views and aazk doing the copy.
	/// </summary>
	internal unsafe static std.ElementNode* AssignVn(std.ElementNode* target, std.ElementNode* source)
	{
		aazk((std.ElementValue*)target, (std.ElementValue*)source);
		return target;
	}

	internal unsafe static void DeallocateBytes(std.og* allocator, byte* _Ptr)
	{
	}

	/// <summary>
	/// Reads the address from the iterator's first 8 bytes as an hp pointer. After AdvanceEx16 with
	/// _Off 1, it yields an address 16 bytes further on.
	/// </summary>
	internal unsafe static std.hp* LoadHpFromEx(std.OpaqueBlock8_45* iterator)
	{
		return *(std.hp**)iterator;
	}

	internal unsafe static boost.ArgRef* LoadGjFromEy(std.OpaqueBlock8_22* iterator)
	{
		return *(boost.ArgRef**)iterator;
	}

	internal unsafe static std.ml* LoadMlFromEz(std.OpaqueBlock8_44* iterator)
	{
		return *(std.ml**)iterator;
	}

	/// <summary>
	/// This has the same rules as ConstructEditEntryCopy. A null _Ptr is a no-op, and a throwing
	/// CopyConstructEditEntry leads to the storage being released in finally.
	/// </summary>
	internal unsafe static void ConstructEditEntryCopyAlt(std.AllocatorRefD* allocator, pstsdk.editable_file.edit_entry_struct* _Ptr, pstsdk.editable_file.edit_entry_struct* _Val)
	{
		void* memory = _Ptr;
		pstsdk.editable_file.edit_entry_struct* entry = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			CopyConstructEditEntry(_Ptr, _Val);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(entry, memory);
			}
		}
	}

	internal unsafe static void NoOpTnJg(std.ListHandle* list, boost.TrieValue* first, boost.TrieValue* last)
	{
	}

	/// <summary>
	/// As in ConstructKvCopy, the allocator is not passed on. Only the destination and source reach
	/// CopyConstructKv.
	/// </summary>
	internal unsafe static void ConstructKvCopyAlt(std.qx* allocator, boost.kv* _Ptr, boost.kv* _Val)
	{
		CopyConstructKv(_Ptr, _Val);
	}

	/// <summary>
	/// Storage goes first and the value second into zwe, and nothing is returned.
	/// </summary>
	internal unsafe static void AssignZaZb(std.BucketStorage* storage, std.BucketEntryRef* _Val)
	{
		zwe(storage, _Val);
	}

	internal unsafe static void AssignZcZd(std.ChainStorage* storage, std.ChainEntryRef* _Val)
	{
		zwm(storage, _Val);
	}

	internal unsafe static void ReleaseGu(pstsdk.GridRow* row)
	{
	}

	internal unsafe static void ReleaseGw(pstsdk.GridCell* cell)
	{
	}

	/// <summary>
	/// Returns null for every type_info, whether or not it describes a type this deleter is linked
	/// to.
	/// </summary>
	internal unsafe static void* NullTypeInfoAeu(boost.detail.aeu* deleter, type_info* type)
	{
		return null;
	}

	internal unsafe static void* NullAeu(boost.detail.aeu* deleter)
	{
		return null;
	}

	internal unsafe static void* NullTypeInfoAev(boost.detail.aev* deleter, type_info* type)
	{
		return null;
	}

	internal unsafe static void* NullAev(boost.detail.aev* deleter)
	{
		return null;
	}

	internal unsafe static void* NullTypeInfoAfi(boost.detail.afi* deleter, type_info* type)
	{
		return null;
	}

	internal unsafe static void* NullAfi(boost.detail.afi* deleter)
	{
		return null;
	}

	internal unsafe static boost.detail.abn* ZeroBoostAbn(boost.detail.abn* flag)
	{
		*(sbyte*)flag = 0;
		return flag;
	}

	internal unsafe static boost.detail.abo* ZeroBoostAbo(boost.detail.abo* flag)
	{
		*(sbyte*)flag = 0;
		return flag;
	}

	/// <summary>
	/// Takes the base address from the vector's first 8 bytes and adds _Pos × 8: with base 1000 and
	/// _Pos 3 the result is 1024. Nothing compares _Pos to a size, and a huge _Pos lets the ulong
	/// product wrap.
	/// </summary>
	internal unsafe static std.ValueCursor* OffsetAfjToAcs(std.afj* vector, ulong _Pos)
	{
		return (std.ValueCursor*)(*(byte**)vector + _Pos * 8uL);
	}

	/// <summary>
	/// This uses the same base-plus-offset arithmetic with an 8-byte element size, and returns an
	/// afp pointer.
	/// </summary>
	internal unsafe static std.afp* OffsetAfoToAfp(std.afo* vector, ulong _Pos)
	{
		return (std.afp*)(*(byte**)vector + _Pos * 8uL);
	}

	internal unsafe static void NoOpAfs(std.afs* value)
	{
	}

	internal unsafe static void NoOpAft(std.aft* value)
	{
	}

	internal unsafe static void NoOpAfjRange(std.afj* vector, std.ValueCursor* _First, std.ValueCursor* _Last)
	{
	}

	/// <summary>
	/// delete receives only _Ptr, and count has no effect on what is released.
	/// </summary>
	internal unsafe static void DeallocateAcs(std.ElementAllocator* allocator, std.ValueCursor* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	internal unsafe static void NoOpAfoRange(std.afo* vector, std.afp* _First, std.afp* _Last)
	{
	}

	internal unsafe static void DeallocateAfp(std.afw* allocator, std.afp* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFg(std.random_access_iterator_tag* tag, std.OpaqueBlock8_42* iterator)
	{
		return tag;
	}

	/// <summary>
	/// This follows the same Rotate forwarding, with zeros for RotateLjRangeCore's trailing
	/// arguments.
	/// </summary>
	internal unsafe static void RotateLjRange(std.SegmentValue* _First, std.SegmentValue* _Mid, std.SegmentValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateLjRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This uses a 24-byte stride, so _Off 2 moves the address forward by 48.
	/// </summary>
	internal unsafe static void AdvanceFg24(std.OpaqueBlock8_42* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 24L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFh(std.random_access_iterator_tag* tag, std.OpaqueBlock8_14* iterator)
	{
		return tag;
	}

	internal unsafe static void RotateGvRange(boost.BlockValue* _First, boost.BlockValue* _Mid, boost.BlockValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateGvRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This uses a 16-byte stride for the OpaqueBlock8_14 iterators, and LoadGvFromFh reads the
	/// result back out.
	/// </summary>
	internal unsafe static void AdvanceFh16(std.OpaqueBlock8_14* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFi(std.random_access_iterator_tag* tag, std.OpaqueBlock8_41* iterator)
	{
		return tag;
	}

	internal unsafe static void RotateLoRange(std.BucketValue* _First, std.BucketValue* _Mid, std.BucketValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateLoRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This uses a 24-byte stride, the same as AdvanceFg24, and LoadLoFromFi returns the address it
	/// leaves.
	/// </summary>
	internal unsafe static void AdvanceFi24(std.OpaqueBlock8_41* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 24L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFj(std.random_access_iterator_tag* tag, std.OpaqueBlock8_13* iterator)
	{
		return tag;
	}

	internal unsafe static void RotateGxRange(boost.NodeValue* _First, boost.NodeValue* _Mid, boost.NodeValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateGxRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This uses a 16-byte stride, and LoadGxFromFj reads the position it produces.
	/// </summary>
	internal unsafe static void AdvanceFj16(std.OpaqueBlock8_13* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	/// <summary>
	/// The result is null for any value passed.
	/// </summary>
	internal unsafe static long* NullLongHp(std.hp* value)
	{
		return null;
	}

	/// <summary>
	/// The arithmetic is the same as AdvanceEx16. The tag affects only overload choice, not the
	/// distance moved.
	/// </summary>
	internal unsafe static void AdvanceEx16Tagged(std.OpaqueBlock8_45* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	internal unsafe static long* NullLongGj(boost.ArgRef* value)
	{
		return null;
	}

	/// <summary>
	/// This matches AdvanceEy16 with an added tag parameter that plays no part in the arithmetic.
	/// </summary>
	internal unsafe static void AdvanceEy16Tagged(std.OpaqueBlock8_22* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	internal unsafe static long* NullLongMl(std.ml* value)
	{
		return null;
	}

	/// <summary>
	/// This matches AdvanceEz32, moving 32 bytes per element whatever the tag.
	/// </summary>
	internal unsafe static void AdvanceEz32Tagged(std.OpaqueBlock8_44* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where = *(long*)_Where + _Off * 32L;
	}

	internal unsafe static pstsdk.NBTLEAFENTRY_INFO* PassNbtLeafEntrySecond(pstsdk.NBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.BBTLEAFENTRY_INFO* PassBbtLeafEntrySecond(pstsdk.BBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagBytePtr(std.OpaqueBlock8_53* iterator, byte** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static long* NullBytePtr(byte* value)
	{
		return null;
	}

	/// <summary>
	/// This uses the byte stride of AdvanceBytePtr, and the tag has no effect on the offset.
	/// </summary>
	internal unsafe static void AdvanceBytePtrTagged(byte** _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where = *(long*)_Where + _Off;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFo(std.random_access_iterator_tag* tag, std.OpaqueBlock8_48* iterator)
	{
		return tag;
	}

	internal unsafe static void RotateTjRange(std.ListValue* _First, std.ListValue* _Mid, std.ListValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateTjRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This is the forward counterpart of RetreatStdFo. Advancing and then retreating by the same
	/// _Off restores the address, as in 256 + 24 - 24 = 256.
	/// </summary>
	internal unsafe static void AdvanceFo8(std.OpaqueBlock8_48* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 8L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFp(std.random_access_iterator_tag* tag, std.OpaqueBlock8_17* iterator)
	{
		return tag;
	}

	internal unsafe static void RotateJgRange(boost.TrieValue* _First, boost.TrieValue* _Mid, boost.TrieValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateJgRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This undoes RetreatStdFp with a matching 16-byte stride.
	/// </summary>
	internal unsafe static void AdvanceFp16(std.OpaqueBlock8_17* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}

	internal unsafe static std.random_access_iterator_tag* IterTagFromFq(std.random_access_iterator_tag* tag, std.OpaqueBlock8_49* iterator)
	{
		return tag;
	}

	internal unsafe static void RotateTlRange(std.EntryValue* _First, std.EntryValue* _Mid, std.EntryValue* _Last, std.random_access_iterator_tag tag)
	{
		RotateTlRangeCore(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// This undoes RetreatStdFq with a matching 8-byte stride.
	/// </summary>
	internal unsafe static void AdvanceFq8(std.OpaqueBlock8_49* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 8L;
	}

	/// <summary>
	/// The pointer comes back unchanged whatever source holds.
	/// </summary>
	internal unsafe static boost.detail.sp_any_pointer* ReinterpretAnyPointerWn(boost.detail.sp_any_pointer* pointer, boost.NodeRef* source)
	{
		return pointer;
	}

	internal unsafe static boost.detail.sp_any_pointer* ReinterpretAnyPointerNode(boost.detail.sp_any_pointer* pointer, pstsdk.NodeRecord* source)
	{
		return pointer;
	}

	internal unsafe static std.StorageRef* PassUp(std.StorageRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.editable_file.edit_entry_struct* PassEditEntry(pstsdk.editable_file.edit_entry_struct* _Arg)
	{
		return _Arg;
	}

	internal unsafe static boost.kv* PassKv(boost.kv* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ReleaseUintOi(std.oi* _Alval, uint* _Pdest)
	{
	}

	internal unsafe static boost.TrieValue* PassJgSecond(boost.TrieValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagUm(std.FlatIterator* iterator, std.MapValue** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagZbPtr(std.fc* iterator, std.BucketEntryRef** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.BucketEntryRef* PassZbThird(std.BucketEntryRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag DefaultIterTagZdPtr(std.fd* iterator, std.ChainEntryRef** pointer)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static std.ChainEntryRef* PassZdThird(std.ChainEntryRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.BucketEntryRef* NullZb(std.BucketEntryRef* value)
	{
		return null;
	}

	internal unsafe static std.ChainEntryRef* NullZd(std.ChainEntryRef* value)
	{
		return null;
	}

	internal unsafe static void ReleaseBytePtr(byte* _Ptr)
	{
	}

	/// <summary>
	/// A null _Ptr returns at once. If CopyConstructEditEntry throws, the storage at _Ptr is released before the
	/// exception propagates.
	/// </summary>
	internal unsafe static void AssignEditEntry(pstsdk.editable_file.edit_entry_struct* _Ptr, pstsdk.editable_file.edit_entry_struct* _Val)
	{
		void* memory = _Ptr;
		pstsdk.editable_file.edit_entry_struct* entry = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			CopyConstructEditEntry(_Ptr, _Val);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(entry, memory);
			}
		}
	}

	internal unsafe static pstsdk.BBTLEAFENTRY_INFO* PassBbtLeafEntryThird(pstsdk.BBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static pstsdk.NBTLEAFENTRY_INFO* PassNbtLeafEntryThird(pstsdk.NBTLEAFENTRY_INFO* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void NoOpAcsRange(std.ValueCursor* _First, std.ValueCursor* _Last, std.ElementAllocator* _Al)
	{
	}

	internal unsafe static void NoOpAfpRange(std.afp* _First, std.afp* _Last, std.afw* _Al)
	{
	}

	internal unsafe static void ReleaseUintOiAlt(std.oi* allocator, uint* _Ptr)
	{
	}

	/// <summary>
	/// Subtracts the two stored addresses and shifts right by 4 to divide by 16, so 352 - 256 = 96
	/// gives 6. The arithmetic shift rounds toward negative infinity, so -8 gives -1; the result is
	/// exact only for element-aligned addresses.
	/// </summary>
	internal unsafe static long DistanceEx(std.OpaqueBlock8_45* iterator, std.bj* _Right)
	{
		return (*(long*)iterator - *(long*)_Right) >> 4;
	}

	/// <summary>
	/// This uses the same 16-byte division as DistanceEx. _Right's first 8 bytes are read as its
	/// address.
	/// </summary>
	internal unsafe static long DistanceEy(std.OpaqueBlock8_22* iterator, std.bk* _Right)
	{
		return (*(long*)iterator - *(long*)_Right) >> 4;
	}

	/// <summary>
	/// A shift by 5 divides by 32, so 320 - 256 = 64 gives 2 elements, which matches the stride of
	/// AdvanceEz32.
	/// </summary>
	internal unsafe static long DistanceEz(std.OpaqueBlock8_44* iterator, std.bl* _Right)
	{
		return (*(long*)iterator - *(long*)_Right) >> 5;
	}

	internal unsafe static std.SegmentValue* LoadLjFromFg(std.OpaqueBlock8_42* iterator)
	{
		return *(std.SegmentValue**)iterator;
	}

	internal unsafe static boost.BlockValue* LoadGvFromFh(std.OpaqueBlock8_14* iterator)
	{
		return *(boost.BlockValue**)iterator;
	}

	internal unsafe static std.BucketValue* LoadLoFromFi(std.OpaqueBlock8_41* iterator)
	{
		return *(std.BucketValue**)iterator;
	}

	internal unsafe static boost.NodeValue* LoadGxFromFj(std.OpaqueBlock8_13* iterator)
	{
		return *(boost.NodeValue**)iterator;
	}

	/// <summary>
	/// The address stored by AdvanceFo8 or RetreatStdFo is read back as a ListValue pointer.
	/// </summary>
	internal unsafe static std.ListValue* LoadTjFromFo(std.OpaqueBlock8_48* iterator)
	{
		return *(std.ListValue**)iterator;
	}

	internal unsafe static boost.TrieValue* LoadJgFromFp(std.OpaqueBlock8_17* iterator)
	{
		return *(boost.TrieValue**)iterator;
	}

	internal unsafe static std.EntryValue* LoadTlFromFq(std.OpaqueBlock8_49* iterator)
	{
		return *(std.EntryValue**)iterator;
	}

	internal unsafe static void ReleaseWw(pstsdk.WideBlock* block)
	{
	}

	internal unsafe static void ReleaseWx(pstsdk.WideChunk* chunk)
	{
	}

	/// <summary>
	/// Only the first 8 bytes are copied, so the iterator takes the address the container keeps
	/// there and all other bytes stay as they were.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_46* CopyAfjToFz(std.afj* source, std.OpaqueBlock8_46* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal unsafe static std.OpaqueBlock8_15* CopyAfkToFy(std.afk* source, std.OpaqueBlock8_15* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal unsafe static std.OpaqueBlock8_16* CopyAfmToGa(std.afm* source, std.OpaqueBlock8_16* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal unsafe static std.OpaqueBlock8_47* CopyAfoToGb(std.afo* source, std.OpaqueBlock8_47* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// This follows the CopyAfjToFz pattern, after which LoadAggFromAgh and AdvanceAgh16 work on
	/// the copied address.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_37* CopyAgfToAgh(std.agf* source, std.OpaqueBlock8_37* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal unsafe static std.OpaqueBlock8_38* CopyAgiToAgk(std.agi* source, std.OpaqueBlock8_38* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal unsafe static std.agg* LoadAggFromAgh(std.OpaqueBlock8_37* iterator)
	{
		return *(std.agg**)iterator;
	}

	/// <summary>
	/// Moves the address forward by one 16-byte step and returns the same iterator, which suits
	/// chained pre-increment use.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_37* AdvanceAgh16(std.OpaqueBlock8_37* iterator)
	{
		*(long*)iterator = *(long*)iterator + 16L;
		return iterator;
	}

	/// <summary>
	/// Only the first 8 bytes are compared, so two cursors holding the same address count as equal
	/// even if their other bytes differ.
	/// </summary>
	internal unsafe static bool NotEqualAgq(std.NodeCursor* cursor, std.NodeCursor* _Right)
	{
		return *(long*)cursor != *(long*)_Right;
	}

	internal unsafe static void* NullTypeInfoAgr(boost.detail.agr* deleter, type_info* type)
	{
		return null;
	}

	internal unsafe static void* NullAgr(boost.detail.agr* deleter)
	{
		return null;
	}

	internal unsafe static std.agj* LoadAgjFromAgk(std.OpaqueBlock8_38* iterator)
	{
		return *(std.agj**)iterator;
	}

	/// <summary>
	/// This steps by 16 bytes with no offset argument and returns the same iterator for chaining.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_38* AdvanceAgk16(std.OpaqueBlock8_38* iterator)
	{
		*(long*)iterator = *(long*)iterator + 16L;
		return iterator;
	}

	/// <summary>
	/// The inequality test uses the stored addresses alone, like NotEqualAgq.
	/// </summary>
	internal unsafe static bool NotEqualAgs(std.ags* cursor, std.ags* _Right)
	{
		return *(long*)cursor != *(long*)_Right;
	}

	/// <summary>
	/// The shift matches DistanceEx, so both give counts in 16-byte units, and for the same two
	/// addresses they return the same value.
	/// </summary>
	internal unsafe static long DistanceBj(std.bj* iterator, std.bj* _Right)
	{
		return (*(long*)iterator - *(long*)_Right) >> 4;
	}

	internal unsafe static long DistanceBk(std.bk* iterator, std.bk* _Right)
	{
		return (*(long*)iterator - *(long*)_Right) >> 4;
	}

	internal unsafe static long DistanceBl(std.bl* iterator, std.bl* _Right)
	{
		// The 32-byte division is the same as in DistanceEz.
		return (*(long*)iterator - *(long*)_Right) >> 5;
	}

	/// <summary>
	/// This clears only the first byte, like ZeroBoostXj.
	/// </summary>
	internal unsafe static boost.detail.adl* ZeroBoostAdl(boost.detail.adl* flag)
	{
		*(sbyte*)flag = 0;
		return flag;
	}

	internal unsafe static boost.detail.adm* ZeroBoostAdm(boost.detail.adm* flag)
	{
		*(sbyte*)flag = 0;
		return flag;
	}

	internal unsafe static std.fv* CopyAfjToFv(std.afj* source, std.fv* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	/// <summary>
	/// The same constant comes back for every vector, and MaxSizeAfo returns the same number.
	/// </summary>
	internal unsafe static ulong MaxSizeAfj(std.afj* vector)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static void NoOpAfjRangeAlt(std.afj* vector, std.ValueCursor* first, std.ValueCursor* last)
	{
	}

	internal unsafe static std.ElementAllocator* PassAfu(std.ElementAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// target is returned as it is, so this assignment moves no state from source.
	/// </summary>
	internal unsafe static std.ElementAllocator* AssignAfu(std.ElementAllocator* target, std.ElementAllocator* source)
	{
		return target;
	}

	/// <summary>
	/// All the work is done by abqi, which receives the container pointer unchanged.
	/// </summary>
	internal unsafe static void ClearAfk(std.afk* container)
	{
		abqi(container);
	}

	internal unsafe static void ClearAfm(std.afm* container)
	{
		abqp(container);
	}

	internal unsafe static std.fx* CopyAfoToFx(std.afo* source, std.fx* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}

	internal unsafe static ulong MaxSizeAfo(std.afo* vector)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static void NoOpAfoRangeAlt(std.afo* vector, std.afp* first, std.afp* last)
	{
	}

	internal unsafe static std.afw* PassAfw(std.afw* allocator)
	{
		return allocator;
	}

	internal unsafe static std.afw* AssignAfw(std.afw* target, std.afw* source)
	{
		return target;
	}

	internal unsafe static void NoOpAgfRange(std.agf* container, std.agg* first, std.agg* last)
	{
	}

	internal unsafe static void NoOpAgiRange(std.agi* container, std.agj* first, std.agj* last)
	{
	}

	/// <summary>
	/// Stores _Parg as the iterator's address. The _Pvector argument is not recorded, so the
	/// iterator keeps no link to a container.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_15* InitFyFromTr(std.OpaqueBlock8_15* iterator, boost.tr* _Parg, std._Container_base0* _Pvector)
	{
		*(boost.tr**)iterator = _Parg;
		return iterator;
	}

	/// <summary>
	/// Moves the address by _Off × 16 bytes, so _Off 4 adds 64, and returns the iterator for
	/// chaining.
	/// </summary>
	internal unsafe static std.OpaqueBlock8_15* AdvanceFy16(std.OpaqueBlock8_15* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + _Off * 16L;
		return iterator;
	}
}
