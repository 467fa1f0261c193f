/*
 * Provides the low-level pointer operations that the rest of Module1 builds its containers,
 * iterators and shared pointers on. Many helpers treat an iterator, handle or pointer wrapper as a
 * single 8-byte slot, then read, overwrite, compare or offset the address stored there. Others
 * exchange two pointer slots, copy one value into a possibly null destination under a try/finally
 * guard, or return fixed size limits. Some build a node first and then forward it to an insert,
 * lower-bound or uninitialized-copy overload. Many are identity functions, constant answers or
 * empty bodies that change no state. No fields are kept here, so every effect lands in memory the
 * caller passes in, and the caller must keep each pointer valid for the call.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Exchanges the two pst pointers stored at _Left and _Right through a temporary. If both
    /// arguments address the same slot, the value ends up unchanged. Neither argument is checked
    /// for null.
    /// </summary>
    internal static unsafe void SwapPstPointers(pstsdk.pst** _Left, pstsdk.pst** _Right)
    {
        // The left value must be saved first, because the next line overwrites it.
        pstsdk.pst* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    /// <summary>
    /// Reinterprets the handle's address as a ulong pointer without converting anything, so reading
    /// through the result yields the handle's first 8 bytes.
    /// </summary>
    internal static unsafe ulong* AsUlongPointer(std.ValueHandle* _Val)
    {
        return (ulong*)_Val;
    }

    /// <summary>
    /// Forwards to the four-argument overload and supplies a default iterator tag. The tag carries
    /// no data and only selects that overload. The Hd, He and Hf versions below follow the same
    /// pattern.
    /// </summary>
    internal static unsafe void InitializeHcRange(boost.AnyPointerSourceHc* _First, boost.AnyPointerSourceHc* _Last, std.AllocatorHandle* _Al)
    {
        InitializeHcRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void InitializeHdRange(boost.ValueB* _First, boost.ValueB* _Last, std.RecordBufferHandle* _Al)
    {
        InitializeHdRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void InitializeHeRange(boost.ValueC* _First, boost.ValueC* _Last, std.ListBufferHandle* _Al)
    {
        InitializeHeRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void InitializeHfRange(boost.ValueD* _First, boost.ValueD* _Last, std.SetBufferHandle* _Al)
    {
        InitializeHfRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copies *_Src into *_Pdest when the destination is non-null. A null destination skips the
    /// copy entirely, so _Src is not read in that case.
    /// </summary>
    internal static unsafe void ConstructUlongSlot(std.AllocatorArgA* _Alval, ulong* _Pdest, ulong* _Src)
    {
        ulong* slot = _Pdest;
        // Set only after the copy finishes. If reading _Src or writing _Pdest throws, it stays
        // false and the finally block takes the cleanup path.
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
            }
            constructed = true;
        }
        finally
        {
            // Only true after a normal or null-destination call, so those calls do not reach
            // delete.
            if (!constructed)
            {
                // Both arguments are the same address, because slot is a copy of _Pdest taken
                // before the try block.
                delete((void*)slot, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Returns its argument unchanged and touches nothing it points to. The other PassThrough
    /// helpers in this class behave the same way for their own types.
    /// </summary>
    internal static unsafe boost.RangeBoundA* PassThroughGi(boost.RangeBoundA* _Val)
    {
        return _Val;
    }

    internal static unsafe boost.ArgRef* PassThroughGj(boost.ArgRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Uses the same three-step exchange as SwapPstPointers, here for RecordLayoutA pointers.
    /// SwapIkPointers does the same for RecordLayoutB.
    /// </summary>
    internal static unsafe void SwapIjPointers(pstsdk.RecordLayoutA** _Left, pstsdk.RecordLayoutA** _Right)
    {
        pstsdk.RecordLayoutA* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe void SwapIkPointers(pstsdk.RecordLayoutB** _Left, pstsdk.RecordLayoutB** _Right)
    {
        pstsdk.RecordLayoutB* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    /// <summary>
    /// Returns self and ignores other, so the result does not depend on the second allocator.
    /// SelectUi, SelectUl, SelectVb, SelectVd and SelectZt behave the same way.
    /// </summary>
    internal static unsafe std.NodeAllocatorHandle* SelectRr(std.NodeAllocatorHandle* self, std.NodeAllocator* other)
    {
        return self;
    }

    internal static unsafe std.ValueSlot* PassThroughLq(std.ValueSlot* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has an empty body, so the slot and its memory are left as they are, and a null _Pdest is
    /// harmless.
    /// </summary>
    internal static unsafe void ReleaseLqSlot(std.SlotAllocator* _Alval, std.ValueSlot* _Pdest)
    {
    }

    internal static unsafe std.WrappedNodeAllocator* SelectUi(std.WrappedNodeAllocator* self, std.SlotAllocator* other)
    {
        return self;
    }

    internal static unsafe std.NodeBlockAllocator* SelectUl(std.NodeBlockAllocator* self, std.NodeAllocator* other)
    {
        return self;
    }

    internal static unsafe std.NodeVm* PassThroughVm(std.NodeVm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ElementNode* PassThroughVn(std.ElementNode* _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseLsSlot(std.NodeAllocator* self, std.ValueHandle* _Ptr)
    {
    }

    internal static unsafe void ReleaseRsSlot(std.SlotAllocator* self, std.ValueSlot* _Ptr)
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of self as a GridEntry pointer, so self must be non-null. The Gy, Gw
    /// and Gu variants below do the same for their own types.
    /// </summary>
    internal static unsafe pstsdk.GridEntry* DerefGz(boost.BlockValue* self)
    {
        return *(pstsdk.GridEntry**)self;
    }

    internal static unsafe pstsdk.GridItem* DerefGy(boost.NodeValue* self)
    {
        return *(pstsdk.GridItem**)self;
    }

    internal static unsafe pstsdk.GridCell* DerefGw(boost.GridCellPointer* self)
    {
        return *(pstsdk.GridCell**)self;
    }

    internal static unsafe pstsdk.GridRow* DerefGu(boost.GridRowPointer* self)
    {
        return *(pstsdk.GridRow**)self;
    }

    /// <summary>
    /// Performs the same guarded copy as ConstructUlongSlot. The first argument is never read.
    /// </summary>
    internal static unsafe void ConstructUlongSlotChecked(std.AllocatorArgA* self, ulong* _Ptr, ulong* _Val)
    {
        ulong* slot = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Treats the first 8 bytes of self as the address of element 0 and steps 40 bytes per element,
    /// so _Pos 3 gives the address 120 bytes past the start. There is no bounds check, so the
    /// caller must keep _Pos within the stored elements.
    /// </summary>
    internal static unsafe pstsdk.nbt_update_action* IndexNbtUpdateAction(std.UpdateActionVector* self, ulong _Pos)
    {
        return (pstsdk.nbt_update_action*)(*(byte**)self + _Pos * 40ul);
    }

    /// <summary>
    /// Reads the 8-byte pointer at the start of self as a TextEncodingInfo pointer. DerefIj,
    /// DerefIk and DerefGg read the same slot for their own pointee types.
    /// </summary>
    internal static unsafe SyviFen.TextEncodingInfo* DerefTextEncodingInfo(boost.AnyPointerSourceJf* self)
    {
        return *(SyviFen.TextEncodingInfo**)self;
    }

    internal static unsafe pstsdk.RecordLayoutA* DerefIj(boost.RecordPointerA* self)
    {
        return *(pstsdk.RecordLayoutA**)self;
    }

    internal static unsafe pstsdk.RecordLayoutB* DerefIk(boost.RecordPointerB* self)
    {
        return *(pstsdk.RecordLayoutB**)self;
    }

    internal static unsafe std.InsertTarget* DerefGg(boost.NonZeroCheck* self)
    {
        return *(std.InsertTarget**)self;
    }

    /// <summary>
    /// Loads the node address stored in the iterator's first 8 bytes and returns the address 24
    /// bytes past it, typed as NodeVm. Nothing is read from the node itself, so a null stored
    /// address yields 24 instead of a fault.
    /// </summary>
    internal static unsafe std.NodeVm* GetVmAfterHeader(std.DzIterator* self)
    {
        return (std.NodeVm*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Uses the same +24 offset as GetVmAfterHeader, typed as ElementNode for a DyIterator.
    /// </summary>
    internal static unsafe std.ElementNode* GetVnAfterHeader(std.DyIterator* self)
    {
        return (std.ElementNode*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Adds _Pos in float units, so each step is 4 bytes; _Pos 5 returns an address 20 bytes past
    /// the array start stored in self. No bounds check is made.
    /// </summary>
    internal static unsafe float* IndexFloat(std.SingleVector* self, ulong _Pos)
    {
        return *(float**)self + _Pos;
    }

    /// <summary>
    /// Returns v. The int parameter is not read.
    /// </summary>
    internal static unsafe pstsdk.BBTLEAFENTRY_INFO* PassThroughBbtLeafEntry(pstsdk.BBTLEAFENTRY_INFO* v, int unused)
    {
        return v;
    }

    /// <summary>
    /// Overwrites the pointer held in self's first 8 bytes with v and returns self, so calls can be
    /// chained. DerefBbtLeafEntry reads the same slot back.
    /// </summary>
    internal static unsafe boost.detail.LeafEntryPointer* AssignBbtLeafEntry(boost.detail.LeafEntryPointer* self, pstsdk.BBTLEAFENTRY_INFO* v)
    {
        *(pstsdk.BBTLEAFENTRY_INFO**)self = v;
        return self;
    }

    internal static unsafe pstsdk.BBTLEAFENTRY_INFO* DerefBbtLeafEntry(boost.detail.LeafEntryPointer* self)
    {
        return *(pstsdk.BBTLEAFENTRY_INFO**)self;
    }

    /// <summary>
    /// Has an empty body, so neither self nor anything it points to is read or written.
    /// </summary>
    internal static unsafe void NoOpGmPointer(boost.ArgValue*** self)
    {
    }

    internal static unsafe std.AllocatorRef* PassThroughXx(std.AllocatorRef* self)
    {
        return self;
    }

    internal static unsafe std.NodeAllocator2* PassThroughYb(std.NodeAllocator2* self)
    {
        return self;
    }

    /// <summary>
    /// Resets the iterator by treating it as a tree-node pointer and handing it to
    /// InitTreeNodePointer. ZeroCo, by contrast, writes zero straight into the first 8 bytes.
    /// </summary>
    internal static unsafe std.MapIterator* ClearLf(std.MapIterator* self)
    {
        InitTreeNodePointer((std.TreeNodePointer*)self);
        return self;
    }

    /// <summary>
    /// Writes 0 into the first 8 bytes of self, leaves any later bytes untouched, and returns self.
    /// ZeroCq, ZeroRy, ZeroSi, ZeroDg, ZeroDh, ZeroVo and ZeroVp do the same.
    /// </summary>
    internal static unsafe std.Cursor* ZeroCo(std.Cursor* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.Cursor* ClearCo(std.Cursor* self)
    {
        InitTreeNodePointer((std.TreeNodePointer*)self);
        return self;
    }

    /// <summary>
    /// Uses the same reset pattern as ClearLf, but goes through InitHeadSlot. ClearCq does the
    /// same.
    /// </summary>
    internal static unsafe std.RecordIterator* ClearLx(std.RecordIterator* self)
    {
        InitHeadSlot((std.HeadSlot*)self);
        return self;
    }

    internal static unsafe std.SlotCursor* ZeroCq(std.SlotCursor* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.SlotCursor* ClearCq(std.SlotCursor* self)
    {
        InitHeadSlot((std.HeadSlot*)self);
        return self;
    }

    internal static unsafe std.MapAllocatorBase* PassThroughUn(std.MapAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Copies the 8-byte value at the start of self into the start of result and returns result, so
    /// the caller supplies the storage the copy lands in.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_30* CopyToYo(std.UpdateActionVector* self, std.OpaqueBlock8_30* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Stores the address returned by LowerBoundDz for _Keyval in result's first 8 bytes and
    /// returns result. Self is not written here.
    /// </summary>
    internal static unsafe std.DzIterator* LowerBoundDzIterator(std.KeyedContainer* self, std.DzIterator* result, ulong* _Keyval)
    {
        *(long*)result = (long)LowerBoundDz(self, _Keyval);
        return result;
    }

    internal static unsafe std.AllocatorVm* PassThroughWb(std.AllocatorVm* self)
    {
        return self;
    }

    /// <summary>
    /// Follows the same pattern as LowerBoundDzIterator, but uses LowerBoundDy for a QueueNode.
    /// </summary>
    internal static unsafe std.DyIterator* LowerBoundDyIterator(std.QueueNode* self, std.DyIterator* result, ulong* _Keyval)
    {
        *(long*)result = (long)LowerBoundDy(self, _Keyval);
        return result;
    }

    internal static unsafe std.ElementAllocator2* PassThroughWe(std.ElementAllocator2* self)
    {
        return self;
    }

    /// <summary>
    /// Computes exactly what GetVmAfterHeader does: the stored node address plus 24 bytes.
    /// </summary>
    internal static unsafe std.NodeVm* GetVmEnd(std.DzIterator* self)
    {
        return (std.NodeVm*)(*(byte**)self + 24);
    }

    internal static unsafe std.ElementNode* GetVnEnd(std.DyIterator* self)
    {
        return (std.ElementNode*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Reads the 8-byte pointer at the start of self as a BlockValue pointer. DerefGxFromFj does
    /// the same for NodeValue.
    /// </summary>
    internal static unsafe boost.BlockValue* DerefGvFromFh(std.OpaqueBlock8_14* self)
    {
        return *(boost.BlockValue**)self;
    }

    internal static unsafe boost.NodeValue* DerefGxFromFj(std.OpaqueBlock8_13* self)
    {
        return *(boost.NodeValue**)self;
    }

    /// <summary>
    /// Returns a fixed constant and never reads self, so every instance reports the same limit.
    /// MaxSizeLw, MaxSizeRl, MaxSizeRs and MaxSizeLc return the same value.
    /// </summary>
    internal static unsafe ulong MaxSizeLe(std.MapHandle* self)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Returns result and ignores self, the reverse of the Select helpers that return self.
    /// SelectYd does the same.
    /// </summary>
    internal static unsafe std.StorageAllocator* SelectXz(std.BlockAllocator* self, std.StorageAllocator* result)
    {
        return result;
    }

    internal static unsafe std.ChainAllocator* SelectYd(std.NodeListAllocator* self, std.ChainAllocator* result)
    {
        return result;
    }

    internal static unsafe std.TreeNodePointer* ZeroRy(std.TreeNodePointer* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe ulong MaxSizeLw(std.RecordMap* self)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe std.HeadSlot* ZeroSi(std.HeadSlot* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Applies the same +24 offset as GetVmAfterHeader to a DgIterator's stored address.
    /// GetVnFromDh applies it to a DhIterator.
    /// </summary>
    internal static unsafe std.NodeVm* GetVmFromDg(std.DgIterator* self)
    {
        return (std.NodeVm*)(*(byte**)self + 24);
    }

    internal static unsafe std.ElementNode* GetVnFromDh(std.DhIterator* self)
    {
        return (std.ElementNode*)(*(byte**)self + 24);
    }

    /// <summary>
    /// Adds 16 to the address held in self's first 8 bytes, so 0x1000 becomes 0x1010. No end check
    /// is made. AdvanceFj steps the same way.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_14* AdvanceFh(std.OpaqueBlock8_14* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    internal static unsafe std.OpaqueBlock8_13* AdvanceFj(std.OpaqueBlock8_13* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    /// <summary>
    /// Frees _Ptr with a single delete call. The count argument is not used, so the same call is
    /// made whatever count is passed.
    /// </summary>
    internal static unsafe void DeallocateNode(std.ListNodeAllocator* self, std.UlongList._Node* _Ptr, ulong count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Stores the address _Parg in self and returns self. _Pvector is accepted but not read.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_30* AssignYoFromAction(std.OpaqueBlock8_30* self, pstsdk.nbt_update_action* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Two iterators differ exactly when their stored 8-byte addresses differ. The U1 marshalling
    /// returns the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualEp(std.UpdateActionIterator* self, std.UpdateActionIterator* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    internal static unsafe ulong MaxSizeRl(std.NodeAllocator* self)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe ulong MaxSizeRs(std.SlotAllocator* self)
    {
        return 1152921504606846975ul;
    }

    /// <summary>
    /// Reads *_Parg into a local, so _Parg must be readable, then returns self without writing to
    /// it. _Al is not read. ConstructVeFromDn and ConstructZuFromDn follow the same pattern.
    /// </summary>
    internal static unsafe std.VcTree* ConstructVcFromDn(std.VcTree* self, std.SortKey* _Parg, std.AllocatorVm* _Al)
    {
        std.SortKey key = *_Parg;
        return self;
    }

    internal static unsafe std.VeTree* ConstructVeFromDn(std.VeTree* self, std.SortKey* _Parg, std.ElementAllocator2* _Al)
    {
        std.SortKey key = *_Parg;
        return self;
    }

    /// <summary>
    /// Reinterprets the node address as a pointer to a node pointer, so reading through the result
    /// yields the node's first 8 bytes.
    /// </summary>
    internal static unsafe std.UlongList._Node** NodeAsPointer(std.UlongList._Node* _Pnode)
    {
        return (std.UlongList._Node**)_Pnode;
    }

    internal static unsafe std.UlongList* ConstructZuFromDn(std.UlongList* self, std.SortKey* _Parg, std.AllocatorArgA* _Al)
    {
        std.SortKey key = *_Parg;
        return self;
    }

    /// <summary>
    /// Works like AssignYoFromAction: it stores the address _Parg in self, and _Pvector is not
    /// read.
    /// </summary>
    internal static unsafe std.UpdateActionIterator* AssignEpFromAction(std.UpdateActionIterator* self, pstsdk.nbt_update_action* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Two iterators are equal when they store the same address. EqualEs and NotEqualEs below apply
    /// the same 8-byte comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualEp(std.UpdateActionIterator* self, std.UpdateActionIterator* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Stores _Pnode's address in self. _Plist is not read.
    /// </summary>
    internal static unsafe std.ChunkPointerA* AssignEsFromNode(std.ChunkPointerA* self, std.UlongList._Node* _Pnode, std.UlongListBase* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualEs(std.ChunkPointerA* self, std.ChunkPointerA* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualEs(std.ChunkPointerA* self, std.ChunkPointerA* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Returns self unchanged. _Parg is taken by value and not used. ConstructAae and ConstructAag
    /// match this.
    /// </summary>
    internal static unsafe std.KeyedNodeA* ConstructAad(std.KeyedNodeA* self, std.SortKey _Parg)
    {
        return self;
    }

    internal static unsafe std.KeyedNodeB* ConstructAae(std.KeyedNodeB* self, std.SortKey _Parg)
    {
        return self;
    }

    internal static unsafe std.KeyedNodeC* ConstructAag(std.KeyedNodeC* self, std.SortKey _Parg)
    {
        return self;
    }

    /// <summary>
    /// Has an empty body, so neither iterator changes.
    /// </summary>
    internal static unsafe void SwapEpNoOp(std.UpdateActionIterator* self, std.UpdateActionIterator* other)
    {
    }

    /// <summary>
    /// Resets the iterator through InitListIteratorBase, treating self as a list iterator base.
    /// </summary>
    internal static unsafe std.ChunkPointerA* ClearEs(std.ChunkPointerA* self)
    {
        InitListIteratorBase((std.ListIteratorBase*)self);
        return self;
    }

    internal static unsafe std.ListIteratorBase* AssignAahFromNode(std.ListIteratorBase* self, std.UlongList._Node* _Pnode, std.UlongListBase* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Reads the node address back from the slot that AssignAahFromNode writes.
    /// </summary>
    internal static unsafe std.UlongList._Node* DerefAahNode(std.ListIteratorBase* self)
    {
        return *(std.UlongList._Node**)self;
    }

    internal static unsafe std.RecordInput* PassThroughLr(std.RecordInput* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// BuyRecordNode runs first, because its result is an argument to InsertRecordNode. The new
    /// node is then inserted with false as the last argument, and result is returned for chaining.
    /// </summary>
    internal static unsafe std.RecordListIterator* InsertAakByValue(std.RecordList* self, std.RecordListIterator* result, std.RecordInput* _Val)
    {
        InsertRecordNode(self, result, BuyRecordNode((std.NodeListBase*)self, _Val), false);
        return result;
    }

    internal static unsafe std.ForwardCn* PassThroughCn(std.ForwardCn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.KeyRangeInput* PassThroughVt(std.KeyRangeInput* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Has an empty body, so calling it has no effect. NoOpFi, NoOpFj and NoOpFx match this.
    /// </summary>
    internal static void NoOpInitialize()
    {
    }

    internal static unsafe std.BlockAllocator* PassThroughLk(std.BlockAllocator* t)
    {
        return t;
    }

    internal static unsafe std.NodeListAllocator* PassThroughLp(std.NodeListAllocator* t)
    {
        return t;
    }

    /// <summary>
    /// Folds an identifier and an address into 16 bits. Only bits 0 to 31 of the XOR reach the
    /// result: bits 16 to 31 are XORed onto bits 0 to 15, and the cast drops everything above.
    /// </summary>
    internal static ushort HashIdAddress(ulong id, ulong address)
    {
        // If id equals address, mixed is 0 and the hash is 0.
        ulong mixed = id ^ address;
        // Worked example: id 0x12345678 with address 0 gives mixed 0x12345678. The shift gives
        // 0x1234, the XOR gives 0x1234444C, and the cast keeps 0x444C.
        return (ushort)((mixed >> 16) ^ mixed);
    }

    /// <summary>
    /// Adds 75 and clears the low six bits, giving a multiple of 64 that is at least size + 12.
    /// Size 100 becomes 175, which rounds down to 128; size 0 gives 64. A size within 75 of
    /// ulong.MaxValue wraps to a small result.
    /// </summary>
    internal static ulong AlignSize75(ulong size)
    {
        return (size + 75ul) & ~63ul;
    }

    /// <summary>
    /// Applies the same rounding with 79, so the result is a multiple of 64 and at least size + 16.
    /// Size 100 gives 179, which rounds down to 128; size 49 gives exactly 128.
    /// </summary>
    internal static ulong AlignSize79(ulong size)
    {
        return (size + 79ul) & ~63ul;
    }

    internal static void NoOpFi()
    {
    }

    internal static void NoOpFj()
    {
    }

    /// <summary>
    /// Stores _Right in the iterator's first 8 bytes and returns the iterator. AssignBnPointer
    /// below does the same.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_53* AssignBnFromPointer(std.OpaqueBlock8_53* _Iter, byte* _Right)
    {
        *(byte**)_Iter = _Right;
        return _Iter;
    }

    internal static unsafe pstsdk.editable_file.edit_entry_struct* PassThroughEditEntry(pstsdk.editable_file.edit_entry_struct* _Arg)
    {
        return _Arg;
    }

    internal static void NoOpFx()
    {
    }

    internal static unsafe std.ValueSlot* PassThroughLqArg(std.ValueSlot* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ValueHandle* PassThroughLs(std.ValueHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Performs the same guarded ulong copy as ConstructUlongSlot: the copy is skipped for a null
    /// _Ptr, and delete runs only if the copy throws.
    /// </summary>
    internal static unsafe void ConstructUlongSlotGuarded(std.AllocatorArgA* self, ulong* _Ptr, ulong* _Val)
    {
        ulong* slot = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns null whatever self holds. NullHd, NullHe and NullHf match this.
    /// </summary>
    internal static unsafe boost.AnyPointerSourceHc* NullHc(boost.AnyPointerSourceHc* self)
    {
        return null;
    }

    /// <summary>
    /// Returns a default tag. Neither range end is read, so the answer is the same for any pair.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultTagHc(boost.AnyPointerSourceHc* first, boost.AnyPointerSourceHc* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe pstsdk.dlist_page** PassThroughDlistPage(pstsdk.dlist_page** _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ValueB* NullHd(boost.ValueB* self)
    {
        return null;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultTagHd(boost.ValueB* first, boost.ValueB* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe boost.ValueC* NullHe(boost.ValueC* self)
    {
        return null;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultTagHe(boost.ValueC* first, boost.ValueC* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe boost.ValueD* NullHf(boost.ValueD* self)
    {
        return null;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag DefaultTagHf(boost.ValueD* first, boost.ValueD* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Reports any two allocators of this type as equal without reading either one. EqualOz and
    /// EqualPg do the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualOw(std.AllocatorArgA* self, std.AllocatorArgA* other)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualOz(std.AllocatorRefA* self, std.AllocatorRefA* other)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualPg(std.AllocatorArgB* self, std.AllocatorArgB* other)
    {
        return true;
    }

    internal static unsafe SyviFen.TextEncodingInfo** PassThroughTextEncodingInfo(SyviFen.TextEncodingInfo** _Arg)
    {
        return _Arg;
    }

    internal static unsafe pstsdk.pst** PassThroughPst(pstsdk.pst** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to UninitializedCopyHc with a zero extra argument and a default tag, and returns
    /// whatever that call returns. The Hd, He and Hf versions forward the same way.
    /// </summary>
    internal static unsafe boost.AnyPointerSourceHc* CopyHcRange(boost.AnyPointerSourceHc* _First, boost.AnyPointerSourceHc* _Last, boost.AnyPointerSourceHc* _Dest, std.AllocatorHandle* _Al)
    {
        return UninitializedCopyHc(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.ValueB* CopyHdRange(boost.ValueB* _First, boost.ValueB* _Last, boost.ValueB* _Dest, std.RecordBufferHandle* _Al)
    {
        return UninitializedCopyHd(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.ValueC* CopyHeRange(boost.ValueC* _First, boost.ValueC* _Last, boost.ValueC* _Dest, std.ListBufferHandle* _Al)
    {
        return UninitializedCopyHe(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe boost.ValueD* CopyHfRange(boost.ValueD* _First, boost.ValueD* _Last, boost.ValueD* _Dest, std.SetBufferHandle* _Al)
    {
        return UninitializedCopyHf(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe pstsdk.RecordLayoutA** PassThroughIjPointer(pstsdk.RecordLayoutA** _Arg)
    {
        return _Arg;
    }

    internal static unsafe pstsdk.RecordLayoutB** PassThroughIkPointer(pstsdk.RecordLayoutB** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Has an empty body, so the pointer is neither read nor freed. ReleaseLqPointer matches this.
    /// </summary>
    internal static unsafe void ReleaseLsPointer(std.ValueHandle* _Ptr)
    {
    }

    internal static unsafe void ReleaseLqPointer(std.ValueSlot* _Ptr)
    {
    }

    internal static unsafe std.BlockAllocator* PassThroughLkArg(std.BlockAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NodeListAllocator* PassThroughLpArg(std.NodeListAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.RangeBoundA* PassThroughGiArg(boost.RangeBoundA* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Treats self as its base pair type, passes both values to InitBlockNodePairBase, and then
    /// returns self.
    /// </summary>
    internal static unsafe std.BlockNodePair* ConstructPwFromPair(std.BlockNodePair* self, boost.BlockValue* _Val1, boost.NodeValue* _Val2)
    {
        InitBlockNodePairBase((std.BlockNodePairBase*)self, _Val1, _Val2);
        return self;
    }

    /// <summary>
    /// Exchanges two property_bag pointers with the same temporary-based swap used for the other
    /// pointer types.
    /// </summary>
    internal static unsafe void SwapPropertyBags(pstsdk.property_bag** _Left, pstsdk.property_bag** _Right)
    {
        pstsdk.property_bag* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe float* PassThroughFloat(float* _Val)
    {
        return _Val;
    }

    internal static unsafe float* PassThroughFloatArg(float* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Performs a guarded float copy that mirrors ConstructUlongSlot: a null _Pdest skips the copy,
    /// and delete runs only if the copy throws. ConstructFloatSlotGuarded below behaves the same
    /// way.
    /// </summary>
    internal static unsafe void ConstructFloatSlot(std.ChainTraits* _Alval, float* _Pdest, float* _Src)
    {
        float* slot = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)slot, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Returns false for any two storage allocators, even the same one passed twice. NeverEqualYd
    /// does the same for chain allocators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqualXz(std.StorageAllocator* _Left, std.StorageAllocator* _Right)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NeverEqualYd(std.ChainAllocator* _Left, std.ChainAllocator* _Right)
    {
        return false;
    }

    internal static unsafe std.MapIterator* PassThroughLfArg(std.MapIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.RecordIterator* PassThroughLxArg(std.RecordIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* AsUlongVm(std.NodeVm* _Val)
    {
        return (ulong*)_Val;
    }

    internal static unsafe ulong* AsUlongVn(std.ElementNode* _Val)
    {
        return (ulong*)_Val;
    }

    internal static unsafe boost.BlockValue* PassThroughGv(boost.BlockValue* _Val)
    {
        return _Val;
    }

    internal static unsafe boost.NodeValue* PassThroughGx(boost.NodeValue* _Val)
    {
        return _Val;
    }

    internal static unsafe std.VcAllocator* SelectVb(std.VcAllocator* self, std.AllocatorVm* other)
    {
        return self;
    }

    internal static unsafe std.VeAllocator* SelectVd(std.VeAllocator* self, std.ElementAllocator2* other)
    {
        return self;
    }

    internal static unsafe std.ListNodeAllocator* SelectZt(std.ListNodeAllocator* self, std.AllocatorArgA* other)
    {
        return self;
    }

    /// <summary>
    /// Subtracts the two stored addresses and shifts right by 3, counting 8-byte steps between
    /// them; a 24-byte gap gives 3. The shift is arithmetic, so a negative gap stays negative, and
    /// -16 gives -2.
    /// </summary>
    internal static unsafe long DistanceCaCu(std.OpaqueBlock8_52* self, std.PointerIterator* _Right)
    {
        return (*(long*)self - *(long*)_Right) >> 3;
    }

    internal static unsafe pstsdk.allocation_map* DerefAllocationMap(boost.AnyPointerSourcePv* self)
    {
        return *(pstsdk.allocation_map**)self;
    }

    /// <summary>
    /// Returns true only when the pointer stored at the start of self is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullPv(boost.AnyPointerSourcePv* self)
    {
        return *(long*)self == 0L;
    }

    internal static unsafe std.OpaqueBlock8_53* AssignBnPointer(std.OpaqueBlock8_53* self, byte* _Right)
    {
        *(byte**)self = _Right;
        return self;
    }

    internal static unsafe byte* DerefBnPointer(std.OpaqueBlock8_53* self)
    {
        return *(byte**)self;
    }

    /// <summary>
    /// Resets the iterator through ResetVoIterator. ClearDzRoot further down uses ResetVoRoot
    /// instead.
    /// </summary>
    internal static unsafe std.DzIterator* ClearDz(std.DzIterator* self)
    {
        ResetVoIterator((std.VoIterator*)self);
        return self;
    }

    internal static unsafe std.DyIterator* ClearDy(std.DyIterator* self)
    {
        ResetVpIterator((std.VpIterator*)self);
        return self;
    }

    /// <summary>
    /// Forwards to the four-argument overload with false and returns result, so any output lands in
    /// the caller's result storage.
    /// </summary>
    internal static unsafe std.UlongSetIterator* InsertAbmByValue(std.UlongSet* self, std.UlongSetIterator* result, ulong* _Val)
    {
        InsertAbmByValue(self, result, _Val, false);
        return result;
    }

    internal static unsafe void ConstructFloatSlotGuarded(std.ChainTraits* self, float* _Ptr, float* _Val)
    {
        float* slot = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)slot, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Performs the same 8-byte-step distance as DistanceCaCu, taking both operands as
    /// PointerIterator.
    /// </summary>
    internal static unsafe long DistanceCuCu(std.PointerIterator* self, std.PointerIterator* _Right)
    {
        return (*(long*)self - *(long*)_Right) >> 3;
    }

    /// <summary>
    /// BuyVcNode builds the node from _Val before the five-argument overload runs, and that
    /// overload receives the new node in place of _Val. InsertDyAtNode repeats this order with
    /// BuyVeNode.
    /// </summary>
    internal static unsafe std.DzIterator* InsertDzAtNode(std.KeyedContainer* self, std.DzIterator* result, [MarshalAs(UnmanagedType.U1)] bool _Addleft, std.VcTree._Node* _Wherenode, std.NodeVm* _Val)
    {
        InsertDzAtNode(self, result, _Addleft, _Wherenode, BuyVcNode((std.NodeListC*)self, _Val));
        return result;
    }

    internal static unsafe std.DyIterator* InsertDyAtNode(std.QueueNode* self, std.DyIterator* result, [MarshalAs(UnmanagedType.U1)] bool _Addleft, std.VeTree._Node* _Wherenode, std.ElementNode* _Val)
    {
        InsertDyAtNode(self, result, _Addleft, _Wherenode, BuyVeNode((std.NodeListD*)self, _Val));
        return result;
    }

    /// <summary>
    /// Moves the stored address back 40 bytes per entry, so _Off 2 subtracts 80, and a negative
    /// _Off moves it forward.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_29* RetreatFeByEntries(std.OpaqueBlock8_29* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * -40L;
        return self;
    }

    internal static unsafe std.DgIterator* ZeroDg(std.DgIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Resets the iterator through ResetVoRoot rather than writing zero directly as ZeroDg does.
    /// ClearDh uses ResetVpRoot in the same way.
    /// </summary>
    internal static unsafe std.DgIterator* ClearDg(std.DgIterator* self)
    {
        ResetVoRoot((std.VoIterator*)self);
        return self;
    }

    internal static unsafe std.DhIterator* ZeroDh(std.DhIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.DhIterator* ClearDh(std.DhIterator* self)
    {
        ResetVpRoot((std.VpIterator*)self);
        return self;
    }

    internal static unsafe std.CombinerA* PassThroughAbr(std.CombinerA* self)
    {
        return self;
    }

    internal static unsafe std.CombinerB* PassThroughAbu(std.CombinerB* self)
    {
        return self;
    }

    internal static unsafe ulong MaxSizeLc(std.RecordList* self)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe std.DzIterator* ClearDzRoot(std.DzIterator* self)
    {
        ResetVoRoot((std.VoIterator*)self);
        return self;
    }

    internal static unsafe std.VoIterator* ZeroVo(std.VoIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.DyIterator* ClearDyRoot(std.DyIterator* self)
    {
        ResetVpRoot((std.VpIterator*)self);
        return self;
    }

    internal static unsafe std.VpIterator* ZeroVp(std.VpIterator* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Follows the same buy-then-insert order, with BuyUlongNode creating the node from _Val before
    /// InsertEsAtNode places it.
    /// </summary>
    internal static unsafe std.ChunkPointerA* InsertEsAtNode(std.UlongSet* self, std.ChunkPointerA* result, [MarshalAs(UnmanagedType.U1)] bool _Addleft, std.UlongList._Node* _Wherenode, ulong* _Val)
    {
        InsertEsAtNode(self, result, _Addleft, _Wherenode, BuyUlongNode((std.UlongListBase*)self, _Val));
        return result;
    }

    internal static unsafe ulong* PassThroughUlongPointer(ulong* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Resets the iterator through ResetListIteratorBase, unlike ClearEs, which uses
    /// InitListIteratorBase.
    /// </summary>
    internal static unsafe std.ChunkPointerA* ClearEsRoot(std.ChunkPointerA* self)
    {
        ResetListIteratorBase((std.ListIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Returns a fixed constant that MaxSizeSy, MaxSizeWb and MaxSizeWe also return. Self is never
    /// read.
    /// </summary>
    internal static unsafe ulong MaxSizeSx(std.KeyedContainer* self)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong MaxSizeSy(std.QueueNode* self)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong MaxSizeWb(std.AllocatorVm* self)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong MaxSizeWe(std.ElementAllocator2* self)
    {
        return 768614336404564650ul;
    }

    /// <summary>
    /// Returns a fixed constant that differs from the other MaxSize helpers. Self is not read.
    /// </summary>
    internal static unsafe ulong MaxSizeXm(std.UlongSet* self)
    {
        return 2305843009213693951ul;
    }

    /// <summary>
    /// Returns self without reading source or changing self. The other ResetAnyPointerFrom helpers
    /// behave the same way for their source types.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromHd(boost.detail.sp_any_pointer* self, boost.ValueB* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromPmap(boost.detail.sp_any_pointer* self, pstsdk.pmap_page* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromHe(boost.detail.sp_any_pointer* self, boost.ValueC* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromFmap(boost.detail.sp_any_pointer* self, pstsdk.fmap_page* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromHf(boost.detail.sp_any_pointer* self, boost.ValueD* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromFpmap(boost.detail.sp_any_pointer* self, pstsdk.fpmap_page* source)
    {
        return self;
    }

    /// <summary>
    /// Returns self and ignores other.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* SelectRandomAccessTag(std.random_access_iterator_tag* self, std.OpaqueBlock8_28* other)
    {
        return self;
    }

    /// <summary>
    /// Calls NotifyReferenceBoxIj only when pe is non-null, passing pe first and then ppx and py in
    /// that order. A null pe makes the whole call do nothing. NotifyIrIfPresent does the same
    /// through NotifyReferenceBoxIk.
    /// </summary>
    internal static unsafe void NotifyIqIfPresent(boost.RecordPointerA* ppx, pstsdk.RecordLayoutA* py, boost.ReferenceBox* pe)
    {
        if (pe != null)
        {
            NotifyReferenceBoxIj(pe, ppx, py);
        }
    }

    internal static unsafe void NotifyIrIfPresent(boost.RecordPointerB* ppx, pstsdk.RecordLayoutB* py, boost.ReferenceBox* pe)
    {
        if (pe != null)
        {
            NotifyReferenceBoxIk(pe, ppx, py);
        }
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromIv(boost.detail.sp_any_pointer* self, boost.NonZeroCheck* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromGg(boost.detail.sp_any_pointer* self, std.InsertTarget* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromJc(boost.detail.sp_any_pointer* self, boost.AnyPointerSourceJc* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* ResetAnyPointerFromEditable(boost.detail.sp_any_pointer* self, pstsdk.editable_file* source)
    {
        return self;
    }

    internal static unsafe pstsdk.editable_file.edit_entry_struct* PassThroughEditEntryArg(pstsdk.editable_file.edit_entry_struct* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.AnyPointerSourceHc* PassThroughHc(boost.AnyPointerSourceHc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ValueB* PassThroughHd(boost.ValueB* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ValueC* PassThroughHe(boost.ValueC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ValueD* PassThroughHf(boost.ValueD* _Arg)
    {
        return _Arg;
    }

    internal static unsafe pstsdk.bbt_update_action* PassThroughBbtAction(pstsdk.bbt_update_action* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.MapIterator* PassThroughLfPointer(std.MapIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.RecordIterator* PassThroughLxPointer(std.RecordIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.RangeBoundA* PassThroughGiPointer(boost.RangeBoundA* _Arg)
    {
        return _Arg;
    }

    internal static unsafe pstsdk.property_bag** PassThroughPropertyBag(pstsdk.property_bag** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns true for any two storage allocators without reading them. AlwaysEqualYd does the
    /// same for chain allocators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualXz(std.StorageAllocator* self, std.StorageAllocator* other)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysEqualYd(std.ChainAllocator* self, std.ChainAllocator* other)
    {
        return true;
    }

    /// <summary>
    /// Exchanges two block pointers with the same temporary-based swap.
    /// </summary>
    internal static unsafe void SwapBlockPointers(pstsdk.block** _Left, pstsdk.block** _Right)
    {
        pstsdk.block* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    /// <summary>
    /// Builds the node with BuyVcNodeForward from _Val, then inserts it at _Where. _Where is passed
    /// by value, so the caller's iterator is not changed here. InsertDyWhere repeats this with
    /// BuyVeNodeForward.
    /// </summary>
    internal static unsafe std.DzIterator* InsertDzWhere(std.KeyedContainer* self, std.DzIterator* result, std.DgIterator _Where, std.ForwardAbp* _Val)
    {
        InsertDzAtNode(self, result, _Where, BuyVcNodeForward((std.NodeListC*)self, _Val));
        return result;
    }

    internal static unsafe std.DyIterator* InsertDyWhere(std.QueueNode* self, std.DyIterator* result, std.DhIterator _Where, std.ForwardAbq* _Val)
    {
        InsertDyAtNode(self, result, _Where, BuyVeNodeForward((std.NodeListD*)self, _Val));
        return result;
    }

    /// <summary>
    /// Performs the same three-step exchange, repeated below for the pmap, fmap, fpmap,
    /// allocation_map and InsertTarget pointer types.
    /// </summary>
    internal static unsafe void SwapAmapPagePointers(pstsdk.amap_page** _Left, pstsdk.amap_page** _Right)
    {
        pstsdk.amap_page* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe void SwapPmapPagePointers(pstsdk.pmap_page** _Left, pstsdk.pmap_page** _Right)
    {
        pstsdk.pmap_page* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe void SwapFmapPagePointers(pstsdk.fmap_page** _Left, pstsdk.fmap_page** _Right)
    {
        pstsdk.fmap_page* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe void SwapFpmapPagePointers(pstsdk.fpmap_page** _Left, pstsdk.fpmap_page** _Right)
    {
        pstsdk.fpmap_page* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe void SwapAllocationMapPointers(pstsdk.allocation_map** _Left, pstsdk.allocation_map** _Right)
    {
        pstsdk.allocation_map* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe void SwapGgPointers(std.InsertTarget** _Left, std.InsertTarget** _Right)
    {
        std.InsertTarget* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    /// <summary>
    /// Copies *_Src into *_Pdest through CopyValueVm when the destination is non-null. It uses the
    /// same try/finally guard as the ulong and float versions.
    /// </summary>
    internal static unsafe void ConstructVmFromSource(std.AllocatorVm* _Alval, std.NodeVm* _Pdest, std.NodeVm* _Src)
    {
        // place and slot both hold _Pdest, captured before the try so the cleanup still has the
        // address if the copy throws.
        void* place = _Pdest;
        std.NodeVm* slot = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                CopyValueVm((std.ValueVm*)_Pdest, (std.ValueVm*)_Src);
            }
            constructed = true;
        }
        finally
        {
            // Is only false when CopyValueVm threw, and in that case delete receives the
            // destination address twice.
            if (!constructed)
            {
                delete((void*)slot, place);
            }
        }
    }
}
