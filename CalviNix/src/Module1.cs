/*
 * Module1 gathers small unsafe helpers over handle structs whose first 8 bytes hold an address,
 * plus allocator and copy routines that work on raw element pointers. The handle helpers follow
 * one pattern: an Init method stores a pointer into that word, a Read method returns it, Increment
 * and Offset methods add a fixed stride of 1, 4, 8, 16 or 32 bytes per step, and AreEqual or
 * IsNotEqual compare the words. MaxSize methods return constants that ignore their argument, and
 * Free methods pass a buffer to delete. Most Construct methods copy one value into a destination
 * slot and call delete if the copy does not finish. The remaining methods swap pointer slots,
 * return their argument unchanged, or forward to other routines with fixed extra arguments such as
 * a tag value or zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal sealed partial class Module1
{
    /// <summary>
    /// Compares only the stored addresses in the first 8 bytes of each handle, not the data they
    /// point to, so two handles holding the same address give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualBk(std.bk* self, std.bk* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Advances the stored address by one 32-byte step and returns self so calls can chain; an
    /// address of 256 becomes 288.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_44* IncrementEz32(std.OpaqueBlock8_44* self)
    {
        *(long*)self = *(long*)self + 32L;
        return self;
    }

    /// <summary>
    /// Moves the stored address forward by _Off times 32 bytes. With _Off = 2 an address of 256
    /// becomes 320, and a negative _Off moves backward.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_44* OffsetEz32(std.OpaqueBlock8_44* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 32L;
        return self;
    }

    /// <summary>
    /// Stores the address of _Parg in the first 8 bytes of self. _Pvector is not read, so the
    /// handle keeps no link to any container.
    /// </summary>
    internal static unsafe std.bl* InitBl(std.bl* self, std.ml* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Returns the stored word as an ml pointer, holding whatever InitBl, IncrementBl32 or
    /// OffsetBl32 last left there.
    /// </summary>
    internal static unsafe std.ml* ReadBlPointer(std.bl* self)
    {
        return (std.ml*)*(long*)self;
    }

    /// <summary>
    /// Uses the same 32-byte stride as OffsetEz32 but for bl handles, so IncrementBl32 and
    /// OffsetBl32 with _Off = 1 move a bl handle the same distance.
    /// </summary>
    internal static unsafe std.bl* OffsetBl32(std.bl* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 32L;
        return self;
    }

    /// <summary>
    /// The inverse of AreEqualBl: true when the two stored addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualBl(std.bl* self, std.bl* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Returns a fixed cap that does not depend on self; the value equals ulong.MaxValue divided by
    /// 40, rounded down. MaxSizeMq, MaxSizeIu, MaxSizePq, MaxSizePs and MaxSizeQb return the same
    /// constant.
    /// </summary>
    internal static unsafe ulong MaxSizeIi(std.PointerSource* self)
    {
        return 461168601842738790UL;
    }

    /// <summary>
    /// The body is empty, so the range from _First to _Last is left exactly as it was.
    /// </summary>
    internal static unsafe void FillRangeBbt(std.PointerSource* self, pstsdk.bbt_update_action* _First, pstsdk.bbt_update_action* _Last)
    {
    }

    /// <summary>
    /// Hands _Ptr to delete. The count argument is not used, so the call takes the same path for
    /// any count.
    /// </summary>
    internal static unsafe void FreeBbtBuffer(std.AllocatorTag* self, pstsdk.bbt_update_action* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Moves the stored address by _Off steps of 8 bytes. With _Off = 3 an address of 100 becomes
    /// 124, and a negative _Off moves backward.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_52* OffsetCa8(std.OpaqueBlock8_52* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 8L;
        return self;
    }

    /// <summary>
    /// Works like InitBl but stores a ulong pointer; OffsetCu8 later moves it in 8-byte steps, one
    /// ulong each.
    /// </summary>
    internal static unsafe std.cu* InitCu(std.cu* self, ulong* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// The body is empty; neither handle is read or changed.
    /// </summary>
    internal static unsafe void NoOpCuPair(std.cu* self, std.cu* other)
    {
    }

    /// <summary>
    /// Returns the same constant as MaxSizeIi; self is not read.
    /// </summary>
    internal static unsafe ulong MaxSizeMq(std.mq* self)
    {
        return 461168601842738790UL;
    }

    /// <summary>
    /// The body is empty, like FillRangeBbt, so no nbt_update_action in the range is touched.
    /// </summary>
    internal static unsafe void FillRangeNbt(std.mq* self, pstsdk.nbt_update_action* _First, pstsdk.nbt_update_action* _Last)
    {
    }

    /// <summary>
    /// Passes _Ptr to delete and ignores the count argument.
    /// </summary>
    internal static unsafe void FreeNbtBuffer(std.ps* self, pstsdk.nbt_update_action* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the same constant as MaxSizeIi, whatever self holds.
    /// </summary>
    internal static unsafe ulong MaxSizeIu(std.EditInserter* self)
    {
        return 461168601842738790UL;
    }

    /// <summary>
    /// Passes the edit_entry_struct buffer to delete; the count is ignored.
    /// </summary>
    internal static unsafe void FreeEditEntryBuffer(std.AllocatorRefD* self, pstsdk.editable_file.edit_entry_struct* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Steps the stored address by a single byte, unlike the wider strides used elsewhere in this
    /// class.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_53* IncrementBn(std.OpaqueBlock8_53* self)
    {
        *(long*)self = *(long*)self + 1L;
        return self;
    }

    /// <summary>
    /// Stores a byte address in the InsertPosition handle. IncrementBo moves it one byte at a time,
    /// and ReadBoPointer gives it back.
    /// </summary>
    internal static unsafe std.InsertPosition* InitBoBytes(std.InsertPosition* self, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe byte* ReadBoPointer(std.InsertPosition* self)
    {
        return (byte*)*(long*)self;
    }

    /// <summary>
    /// Compares only the stored addresses, so two positions are equal exactly when they hold the
    /// same byte address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualBo(std.InsertPosition* self, std.InsertPosition* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe void NoOpBoPair(std.InsertPosition* self, std.InsertPosition* other)
    {
    }

    /// <summary>
    /// Reads the stored word as a uint pointer; IncrementBw4 moves it in 4-byte steps, one uint
    /// each.
    /// </summary>
    internal static unsafe uint* ReadBwPointer(std.OpaqueBlock8_54* self)
    {
        return (uint*)*(long*)self;
    }

    /// <summary>
    /// Adds 4 to the stored address, so 1000 becomes 1004.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_54* IncrementBw4(std.OpaqueBlock8_54* self)
    {
        *(long*)self = *(long*)self + 4L;
        return self;
    }

    /// <summary>
    /// Stores a uint address. IncrementDd4, ReadDdPointer and the Dd comparisons then work on that
    /// word; _Pvector is not read.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_01* InitDd(std.OpaqueBlock8_01* self, uint* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// True when the two stored uint addresses differ; the inverse of AreEqualDd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualDd(std.OpaqueBlock8_01* self, std.OpaqueBlock8_01* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    internal static unsafe void NoOpUw(std.uw* self)
    {
    }

    /// <summary>
    /// Passes the embedded message buffer to delete; the count is ignored.
    /// </summary>
    internal static unsafe void FreeEmbeddedMessageBuffer(std.qt* self, pstsdk.message.embeded_message_data* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns self without copying anything from other, so an assignment through this method
    /// leaves self unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ContainerBase* AssignTw(std.ContainerBase* self, std.ContainerBase* other)
    {
        return self;
    }

    /// <summary>
    /// Passes the node to delete; the count is ignored.
    /// </summary>
    internal static unsafe void FreeUbNode(std.uz* self, std.ub._Node* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores the node address in the first word of the handle; _Plist is not read.
    /// </summary>
    internal static unsafe std.cy* InitCyFromNode(std.cy* self, std.ub._Node* _Pnode, std.ua* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns a constant equal to ulong.MaxValue divided by 16, rounded down, independent of self.
    /// MaxSizePd, MaxSizePg, MaxSizePo and MaxSizeQx return the same value.
    /// </summary>
    internal static unsafe ulong MaxSizeOc(std.oc* self)
    {
        return 1152921504606846975UL;
    }

    /// <summary>
    /// Passes the kv buffer to delete and ignores the count.
    /// </summary>
    internal static unsafe void FreeKvBuffer(std.qx* self, boost.kv* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores the RangeBoundA address. IncrementCv16 and OffsetCv16 then move it in 16-byte steps.
    /// </summary>
    internal static unsafe std.cv* InitCvFromGi(std.cv* self, boost.RangeBoundA* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualCv(std.cv* self, std.cv* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Makes the same store as InitCvFromGi but into a different handle type, which OffsetSm16 then
    /// moves.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_18* InitSmFromGi(std.OpaqueBlock8_18* self, boost.RangeBoundA* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Each step is 16 bytes, so with _Off = 2 a stored 64 becomes 96.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_18* OffsetSm16(std.OpaqueBlock8_18* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 16L;
        return self;
    }

    /// <summary>
    /// Stores the StorageRef address; _Pvector is not read.
    /// </summary>
    internal static unsafe std.IteratorPtr* InitCwFromUp(std.IteratorPtr* self, std.StorageRef* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Stores the kv address; _Pvector is not read.
    /// </summary>
    internal static unsafe std.da* InitDaFromKv(std.da* self, boost.kv* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    /// <summary>
    /// Returns a constant equal to ulong.MaxValue divided by 4, rounded down; self is not read.
    /// </summary>
    internal static unsafe ulong MaxSizeOi(std.oi* self)
    {
        return 4611686018427387903UL;
    }

    /// <summary>
    /// Returns a constant equal to ulong.MaxValue divided by 8, rounded down.
    /// </summary>
    internal static unsafe ulong MaxSizeOw(std.AllocatorArgA* self)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe ulong MaxSizePd(std.AllocatorRefB* self)
    {
        return 1152921504606846975UL;
    }

    internal static unsafe ulong MaxSizePg(std.AllocatorArgB* self)
    {
        return 1152921504606846975UL;
    }

    /// <summary>
    /// Returns a constant equal to ulong.MaxValue divided by 32, rounded down.
    /// </summary>
    internal static unsafe ulong MaxSizePk(std.AllocatorRefC* self)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong MaxSizePo(std.po* self)
    {
        return 1152921504606846975UL;
    }

    /// <summary>
    /// Takes a 16-byte step, so a stored 48 becomes 64.
    /// </summary>
    internal static unsafe std.bj* IncrementBj16(std.bj* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    /// <summary>
    /// True only when both handles hold the same address. Paired with IncrementBj16, it lets a
    /// caller step a handle forward until it reaches an end handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualBj(std.bj* self, std.bj* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Uses the same 16-byte stride for bk handles; AreEqualBk and IsNotEqualBk compare the
    /// results.
    /// </summary>
    internal static unsafe std.bk* IncrementBk16(std.bk* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualBk(std.bk* self, std.bk* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Takes a 32-byte step, matching OffsetBl32 with _Off = 1.
    /// </summary>
    internal static unsafe std.bl* IncrementBl32(std.bl* self)
    {
        *(long*)self = *(long*)self + 32L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualBl(std.bl* self, std.bl* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe ulong MaxSizePq(std.AllocatorTag* self)
    {
        return 461168601842738790UL;
    }

    /// <summary>
    /// Uses an 8-byte stride like OffsetCa8; with _Off = -1 an address of 80 moves back to 72.
    /// </summary>
    internal static unsafe std.cu* OffsetCu8(std.cu* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 8L;
        return self;
    }

    internal static unsafe ulong MaxSizePs(std.ps* self)
    {
        return 461168601842738790UL;
    }

    internal static unsafe ulong MaxSizeQb(std.AllocatorRefD* self)
    {
        return 461168601842738790UL;
    }

    /// <summary>
    /// Moves one byte forward, the step size for the byte handle set up by InitBoBytes.
    /// </summary>
    internal static unsafe std.InsertPosition* IncrementBo(std.InsertPosition* self)
    {
        *(long*)self = *(long*)self + 1L;
        return self;
    }

    /// <summary>
    /// Returns the stored word as a uint pointer.
    /// </summary>
    internal static unsafe uint* ReadDdPointer(std.OpaqueBlock8_01* self)
    {
        return (uint*)*(long*)self;
    }

    /// <summary>
    /// Adds 4 bytes, so 12 becomes 16.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_01* IncrementDd4(std.OpaqueBlock8_01* self)
    {
        *(long*)self = *(long*)self + 4L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualDd(std.OpaqueBlock8_01* self, std.OpaqueBlock8_01* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// The body is empty; no ListValue in the range is touched.
    /// </summary>
    internal static unsafe void FillRangeTj(std.IndexHandle* self, std.ListValue* _First, std.ListValue* _Last)
    {
    }

    /// <summary>
    /// Passes the ListValue buffer to delete; the count is ignored.
    /// </summary>
    internal static unsafe void FreeTjBuffer(std.IndexAllocator* self, std.ListValue* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Reinterprets the node address as a pointer to a node pointer without reading memory. Reading
    /// through the result gives the first 8 bytes of the node.
    /// </summary>
    internal static unsafe std.ub._Node** CastUbNodePtr(std.ub._Node* _Pnode)
    {
        return (std.ub._Node**)_Pnode;
    }

    internal static unsafe std.ub* InitUbFromDp(std.ub* self, std.dp* _Parg, std.ContainerBase* _Al)
    {
        var _Ptr = *_Parg;
        return self;
    }

    /// <summary>
    /// Reinterprets self as a uc handle, passes it to xyy, then returns self.
    /// </summary>
    internal static unsafe std.cy* DestroyCy(std.cy* self)
    {
        xyy((std.uc*)self);
        return self;
    }

    /// <summary>
    /// Stores the node address with the same single-word layout as InitCyFromNode; _Plist is not
    /// read.
    /// </summary>
    internal static unsafe std.uc* InitUcFromNode(std.uc* self, std.ub._Node* _Pnode, std.ua* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe ulong MaxSizeQx(std.qx* self)
    {
        return 1152921504606846975UL;
    }

    /// <summary>
    /// Returns the stored word as a RangeBoundA pointer.
    /// </summary>
    internal static unsafe boost.RangeBoundA* ReadCvPointer(std.cv* self)
    {
        return (boost.RangeBoundA*)*(long*)self;
    }

    internal static unsafe std.cv* IncrementCv16(std.cv* self)
    {
        *(long*)self = *(long*)self + 16L;
        return self;
    }

    /// <summary>
    /// Each step is 16 bytes, so with _Off = 3 an address of 200 becomes 248.
    /// </summary>
    internal static unsafe std.cv* OffsetCv16(std.cv* self, long _Off)
    {
        *(long*)self = *(long*)self + _Off * 16L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualCv(std.cv* self, std.cv* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// The body is empty and neither argument is read. NoOpBkPair, NoOpBlPair, NoOpDdPair and
    /// NoOpCvPair are the same.
    /// </summary>
    internal static unsafe void NoOpBjPair(std.bj* self, std.bj* other)
    {
    }

    internal static unsafe void NoOpBkPair(std.bk* self, std.bk* other)
    {
    }

    internal static unsafe void NoOpBlPair(std.bl* self, std.bl* other)
    {
    }

    internal static unsafe void NoOpDdPair(std.OpaqueBlock8_01* self, std.OpaqueBlock8_01* other)
    {
    }

    /// <summary>
    /// Returns self; the by-value _Parg is not used.
    /// </summary>
    internal static unsafe std.vl* ReturnVl(std.vl* self, std.dp _Parg)
    {
        return self;
    }

    internal static unsafe void NoOpCvPair(std.cv* self, std.cv* other)
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of p and returns true when they are zero; the second parameter is
    /// not read. p itself is dereferenced, so it must not be null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullGi(boost.RangeBoundA* p, void* _param_2)
    {
        return *(long*)p == 0L;
    }

    internal static unsafe std.FunctionRef* ReturnHn(std.FunctionRef* t)
    {
        return t;
    }

    internal static unsafe std.hr* ReturnHr(std.hr* t)
    {
        return t;
    }

    /// <summary>
    /// Returns true when the stored word is non-zero and false when it is zero: the reverse of
    /// IsNullGi and IsNullGj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotNullHt(boost.ht* p, void* _param_2)
    {
        return *(long*)p != 0L;
    }

    /// <summary>
    /// Makes the same zero test as IsNullGi, applied to an ArgRef.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullGj(boost.ArgRef* p, void* _param_2)
    {
        return *(long*)p == 0L;
    }

    /// <summary>
    /// Gives the same result as IsNotNullHt: true only for a non-zero stored word, the reverse of
    /// IsNullGj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotNullGj(boost.ArgRef* p, void* _param_2)
    {
        return *(long*)p != 0L;
    }

    /// <summary>
    /// Forwards all four arguments to ziw and adds a new forward_iterator_tag. The type of that tag
    /// takes part in choosing which ziw overload runs.
    /// </summary>
    internal static unsafe void InsertRangeGg(std.InsertTarget* self, std.InsertPosition _Where, std.OpaqueBlock8_53 _First, std.OpaqueBlock8_53 _Last)
    {
        ziw(self, _Where, _First, _Last, new std.forward_iterator_tag());
    }

    /// <summary>
    /// Returns the pointer to the larger of the two values. Ties go to _Left. For example, 5 and 3
    /// yields _Left, and 4 and 4 yields _Left. Both pointers are dereferenced, so neither may be
    /// null.
    /// </summary>
    internal static unsafe ulong* MaxUlongPtr(ulong* _Left, ulong* _Right)
    {
        return _Left[0] >= _Right[0] ? _Left : _Right;
    }

    /// <summary>
    /// Passes the node record's stored word, the header pointer, the page number and the offset to
    /// ziy. It then returns the same header pointer so the caller can use the result directly.
    /// </summary>
    internal static unsafe pstsdk.disk.heap_page_header* InitHeapPageHeader(pstsdk.NodeRecord* self, pstsdk.disk.heap_page_header* header, uint page_num, uint offset)
    {
        ziy(*(long*)self, header, page_num, offset);
        return header;
    }

    /// <summary>
    /// Returns 8176 for every block; self is not read.
    /// </summary>
    internal static unsafe ulong BlockSize8176(pstsdk.data_block* self)
    {
        return 8176UL;
    }

    /// <summary>
    /// Works like InitHeapPageHeader but forwards to ziz and returns nothing.
    /// </summary>
    internal static unsafe void InitHeapFirstHeader(pstsdk.NodeRecord* self, pstsdk.disk.heap_first_header* obj, uint page_num, uint offset)
    {
        ziz(*(long*)self, obj, page_num, offset);
    }

    /// <summary>
    /// Forwards the stored word, obj, page number and offset to zja.
    /// </summary>
    internal static unsafe void InitHeapPageFillHeader(pstsdk.NodeRecord* self, pstsdk.disk.heap_page_fill_header* obj, uint page_num, uint offset)
    {
        zja(*(long*)self, obj, page_num, offset);
    }

    /// <summary>
    /// First passes the stored word through wsq, then hands that result, the header and the offset
    /// to aaes. No page number is taken. The method returns header.
    /// </summary>
    internal static unsafe pstsdk.disk.heap_first_header* InitHeapFirstHeaderOffset(pstsdk.NodeRecord* self, pstsdk.disk.heap_first_header* header, uint offset)
    {
        aaes(wsq(*(long*)self), header, offset);
        return header;
    }

    /// <summary>
    /// Has the same call shape as InitHeapPageHeader but goes through zjc, then returns header.
    /// </summary>
    internal static unsafe pstsdk.disk.heap_page_fill_header* CreateHeapPageFillHeader(pstsdk.NodeRecord* self, pstsdk.disk.heap_page_fill_header* header, uint page_num, uint offset)
    {
        zjc(*(long*)self, header, page_num, offset);
        return header;
    }

    /// <summary>
    /// Calls zkb with a fixed third argument of 0.
    /// </summary>
    internal static unsafe uint GetRowValueNq(pstsdk.PageSlot* self, uint row)
    {
        return zkb(self, row, 0U);
    }

    /// <summary>
    /// Calls zkr with a fixed third argument of 0.
    /// </summary>
    internal static unsafe uint GetRowValueNr(pstsdk.PageGroup* self, uint row)
    {
        return zkr(self, row, 0U);
    }

    /// <summary>
    /// Returns its argument unchanged. ReturnBytePointer, ReturnByteArg and the other Return
    /// helpers below do the same for their own pointer types.
    /// </summary>
    internal static unsafe byte* ReturnBytePtr(byte* _Val)
    {
        return _Val;
    }

    internal static unsafe std.InsertTarget* ReturnGg(std.InsertTarget* _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* ReturnBytePointer(byte* _Val)
    {
        return _Val;
    }

    internal static unsafe byte* ReturnByteArg(byte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one byte from _Src into _Pdest. When _Pdest is null, nothing is read or written, but
    /// flag still becomes true, so delete is skipped. flag is set only after the write, so if the
    /// write throws, the finally block calls delete on the destination before the exception
    /// continues.
    /// </summary>
    internal static unsafe void CopyByteConstruct(std.og* _Alval, byte* _Pdest, byte* _Src)
    {
        // ptr keeps the destination so the finally block can still reach it.
        byte* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
            }
            flag = true;
        }
        finally
        {
            // This branch runs only when the try block was left by an exception.
            if (!flag)
            {
                delete(ptr, _Pdest);
            }
        }
    }

    /// <summary>
    /// Follows the same steps as CopyByteConstruct.
    /// </summary>
    internal static unsafe void ConstructByteCopy(std.og* _Alval, byte* _Pdest, byte* _Src)
    {
        byte* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Pdest);
            }
        }
    }

    /// <summary>
    /// Works like CopyByteConstruct, except that the cleanup passes a void* copy of the destination
    /// as delete's second argument.
    /// </summary>
    internal static unsafe void ConstructByteCopyChecked(std.og* _Alval, byte* _Pdest, byte* _Src)
    {
        void* pdest = _Pdest;
        byte* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *_Pdest = *_Src;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, pdest);
            }
        }
    }

    /// <summary>
    /// Exchanges the two bytes, so *_Left = 3 and *_Right = 7 become 7 and 3. Passing the same
    /// pointer twice leaves the value unchanged.
    /// </summary>
    internal static unsafe void SwapSbytes(sbyte* _Left, sbyte* _Right)
    {
        var num = *_Left;
        *_Left = *_Right;
        *_Right = num;
    }

    internal static unsafe uint* ReturnUintPtr(uint* _Val)
    {
        return _Val;
    }

    internal static unsafe uint* ReturnUintArg(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies a uint as a 4-byte int, which keeps the bit pattern, so 4294967295 arrives unchanged.
    /// The null and cleanup rules match CopyByteConstruct.
    /// </summary>
    internal static unsafe void ConstructUintCopy(std.oi* _Alval, uint* _Pdest, uint* _Src)
    {
        uint* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Pdest);
            }
        }
    }

    internal static unsafe uint* ReturnUintVal(uint* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructUintCopyAlt(std.oi* _Alval, uint* _Pdest, uint* _Src)
    {
        uint* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Pdest);
            }
        }
    }

    internal static unsafe void ConstructUintCopyChecked(std.oi* _Alval, uint* _Pdest, uint* _Src)
    {
        void* pdest = _Pdest;
        uint* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, pdest);
            }
        }
    }

    internal static unsafe ulong* ReturnUlongArg(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* ReturnUlongVal(ulong* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies 8 bytes through long pointers, with the same null check and delete cleanup as the
    /// uint versions.
    /// </summary>
    internal static unsafe void ConstructUlongCopy(std.AllocatorArgA* _Alval, ulong* _Pdest, ulong* _Src)
    {
        void* pdest = _Pdest;
        ulong* ptr = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(long*)_Pdest = *(long*)_Src;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to FillGiCore with 0L as an extra argument and a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe void FillGi(boost.RangeBoundA* _First, ulong _Count, boost.RangeBoundA* _Pval, std.AllocatorRefA* _Al)
    {
        FillGiCore(_First, _Count, _Pval, _Al, 0L, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static unsafe std.FunctionRef* ReturnHnArg(std.FunctionRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hp* ReturnHpVal(std.hp* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The body is empty; _Pdest is not touched.
    /// </summary>
    internal static unsafe void NoOpPdHp(std.AllocatorRefB* _Alval, std.hp* _Pdest)
    {
    }

    internal static unsafe boost.ArgRef* ReturnGjVal(boost.ArgRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Delegates the copy to CopyConstructGj. No null check or cleanup is made in this method
    /// itself.
    /// </summary>
    internal static unsafe void ConstructGjCopy(std.AllocatorArgB* _Alval, boost.ArgRef* _Pdest, boost.ArgRef* _Src)
    {
        CopyConstructGj(_Pdest, _Src);
    }

    internal static unsafe std.hr* ReturnHrArg(std.hr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ml* ReturnMl2(std.ml* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpPkMl(std.AllocatorRefC* _Alval, std.ml* _Pdest)
    {
    }

    internal static unsafe pstsdk.bbt_update_action* ReturnBbtVal(pstsdk.bbt_update_action* _Val)
    {
        return _Val;
    }

    internal static unsafe pstsdk.bbt_update_action* ReturnBbtArg(pstsdk.bbt_update_action* _Arg)
    {
        return _Arg;
    }

    internal static unsafe pstsdk.nbt_update_action* ReturnNbtVal(pstsdk.nbt_update_action* _Val)
    {
        return _Val;
    }

    internal static unsafe pstsdk.nbt_update_action* ReturnNbtArg(pstsdk.nbt_update_action* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ushort* ReturnUshortArg(ushort* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns false for any pair, even the same pointer twice. IsNeverEqualOi, IsNeverEqualPd and
    /// IsNeverEqualPk do likewise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNeverEqualOg(std.og* _Left, std.og* _Right)
    {
        return false;
    }

    /// <summary>
    /// The body is empty; no byte in the range is touched.
    /// </summary>
    internal static unsafe void NoOpByteRange(byte* _First, byte* _Last, std.og* _Al)
    {
    }

    /// <summary>
    /// Exchanges the two pointer values, not the blocks they point to: after the call, *_Left holds
    /// what *_Right held. The other Swap methods for pointer slots below follow the same three
    /// steps.
    /// </summary>
    internal static unsafe void SwapDataBlockPtr(pstsdk.data_block** _Left, pstsdk.data_block** _Right)
    {
        var data_block = *_Left;
        *_Left = *_Right;
        *_Right = data_block;
    }

    internal static unsafe void SwapSubnodeBlockPtr(pstsdk.subnode_block** _Left, pstsdk.subnode_block** _Right)
    {
        var subnode_block = *_Left;
        *_Left = *_Right;
        *_Right = subnode_block;
    }

    internal static unsafe void SwapSubnodeLeafPtr(pstsdk.subnode_leaf_block** _Left, pstsdk.subnode_leaf_block** _Right)
    {
        var subnode_leaf_block = *_Left;
        *_Left = *_Right;
        *_Right = subnode_leaf_block;
    }

    internal static unsafe void SwapSubnodeNonLeafPtr(pstsdk.subnode_nonleaf_block** _Left, pstsdk.subnode_nonleaf_block** _Right)
    {
        var subnode_nonleaf_block = *_Left;
        *_Left = *_Right;
        *_Right = subnode_nonleaf_block;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNeverEqualOi(std.oi* _Left, std.oi* _Right)
    {
        return false;
    }

    internal static unsafe void SwapGzPtr(pstsdk.GridEntry** _Left, pstsdk.GridEntry** _Right)
    {
        var gridEntry = *_Left;
        *_Left = *_Right;
        *_Right = gridEntry;
    }

    internal static unsafe void SwapGyPtr(pstsdk.GridItem** _Left, pstsdk.GridItem** _Right)
    {
        var gridItem = *_Left;
        *_Left = *_Right;
        *_Right = gridItem;
    }

    internal static unsafe ulong* ReturnUlongPointer(ulong* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* ReturnUlongPtr(ulong* _Val)
    {
        return _Val;
    }

    internal static unsafe boost.RangeBoundA* ReturnGiArg(boost.RangeBoundA* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to DestroyGiRangeCore with a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe void DestroyGiRange(boost.RangeBoundA* _First, boost.RangeBoundA* _Last, std.AllocatorRefA* _Al)
    {
        DestroyGiRangeCore(_First, _Last, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNeverEqualPd(std.AllocatorRefB* _Left, std.AllocatorRefB* _Right)
    {
        return false;
    }

    internal static unsafe std.hp* ReturnHpArg(std.hp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpHpRange(std.hp* _First, std.hp* _Last, std.AllocatorRefB* _Al)
    {
    }

    internal static unsafe boost.ArgRef* ReturnGjArg(boost.ArgRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to FillGjCore with 0L and a _Nonscalar_ptr_iterator_tag, mirroring FillGi.
    /// </summary>
    internal static unsafe void FillGj(boost.ArgRef* _First, ulong _Count, boost.ArgRef* _Pval, std.AllocatorArgB* _Al)
    {
        FillGjCore(_First, _Count, _Pval, _Al, 0L, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Forwards to DestroyGjRangeCore with a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe void DestroyGjRange(boost.ArgRef* _First, boost.ArgRef* _Last, std.AllocatorArgB* _Al)
    {
        DestroyGjRangeCore(_First, _Last, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNeverEqualPk(std.AllocatorRefC* _Left, std.AllocatorRefC* _Right)
    {
        return false;
    }

    internal static unsafe std.ml* ReturnMlArg(std.ml* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpMlRange(std.ml* _First, std.ml* _Last, std.AllocatorRefC* _Al)
    {
    }

    /// <summary>
    /// Forwards to DestroyEditEntryRangeCore with a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe void DestroyEditEntryRange(pstsdk.editable_file.edit_entry_struct* _First, pstsdk.editable_file.edit_entry_struct* _Last, std.AllocatorRefD* _Al)
    {
        DestroyEditEntryRangeCore(_First, _Last, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static unsafe void SwapJiPtr(pstsdk.JoinItem** _Left, pstsdk.JoinItem** _Right)
    {
        var joinItem = *_Left;
        *_Left = *_Right;
        *_Right = joinItem;
    }

    internal static unsafe void SwapTableImplPtr(pstsdk.table_impl** _Left, pstsdk.table_impl** _Right)
    {
        var table_impl = *_Left;
        *_Left = *_Right;
        *_Right = table_impl;
    }

    internal static unsafe void SwapMessagePtr(pstsdk.message** _Left, pstsdk.message** _Right)
    {
        var message = *_Left;
        *_Left = *_Right;
        *_Right = message;
    }

    /// <summary>
    /// The body is empty; no uint in the range is touched.
    /// </summary>
    internal static unsafe void NoOpUintRange(uint* _First, uint* _Last, std.oi* _Al)
    {
    }

    internal static unsafe void NoOpUmRange(std.MapValue* _First, std.MapValue* _Last, std.MapAllocatorBase* _Al)
    {
    }

    internal static unsafe void NoOpUlongRange(ulong* _First, ulong* _Last, std.AllocatorArgA* _Al)
    {
    }

    internal static unsafe std.hp* ReturnHpPointer(std.hp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ml* ReturnMlVal(std.ml* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpUpRange(std.StorageRef* _First, std.StorageRef* _Last, std.po* _Al)
    {
    }

    internal static unsafe void NoOpBbtRange(pstsdk.bbt_update_action* _First, pstsdk.bbt_update_action* _Last, std.AllocatorTag* _Al)
    {
    }

    internal static unsafe void NoOpNbtRange(pstsdk.nbt_update_action* _First, pstsdk.nbt_update_action* _Last, std.ps* _Al)
    {
    }

    /// <summary>
    /// Forwards to DestroyEmbeddedRangeCore with a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe void DestroyEmbeddedRange(pstsdk.message.embeded_message_data* _First, pstsdk.message.embeded_message_data* _Last, std.qt* _Al)
    {
        DestroyEmbeddedRangeCore(_First, _Last, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static unsafe std.ContainerPtr* ReturnQwVal(std.ContainerPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets _Pdest as a ContainerRecord and passes it to xjf; _Alval is not read.
    /// </summary>
    internal static unsafe void DestroyQw(std.ContainerBase* _Alval, std.ContainerPtr* _Pdest)
    {
        xjf((std.ContainerRecord*)_Pdest);
    }

    /// <summary>
    /// Forwards to DestroyKvRangeCore with a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe void DestroyKvRange(boost.kv* _First, boost.kv* _Last, std.qx* _Al)
    {
        DestroyKvRangeCore(_First, _Last, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static unsafe void NoOpTjRange(std.ListValue* _First, std.ListValue* _Last, std.IndexAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns self; other is not read.
    /// </summary>
    internal static unsafe std.uz* ReturnUz(std.uz* self, std.ContainerBase* other)
    {
        return self;
    }

    /// <summary>
    /// Passes self, reinterpreted as a ResultHandle, to ynx.
    /// </summary>
    internal static unsafe void ClearWo(std.wo* self)
    {
        ynx((std.ResultHandle*)self);
    }

    /// <summary>
    /// Reinterprets both self and other as const_table_row_iter and hands them to wxg, then returns
    /// self so assignments can chain. AssignKc does the same for CellBox.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.QuadBox* AssignJz(boost.QuadBox* self, boost.QuadBox* other)
    {
        wxg((pstsdk.const_table_row_iter*)self, (pstsdk.const_table_row_iter*)other);
        return self;
    }

    [SpecialName]
    internal static unsafe boost.CellBox* AssignKc(boost.CellBox* self, boost.CellBox* other)
    {
        wxg((pstsdk.const_table_row_iter*)self, (pstsdk.const_table_row_iter*)other);
        return self;
    }

    /// <summary>
    /// Passes _Right with a start of 0 and a count of ulong.MaxValue to ykp, and returns ykp's
    /// result.
    /// </summary>
    internal static unsafe std.PathString* CopyJbRange(std.PathString* self, ulong _Off, std.PathString* _Right)
    {
        return ykp(self, _Off, _Right, 0UL, ulong.MaxValue);
    }

    /// <summary>
    /// Writes *_Val into *_Ptr when _Ptr is not null, with the same completion flag and delete
    /// cleanup as ConstructByteCopyChecked. Both ptr and pdest hold the destination.
    /// </summary>
    internal static unsafe void ConstructByteAssign(std.og* self, byte* _Ptr, byte* _Val)
    {
        byte* ptr;
        void* pdest = _Ptr;
        ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, pdest);
            }
        }
    }

    /// <summary>
    /// Works like ConstructByteAssign but passes the typed pointer as delete's second argument.
    /// </summary>
    internal static unsafe void ConstructByteAssignChecked(std.og* self, byte* _Ptr, byte* _Val)
    {
        byte* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// The uint counterpart of ConstructByteAssign: it copies 4 bytes through int pointers.
    /// </summary>
    internal static unsafe void ConstructUintAssign(std.oi* self, uint* _Ptr, uint* _Val)
    {
        uint* ptr;
        void* pdest = _Ptr;
        ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, pdest);
            }
        }
    }

    internal static unsafe void ConstructUintAssignChecked(std.oi* self, uint* _Ptr, uint* _Val)
    {
        uint* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Copies the first 8 bytes of self into result and returns result, so the caller supplies the
    /// storage. ReadFhFromLk, ReadFiFromLn, ReadFjFromLp, ReadWyFromMo, ReadFoFromTh and
    /// ReadFqFromTk follow the same pattern.
    /// </summary>
    internal static unsafe std.OpaqueBlock8_42* ReadFgFromLi(std.SegmentAllocator* self, std.OpaqueBlock8_42* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Forwards self to yse.
    /// </summary>
    internal static unsafe void ClearLk(std.BlockAllocator* self)
    {
        yse(self);
    }

    internal static unsafe std.OpaqueBlock8_14* ReadFhFromLk(std.BlockAllocator* self, std.OpaqueBlock8_14* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.OpaqueBlock8_41* ReadFiFromLn(std.BucketAllocator* self, std.OpaqueBlock8_41* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Forwards self to ytg.
    /// </summary>
    internal static unsafe void ClearLp(std.NodeListAllocator* self)
    {
        ytg(self);
    }

    internal static unsafe std.OpaqueBlock8_13* ReadFjFromLp(std.NodeListAllocator* self, std.OpaqueBlock8_13* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// The ulong counterpart of ConstructUintAssign: it copies 8 bytes through long pointers.
    /// </summary>
    internal static unsafe void ConstructUlongAssign(std.AllocatorArgA* self, ulong* _Ptr, ulong* _Val)
    {
        ulong* ptr;
        void* pdest = _Ptr;
        ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(long*)_Ptr = *(long*)_Val;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, pdest);
            }
        }
    }

    /// <summary>
    /// Returns the first 8 bytes of self as an external_block pointer.
    /// </summary>
    internal static unsafe pstsdk.external_block* ReadExternalBlock(boost.hl* self)
    {
        return (pstsdk.external_block*)*(long*)self;
    }

    internal static unsafe void NoOpPdPtr(std.AllocatorRefB* self, std.hp* _Ptr)
    {
    }

    /// <summary>
    /// Does the same as ConstructGjCopy: the whole copy happens in CopyConstructGj.
    /// </summary>
    internal static unsafe void ConstructGjAssign(std.AllocatorArgB* self, boost.ArgRef* _Ptr, boost.ArgRef* _Val)
    {
        CopyConstructGj(_Ptr, _Val);
    }

    internal static unsafe void NoOpPkPtr(std.AllocatorRefC* self, std.ml* _Ptr)
    {
    }

    /// <summary>
    /// Returns the stored word as a node_impl pointer; ReadNodeImplIh does the same for ih.
    /// IsNotNullHt tests this same word.
    /// </summary>
    internal static unsafe pstsdk.node_impl* ReadNodeImpl(boost.ht* self)
    {
        return (pstsdk.node_impl*)*(long*)self;
    }

    internal static unsafe std.OpaqueBlock8_36* ReadWyFromMo(std.MapTraits* self, std.OpaqueBlock8_36* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe pstsdk.node_impl* ReadNodeImplIh(boost.ih* self)
    {
        return (pstsdk.node_impl*)*(long*)self;
    }

    internal static unsafe std.OpaqueBlock8_48* ReadFoFromTh(std.IndexHandle* self, std.OpaqueBlock8_48* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.OpaqueBlock8_49* ReadFqFromTk(std.EntryAllocator* self, std.OpaqueBlock8_49* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }
}
