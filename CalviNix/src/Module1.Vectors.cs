/*
 * Small static helpers that work on native memory through raw pointers. Many of them treat the
 * first 8 bytes of a block as a stored pointer. They set that pointer, read it back, compare it,
 * or move it by a fixed number of bytes. Others forward to routines elsewhere in Module1: they add
 * a tag value, null arguments, or a cast and pass the pointers through unchanged. The remaining
 * helpers hold fixed rules. Maximum counts are ulong.MaxValue divided by the element size, dlist
 * entries are packed around bit 20, sizes are aligned to 64 bytes, and a destroy step always runs
 * before delete. No state is shared between the methods, so each one depends only on the memory
 * its arguments point at.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Builds the scalar tag value that DestroyScalarIntRange takes as its last parameter.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MakeScalarIntIteratorTag(int* first, int* last)
    {
        // Tag values are empty markers, so the returned default is all there is. first and last
        // are never read.
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The body is empty, so any range, allocator and tag, including a null or empty range, leaves
    /// memory unchanged.
    /// </summary>
    internal static unsafe void DestroyScalarIntRange(int* _First, int* _Last, std.awj* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Adds a null fifth argument and a nonscalar tag, then returns UninitializedCopyFileTimeCore's
    /// result unchanged. What the returned pointer marks is therefore set by that routine.
    /// </summary>
    internal static unsafe _FILETIME* UninitializedCopyFileTime(_FILETIME* _First, _FILETIME* _Last, _FILETIME* _Dest, std.avy* _Al)
    {
        return UninitializedCopyFileTimeCore(_First, _Last, _Dest, _Al, null, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Neither first nor last is read; only the type of the returned tag carries meaning.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeNonScalarFileTimeIteratorTag(_FILETIME* first, _FILETIME* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The body is empty: no element in the range is read or changed, and the allocator is not
    /// used.
    /// </summary>
    internal static unsafe void DestroyFileTimeRange(_FILETIME* _First, _FILETIME* _Last, std.avy* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// The float range bounds are not read; the result is always the default scalar tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag MakeScalarFloatIteratorTag(float* first, float* last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Nothing runs for any float range, so a caller may pass null bounds without effect.
    /// </summary>
    internal static unsafe void DestroyScalarFloatRange(float* _First, float* _Last, ChainTraits* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Builds the nonscalar tag for _SPropValue ranges; first and last are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag MakeNonScalarPropValueIteratorTag(_SPropValue* first, _SPropValue* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The body is empty, so no _SPropValue in the range is touched.
    /// </summary>
    internal static unsafe void DestroyPropValueRange(_SPropValue* _First, _SPropValue* _Last, RegexNodeCapacityHolder* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Reinterprets the first 8 bytes of the iterator as a ulong pointer and returns it. The
    /// iterator itself is not changed, and a null iterator is dereferenced without a check.
    /// </summary>
    internal static unsafe ulong* GetIteratorBasePointer(OpaqueBlock8_52* iterator)
    {
        return *(ulong**)iterator;
    }

    /// <summary>
    /// Returns its argument unchanged, including null.
    /// </summary>
    internal static unsafe std.us* ReturnSameUsPointer(std.us* value)
    {
        return value;
    }

    /// <summary>
    /// Reads the double pointer stored in the first 8 bytes of the iterator, without moving or
    /// checking it.
    /// </summary>
    internal static unsafe double* GetDoubleIteratorBase(OpaqueBlock8_23* iterator)
    {
        return *(double**)iterator;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.awh* IdentityAwhPointer(std.awh* value)
    {
        return value;
    }

    /// <summary>
    /// Nothing is copied from right. The result is left with its contents as they were, so a chain
    /// of these calls yields the leftmost pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe std.awh* AssignAwh(std.awh* left, std.awh* right)
    {
        return left;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.awj* IdentityAwjPointer(std.awj* value)
    {
        return value;
    }

    /// <summary>
    /// As with AssignAwh, right is not read and left is returned untouched.
    /// </summary>
    [SpecialName]
    internal static unsafe std.awj* AssignAwj(std.awj* left, std.awj* right)
    {
        return left;
    }

    /// <summary>
    /// The where argument is not read. The caller's tag pointer comes back as is, so the element
    /// type only selects this overload.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IterTagFromDoublePointer(std.random_access_iterator_tag* tag, double** where)
    {
        return tag;
    }

    /// <summary>
    /// Same as the double overload: where is ignored and tag is returned.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IterTagFromUlongPointer(std.random_access_iterator_tag* tag, ulong** where)
    {
        return tag;
    }

    /// <summary>
    /// pe is passed first to afgs, then ppx and py, in that order.
    /// </summary>
    internal static unsafe void DestroyAttachmentNode(boost.jt* ppx, pstsdk.attachment* py, CountedBox* pe)
    {
        // With a null pe nothing is released, and ppx and py are not touched.
        if (pe != null)
        {
            afgs(pe, ppx, py);
        }
    }

    /// <summary>
    /// source is not read; the result pointer comes back with no change to what it points at.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* ConvertSpAnyPointer(boost.detail.sp_any_pointer* result, boost.ju* source)
    {
        return result;
    }

    /// <summary>
    /// Like ConvertSpAnyPointer, this ignores source and returns result as given.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* ConvertSpAnyRecipient(boost.detail.sp_any_pointer* result, pstsdk.recipient* source)
    {
        return result;
    }

    /// <summary>
    /// where is not read; tag is returned.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IterTagFromShortPointer(std.random_access_iterator_tag* tag, short** where)
    {
        return tag;
    }

    /// <summary>
    /// where is not read; tag is returned.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IterTagFromIntPointer(std.random_access_iterator_tag* tag, int** where)
    {
        return tag;
    }

    /// <summary>
    /// where is not read; tag is returned.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IterTagFromFloatPointer(std.random_access_iterator_tag* tag, float** where)
    {
        return tag;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe InsertTarget* IdentityGgPointer(InsertTarget* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The argument is ignored and null is returned for every input.
    /// </summary>
    internal static unsafe PathString* NullJbPointer(PathString* value)
    {
        return null;
    }

    /// <summary>
    /// Always returns null, whatever value is passed.
    /// </summary>
    internal static unsafe _FILETIME* NullFileTimePointer(_FILETIME* value)
    {
        return null;
    }

    /// <summary>
    /// The body is empty, so the FILETIME at _Pdest keeps whatever bytes it already held.
    /// </summary>
    internal static unsafe void ConstructFileTimeAt(std.avy* _Alval, _FILETIME* _Pdest)
    {
    }

    /// <summary>
    /// No bytes at _Pdest are written, so the _SPropValue there keeps its previous contents.
    /// </summary>
    internal static unsafe void ConstructPropValueAt(RegexNodeCapacityHolder* _Alval, _SPropValue* _Pdest)
    {
    }

    /// <summary>
    /// Copies only the first 8 bytes of source into result. Any later bytes of result stay as they
    /// were, and result must have room for at least 8 bytes. Returning result lets the call be
    /// nested in an expression.
    /// </summary>
    internal static unsafe OpaqueBlock8_31* CopyAvuToAwo(Int16Vector* source, OpaqueBlock8_31* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Same 8-byte copy as CopyAvuToAwo, starting from an Int32Vector.
    /// </summary>
    internal static unsafe OpaqueBlock8_27* CopyAvvToAwp(Int32Vector* source, OpaqueBlock8_27* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// The body is empty; the allocator and the element are not touched.
    /// </summary>
    internal static unsafe void DestroyFileTimeAt(std.avy* allocator, _FILETIME* _Ptr)
    {
    }

    /// <summary>
    /// Same 8-byte copy as CopyAvuToAwo, starting from a SingleVector.
    /// </summary>
    internal static unsafe OpaqueBlock8_25* CopyXnToAwq(SingleVector* source, OpaqueBlock8_25* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// The body is empty; nothing at _Ptr is changed.
    /// </summary>
    internal static unsafe void DestroyPropValueAt(RegexNodeCapacityHolder* allocator, _SPropValue* _Ptr)
    {
    }

    /// <summary>
    /// Returns null for every self and type, so a caller that checks for a match always sees none.
    /// </summary>
    internal static unsafe void* GetAdwTypeInfo(boost.detail.adw* self, type_info* type)
    {
        return null;
    }

    /// <summary>
    /// Returns null without reading self.
    /// </summary>
    internal static unsafe void* GetAdwPointer(boost.detail.adw* self)
    {
        return null;
    }

    /// <summary>
    /// Returns null for every self and type, as GetAdwTypeInfo does.
    /// </summary>
    internal static unsafe void* GetAdxTypeInfo(boost.detail.adx* self, type_info* type)
    {
        return null;
    }

    /// <summary>
    /// Returns null without reading self.
    /// </summary>
    internal static unsafe void* GetAdxPointer(boost.detail.adx* self)
    {
        return null;
    }

    /// <summary>
    /// Writes _Parg into the first 8 bytes of the iterator and returns the same iterator. _Pvector
    /// is not stored, so the iterator keeps no link to its container.
    /// </summary>
    internal static unsafe OpaqueBlock8_31* InitShortIterator(OpaqueBlock8_31* iterator, short* _Parg, std._Container_base0* _Pvector)
    {
        *(short**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Stores the int pointer in the first 8 bytes; _Pvector is ignored.
    /// </summary>
    internal static unsafe OpaqueBlock8_27* InitIntIterator(OpaqueBlock8_27* iterator, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Stores the float pointer in the first 8 bytes; _Pvector is ignored.
    /// </summary>
    internal static unsafe OpaqueBlock8_25* InitFloatIterator(OpaqueBlock8_25* iterator, float* _Parg, std._Container_base0* _Pvector)
    {
        *(float**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Same as InitShortIterator, but the target is an Int16IteratorBase.
    /// </summary>
    internal static unsafe Int16IteratorBase* InitShortVectorIterator(Int16IteratorBase* iterator, short* _Parg, std._Container_base0* _Pvector)
    {
        *(short**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Same as InitIntIterator, but the target is an Int32IteratorBase.
    /// </summary>
    internal static unsafe Int32IteratorBase* InitIntVectorIterator(Int32IteratorBase* iterator, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Same as InitFloatIterator, but the target is a SingleIteratorBase.
    /// </summary>
    internal static unsafe SingleIteratorBase* InitFloatVectorIterator(SingleIteratorBase* iterator, float* _Parg, std._Container_base0* _Pvector)
    {
        *(float**)iterator = _Parg;
        return iterator;
    }

    internal static unsafe void InsertDoubleRange(DoubleVector* vector, DoubleIteratorBase _Where, double* _First, double* _Last)
    {
        // The tag holds no data; only its type matters. A random-access value is converted to the
        // forward_iterator_tag parameter, which is what is passed on.
        InsertDoubleRangeCore(vector, _Where, _First, _Last, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Forwards to InsertUlongRangeCore with a default random-access tag value. The vector,
    /// position and range pass through unchanged.
    /// </summary>
    internal static unsafe void InsertUlongRange(HandleA* vector, std.cu _Where, ulong* _First, ulong* _Last)
    {
        InsertUlongRangeCore(vector, _Where, _First, _Last, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Use this helper only when the attachment is no longer needed, since the object is gone
    /// afterwards.
    /// </summary>
    internal static unsafe void DeleteAttachment(pstsdk.attachment* x)
    {
        // A null pointer does nothing. DestroyAttachment must run before delete, because it works on memory
        // that delete releases.
        if (x != null)
        {
            DestroyAttachment(x);
            delete(x);
        }
    }

    /// <summary>
    /// The cast gives DestroyConstTableRow the same address typed as a const_table_row.
    /// </summary>
    internal static unsafe void DeleteRecipient(pstsdk.recipient* x)
    {
        // A null pointer does nothing. DestroyConstTableRow runs on the recipient as a const_table_row before its
        // memory is deleted.
        if (x != null)
        {
            DestroyConstTableRow((pstsdk.const_table_row*)x);
            delete(x);
        }
    }

    /// <summary>
    /// Forwards to InsertShortRangeCore and adds a random-access tag value.
    /// </summary>
    internal static unsafe void InsertShortRange(Int16Vector* vector, Int16IteratorBase _Where, short* _First, short* _Last)
    {
        InsertShortRangeCore(vector, _Where, _First, _Last, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Forwards to InsertIntRangeCore and adds a random-access tag value.
    /// </summary>
    internal static unsafe void InsertIntRange(Int32Vector* vector, Int32IteratorBase _Where, int* _First, int* _Last)
    {
        InsertIntRangeCore(vector, _Where, _First, _Last, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Forwards to InsertFloatRangeCore and adds a random-access tag value.
    /// </summary>
    internal static unsafe void InsertFloatRange(SingleVector* vector, SingleIteratorBase _Where, float* _First, float* _Last)
    {
        InsertFloatRangeCore(vector, _Where, _First, _Last, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// The argument is ignored and null is returned.
    /// </summary>
    internal static unsafe float* NullFloatPointer(float* value)
    {
        return null;
    }

    /// <summary>
    /// The body is empty, so the FILETIME at _Ptr is left as is.
    /// </summary>
    internal static unsafe void DestroyFileTimeElement(_FILETIME* _Ptr)
    {
    }

    /// <summary>
    /// The body is empty, so the _SPropValue at _Ptr is left as is.
    /// </summary>
    internal static unsafe void DestroyPropValueElement(_SPropValue* _Ptr)
    {
    }

    internal static unsafe void* ReleaseAttachment(pstsdk.attachment* attachment, uint flags)
    {
        // DestroyAttachment always runs first. The memory is freed only when bit 0 of flags is set. The pointer
        // is returned either way, so a caller that set bit 0 must not dereference the result.
        DestroyAttachment(attachment);
        // Only the lowest bit is tested. Flags 1 and 3 delete the object, while flags 0 and 2 keep
        // its memory.
        if ((flags & 1u) != 0u)
        {
            delete(attachment);
        }
        return attachment;
    }

    internal static unsafe void* ReleaseRecipient(pstsdk.recipient* recipient, uint flags)
    {
        // Same rule as ReleaseAttachment: DestroyConstTableRow runs first, and delete happens only when bit 0 of
        // flags is set. After delete the returned pointer no longer points at a live object.
        DestroyConstTableRow((pstsdk.const_table_row*)recipient);
        // As in ReleaseAttachment, flags 1 deletes and flags 2 does not, since bit 1 is not
        // examined.
        if ((flags & 1u) != 0u)
        {
            delete(recipient);
        }
        return recipient;
    }

    /// <summary>
    /// Runs the same DestroyConstTableRow step as ReleaseRecipient with flags 0. The memory is not
    /// deleted here and stays with the caller.
    /// </summary>
    internal static unsafe void CleanUpRecipient(pstsdk.recipient* recipient)
    {
        DestroyConstTableRow((pstsdk.const_table_row*)recipient);
    }

    /// <summary>
    /// Exchanges the two values through a temporary. When both pointers name the same ulong, the
    /// value comes out unchanged.
    /// </summary>
    internal static unsafe void SwapUlongValues(ulong* _Left, ulong* _Right)
    {
        ulong temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The argument is ignored and a null long pointer is returned.
    /// </summary>
    internal static unsafe long* NullUlongPointer(ulong* value)
    {
        return null;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe _FILETIME* IdentityFileTimePointer(_FILETIME* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong MaxDoubleCount(DoubleVector* vector)
    {
        // The value is 2^61 - 1, which is ulong.MaxValue / sizeof(double). Any count up to it
        // times 8 bytes fits in a ulong.
        return 2305843009213693951ul;
    }

    /// <summary>
    /// The body is empty, so neither the vector nor the range is read or changed.
    /// </summary>
    internal static unsafe void ReserveDoubleRange(DoubleVector* vector, double* first, double* last)
    {
    }

    internal static unsafe ulong MaxShortCount(Int16Vector* vector)
    {
        // The value is 2^63 - 1, which is ulong.MaxValue / sizeof(short). Any count up to it times
        // 2 bytes fits in a ulong.
        return 9223372036854775807ul;
    }

    /// <summary>
    /// The body is empty, so neither the vector nor the range is read or changed.
    /// </summary>
    internal static unsafe void ReserveShortRange(Int16Vector* vector, short* first, short* last)
    {
    }

    internal static unsafe ulong MaxIntCount(Int32Vector* vector)
    {
        // The value is 2^62 - 1, which is ulong.MaxValue / sizeof(int). Any count up to it times 4
        // bytes fits in a ulong.
        return 4611686018427387903ul;
    }

    /// <summary>
    /// The body is empty, so neither the vector nor the range is read or changed.
    /// </summary>
    internal static unsafe void ReserveIntRange(Int32Vector* vector, int* first, int* last)
    {
    }

    /// <summary>
    /// container is not read, so every instance reports the same limit.
    /// </summary>
    internal static unsafe ulong MaxUsCount(std.us* container)
    {
        // The value is 2^61 - 1, which is ulong.MaxValue / 8.
        return 2305843009213693951ul;
    }

    /// <summary>
    /// allocator is not read; the limit is fixed.
    /// </summary>
    internal static unsafe ulong MaxAwhCount(std.awh* allocator)
    {
        // The value is 2^63 - 1, which is ulong.MaxValue / 2.
        return 9223372036854775807ul;
    }

    /// <summary>
    /// allocator is not read; the limit is fixed.
    /// </summary>
    internal static unsafe ulong MaxAwjCount(std.awj* allocator)
    {
        // The value is 2^62 - 1, which is ulong.MaxValue / 4.
        return 4611686018427387903ul;
    }

    /// <summary>
    /// Has an empty body and no arguments; calling it has no effect.
    /// </summary>
    internal static void DoNothing()
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe double* IdentityDoublePointer(double* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards to RotateDoubleRangeCore with two null trailing arguments. The tag parameter is
    /// dropped and not passed on.
    /// </summary>
    internal static unsafe void RotateDoubleRange(double* _First, double* _Mid, double* _Last, std.random_access_iterator_tag tag)
    {
        RotateDoubleRangeCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Pointer arithmetic scales by the element size, so _Off 3 moves the stored pointer 24 bytes
    /// forward and _Off -1 moves it 8 bytes back. No bounds are checked.
    /// </summary>
    internal static unsafe void AdvanceDoublePointerBy(double** _Where, long _Off)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Forwards to RotateUlongRangeCore with two nulls and drops the tag.
    /// </summary>
    internal static unsafe void RotateUlongRange(ulong* _First, ulong* _Mid, ulong* _Last, std.random_access_iterator_tag tag)
    {
        RotateUlongRangeCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Each step is 8 bytes, so _Off 2 moves the pointer 16 bytes. No bounds are checked.
    /// </summary>
    internal static unsafe void AdvanceUlongPointerBy(ulong** _Where, long _Off)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe short* IdentityShortPointer(short* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards to RotateShortRangeCore with two nulls and drops the tag.
    /// </summary>
    internal static unsafe void RotateShortRange(short* _First, short* _Mid, short* _Last, std.random_access_iterator_tag tag)
    {
        RotateShortRangeCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Each step is 2 bytes, so _Off 3 moves the pointer 6 bytes.
    /// </summary>
    internal static unsafe void AdvanceShortPointerBy(short** _Where, long _Off)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe int* IdentityIntPointer(int* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards to RotateIntRangeCore with two nulls and drops the tag.
    /// </summary>
    internal static unsafe void RotateIntRange(int* _First, int* _Mid, int* _Last, std.random_access_iterator_tag tag)
    {
        RotateIntRangeCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Each step is 4 bytes, so _Off 3 moves the pointer 12 bytes.
    /// </summary>
    internal static unsafe void AdvanceIntPointerBy(int** _Where, long _Off)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe float* IdentityFloatPointer(float* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Forwards to RotateFloatRangeCore with two nulls and drops the tag.
    /// </summary>
    internal static unsafe void RotateFloatRange(float* _First, float* _Mid, float* _Last, std.random_access_iterator_tag tag)
    {
        RotateFloatRangeCore(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Each step is 4 bytes, the size of a float.
    /// </summary>
    internal static unsafe void AdvanceFloatPointerBy(float** _Where, long _Off)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// The argument is ignored and null is returned.
    /// </summary>
    internal static unsafe double* NullDoublePointer(double* value)
    {
        return null;
    }

    /// <summary>
    /// The argument is ignored and a null long pointer is returned.
    /// </summary>
    internal static unsafe long* NullDoubleLongPointer(double* value)
    {
        return null;
    }

    /// <summary>
    /// Moves the pointer exactly as AdvanceDoublePointerBy does; the tag is not read.
    /// </summary>
    internal static unsafe void AdvanceDoubleIterator(double** _Where, long _Off, std.random_access_iterator_tag tag)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Moves the pointer as AdvanceUlongPointerBy does; the tag is not read.
    /// </summary>
    internal static unsafe void AdvanceUlongIterator(ulong** _Where, long _Off, std.random_access_iterator_tag tag)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// The argument is ignored and null is returned.
    /// </summary>
    internal static unsafe short* NullShortPointer(short* value)
    {
        return null;
    }

    /// <summary>
    /// The argument is ignored and a null long pointer is returned.
    /// </summary>
    internal static unsafe long* NullShortLongPointer(short* value)
    {
        return null;
    }

    /// <summary>
    /// Moves the pointer as AdvanceShortPointerBy does; the tag is not read.
    /// </summary>
    internal static unsafe void AdvanceShortIterator(short** _Where, long _Off, std.random_access_iterator_tag tag)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// The argument is ignored and null is returned.
    /// </summary>
    internal static unsafe int* NullIntPointer(int* value)
    {
        return null;
    }

    /// <summary>
    /// The argument is ignored and a null long pointer is returned.
    /// </summary>
    internal static unsafe long* NullIntLongPointer(int* value)
    {
        return null;
    }

    /// <summary>
    /// Moves the pointer as AdvanceIntPointerBy does; the tag is not read.
    /// </summary>
    internal static unsafe void AdvanceIntIterator(int** _Where, long _Off, std.random_access_iterator_tag tag)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// The argument is ignored and a null long pointer is returned.
    /// </summary>
    internal static unsafe long* NullFloatLongPointer(float* value)
    {
        return null;
    }

    /// <summary>
    /// Moves the pointer as AdvanceFloatPointerBy does; the tag is not read.
    /// </summary>
    internal static unsafe void AdvanceFloatIterator(float** _Where, long _Off, std.random_access_iterator_tag tag)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Swaps through a temporary, so NaN values and signed zeros move bit for bit. The same pointer
    /// passed twice changes nothing.
    /// </summary>
    internal static unsafe void SwapDoubleValues(double* _Left, double* _Right)
    {
        double temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Swaps the two shorts through a temporary.
    /// </summary>
    internal static unsafe void SwapShortValues(short* _Left, short* _Right)
    {
        short temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Swaps the two ints through a temporary.
    /// </summary>
    internal static unsafe void SwapIntValues(int* _Left, int* _Right)
    {
        int temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Swaps the two floats through a temporary.
    /// </summary>
    internal static unsafe void SwapFloatValues(float* _Left, float* _Right)
    {
        float temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The body matches SwapDoubleValues.
    /// </summary>
    internal static unsafe void SwapDoubleValuesAlt(double* _Left, double* _Right)
    {
        double temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The body matches SwapShortValues.
    /// </summary>
    internal static unsafe void SwapShortValuesAlt(short* _Left, short* _Right)
    {
        short temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The body matches SwapIntValues.
    /// </summary>
    internal static unsafe void SwapIntValuesAlt(int* _Left, int* _Right)
    {
        int temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The body matches SwapFloatValues.
    /// </summary>
    internal static unsafe void SwapFloatValuesAlt(float* _Left, float* _Right)
    {
        float temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe double* IdentityDoubleArg(double* _Arg)
    {
        return _Arg;
    }

    internal static unsafe short* IdentityShortArg(short* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* IdentityIntArg(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float* IdentityFloatArg(float* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.acz* IdentityAczPointer(std.acz* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AczEquals(std.acz* left, std.acz* right)
    {
        // Every pair of acz values compares equal, so AczNotEquals below always returns false to
        // match.
        return true;
    }

    /// <summary>
    /// Neither pointer is read, so the result is false even for null pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AczNotEquals(std.acz* _Left, std.acz* _Right)
    {
        return false;
    }

    /// <summary>
    /// self is not read; value is returned as given.
    /// </summary>
    internal static unsafe std.acz* ReturnAczArg(std.gc* self, std.acz* value)
    {
        return value;
    }

    /// <summary>
    /// Passes 0 and ulong.MaxValue as the last two arguments to acww and returns acww's result.
    /// </summary>
    internal static unsafe std.gc* CopyGcRange(std.gc* self, std.gc* _Right)
    {
        return acww(self, _Right, 0ul, ulong.MaxValue);
    }

    /// <summary>
    /// Makes the same acww call as CopyGcRange, with the same arguments.
    /// </summary>
    internal static unsafe std.gc* CopyGcWholeRange(std.gc* self, std.gc* _Right)
    {
        return acww(self, _Right, 0ul, ulong.MaxValue);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.gc* IdentityGcPointer(std.gc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the address of afmo to _atexit_m. That address is the only argument, and nothing else
    /// happens here.
    /// </summary>
    internal static unsafe void RegisterExitHandlerOne()
    {
        _atexit_m(&afmo);
    }

    /// <summary>
    /// Passes the address of afmq to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerTwo()
    {
        _atexit_m(&afmq);
    }

    /// <summary>
    /// Passes the address of afms to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerThree()
    {
        _atexit_m(&afms);
    }

    /// <summary>
    /// Passes the address of afmu to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerFour()
    {
        _atexit_m(&afmu);
    }

    /// <summary>
    /// The arithmetic goes through a byte pointer, so the stored address drops by exactly 16. A
    /// stored address of 48 becomes 32. The call returns the same iterator.
    /// </summary>
    internal static unsafe std.axc* DecrementAxcPointer(std.axc* iterator)
    {
        *(byte**)iterator -= 16;
        return iterator;
    }

    /// <summary>
    /// Copies the first 8 bytes of source into result, as the other Copy helpers do.
    /// </summary>
    internal static unsafe OpaqueBlock8_09* CopyOeToVa(std.oe* source, OpaqueBlock8_09* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.qz* IdentityQzPointer(std.qz* value)
    {
        return value;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe boost.kr* GetVaTarget(OpaqueBlock8_09* iterator)
    {
        return *(boost.kr**)iterator;
    }

    /// <summary>
    /// Moves the stored pointer back 16 bytes, as DecrementAxcPointer does.
    /// </summary>
    internal static unsafe OpaqueBlock8_09* DecrementVaPointer(OpaqueBlock8_09* iterator)
    {
        *(byte**)iterator -= 16;
        return iterator;
    }

    /// <summary>
    /// Moves the stored pointer back 16 bytes, as DecrementAxcPointer does.
    /// </summary>
    internal static unsafe std.axd* DecrementAxdPointer(std.axd* iterator)
    {
        *(byte**)iterator -= 16;
        return iterator;
    }

    /// <summary>
    /// Stores _Parg in the first 8 bytes; _Pvector is not stored.
    /// </summary>
    internal static unsafe OpaqueBlock8_09* InitVaIterator(OpaqueBlock8_09* iterator, boost.kr* _Parg, std._Container_base0* _Pvector)
    {
        *(boost.kr**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe boost.kr* GetDmTarget(std.dm* iterator)
    {
        return *(boost.kr**)iterator;
    }

    /// <summary>
    /// Moves the stored pointer back 16 bytes.
    /// </summary>
    internal static unsafe std.dm* DecrementDmPointer(std.dm* iterator)
    {
        *(byte**)iterator -= 16;
        return iterator;
    }

    /// <summary>
    /// Stores _Parg in the first 8 bytes; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.dm* InitDmIterator(std.dm* iterator, boost.kr* _Parg, std._Container_base0* _Pvector)
    {
        *(boost.kr**)iterator = _Parg;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DmEquals(std.dm* iterator, std.dm* _Right)
    {
        // Two iterators are equal only when their stored pointers match. Nothing past the first 8
        // bytes is compared.
        return *(long*)iterator == *(long*)_Right;
    }

    /// <summary>
    /// The body is empty, so left keeps its contents and right is not read.
    /// </summary>
    internal static unsafe void NoOpDmAssign(std.dm* left, std.dm* right)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullKr(boost.kr* p, void* unused)
    {
        // Only the first 8 bytes, the stored pointer, are tested. The second argument is ignored.
        return *(long*)p == 0L;
    }

    /// <summary>
    /// As in IsNullKr, only the first 8 bytes are tested and the second argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullKv(boost.kv* p, void* unused)
    {
        return *(long*)p == 0L;
    }

    /// <summary>
    /// Equal only when the first 8 bytes of both blocks hold the same value. Later bytes do not
    /// affect the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KrEquals(boost.kr* left, boost.kr* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Swaps the two stored pointers, not the objects they point at.
    /// </summary>
    internal static unsafe void SwapAssetFolderPointers(CalviNix.IAssetFolder** _Left, CalviNix.IAssetFolder** _Right)
    {
        CalviNix.IAssetFolder* temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe CalviNix.IAssetFolder* GetAssetFolderPointer(boost.kr* pointer)
    {
        return *(CalviNix.IAssetFolder**)pointer;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe CalviNix.IAssetFolder** IdentityAssetFolderPointer(CalviNix.IAssetFolder** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the address of afod to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerFive()
    {
        _atexit_m(&afod);
    }

    /// <summary>
    /// Passes the address of afof to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerSix()
    {
        _atexit_m(&afof);
    }

    /// <summary>
    /// Passes the address of afoh to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerSeven()
    {
        _atexit_m(&afoh);
    }

    /// <summary>
    /// Passes the address of afol to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerEight()
    {
        _atexit_m(&afol);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MapiStoreSupportsType(CalviNix.MAPIAssetStore* store, CalviNix.AssetFolderType forThisType)
    {
        // Every folder type is accepted; forThisType is never read.
        return true;
    }

    /// <summary>
    /// Swaps the two stored pointers, not the objects they point at.
    /// </summary>
    internal static unsafe void SwapAssetFolderBasePointers(CalviNix.AssetFolderBase** _Left, CalviNix.AssetFolderBase** _Right)
    {
        CalviNix.AssetFolderBase* temp;

        temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe CalviNix.AssetStoreBase* GetAssetStoreBase(boost.axe* pointer)
    {
        return *(CalviNix.AssetStoreBase**)pointer;
    }

    /// <summary>
    /// Has an empty body; calling it has no effect.
    /// </summary>
    internal static void DoNothingHandler()
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe CalviNix.AssetFolderBase** IdentityAssetFolderBasePointer(CalviNix.AssetFolderBase** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Has an empty body; calling it has no effect.
    /// </summary>
    internal static void DoNothingHandlerTwo()
    {
    }

    /// <summary>
    /// Returns the result of ajja, called with the path and a second argument of 0.
    /// </summary>
    internal static unsafe ulong GetPathLength(boost.filesystem.path* p)
    {
        return ajja(p, 0L);
    }

    /// <summary>
    /// Has an empty body; calling it has no effect.
    /// </summary>
    internal static void DoNothingHandlerThree()
    {
    }

    /// <summary>
    /// Keeps bits 0 to 19, the page number that PackDlistEntry stores below bit 20. For 5242883
    /// this returns 3.
    /// </summary>
    internal static uint GetEntryLowBits(uint entry)
    {
        // 1048575 is (1 << 20) - 1, so the mask keeps the 20 low bits and the result is at most
        // 1048575.
        return entry & 1048575u;
    }

    /// <summary>
    /// Reads the field that PackDlistEntry stores from bit 20 up. For the packed value 5242883 this
    /// returns 5.
    /// </summary>
    internal static uint GetEntryHighBits(uint entry)
    {
        // The shift leaves the top 12 bits, so the result lies from 0 to 4095.
        return entry >> 20;
    }

    internal static ulong AlignToSixtyFourBytes(ulong size)
    {
        // Rounds up to the next multiple of 64, because + binds tighter than &. 100 becomes 128,
        // 64 stays 64 and 0 stays 0. In an unchecked context, sizes above ulong.MaxValue - 63 wrap
        // and come out as 0.
        return size + 63ul & 18446744073709551552ul;
    }

    internal static unsafe ulong GetBitByteOffset(pstsdk.amap_page* page, ulong bit_index)
    {
        // Gives the index of the byte that holds the bit, at 8 bits per byte. Bit 19 lies in byte
        // 2.
        return bit_index >> 3;
    }

    /// <summary>
    /// The cast changes only the pointer type; afws receives the same address.
    /// </summary>
    internal static unsafe void DestroyGsNode(std.gs* node)
    {
        afws((std.lc*)node);
    }

    /// <summary>
    /// The cast changes only the pointer type; afxa receives the same address.
    /// </summary>
    internal static unsafe void DestroyGtNode(std.gt* node)
    {
        afxa((MapHandle*)node);
    }

    /// <summary>
    /// Passes the page to DestroyPage as a plain page pointer at the same address.
    /// </summary>
    internal static unsafe void ReleasePmapPage(pstsdk.pmap_page* page)
    {
        DestroyPage((pstsdk.page*)page);
    }

    /// <summary>
    /// Passes the page to DestroyPage as a plain page pointer, as ReleasePmapPage does.
    /// </summary>
    internal static unsafe void ReleaseFmapPage(pstsdk.fmap_page* page)
    {
        DestroyPage((pstsdk.page*)page);
    }

    /// <summary>
    /// Passes the page to DestroyPage as a plain page pointer, as ReleasePmapPage does.
    /// </summary>
    internal static unsafe void ReleaseFpmapPage(pstsdk.fpmap_page* page)
    {
        DestroyPage((pstsdk.page*)page);
    }

    internal static unsafe ulong CountAmapBlocks(pstsdk.amap_page* page, ulong size)
    {
        // This is ceiling division by 64: 128 gives 2, 130 gives 3 and 0 gives 0. The remainder
        // test avoids size + 63, which could overflow near ulong.MaxValue.
        return (size & 63ul) == 0ul ? size >> 6 : (size >> 6) + 1ul;
    }

    /// <summary>
    /// page is not read. In a uint, bits of free_space above the 12th are shifted out, so
    /// free_space 4096 leaves 0 in the high field.
    /// </summary>
    internal static unsafe uint PackDlistEntry(pstsdk.dlist_page* page, uint page_num, uint free_space)
    {
        // Packs a dlist entry with free_space shifted to bit 20 and page_num in the low bits. For
        // example, free_space 5 and page_num 3 give (5 << 20) | 3 = 5242883. page_num is not
        // masked, so it must stay below 1 << 20 (1048576) or it overlaps the free-space field.
        return free_space << 20 | page_num;
    }

    /// <summary>
    /// The cast changes only the pointer type; afya receives the same address.
    /// </summary>
    internal static unsafe void DestroyHaNode(std.ha* node)
    {
        afya((RecordMap*)node);
    }

    internal static unsafe void FreeAllocationMap(pstsdk.allocation_map* map)
    {
        // Passes true as the second argument on every call.
        afua(map, true);
    }

    internal static unsafe void FreeNode(NodeRecord* node)
    {
        // Passes the 8-byte value stored at the start of node, not the node's address.
        afuk(*(long*)node);
    }

    /// <summary>
    /// Like FreeNode, this passes the 8-byte value at the start of the node, but the call goes to
    /// afuj.
    /// </summary>
    internal static unsafe void FreeNodeAlt(NodeRecord* node)
    {
        afuj(*(long*)node);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEditEntryLess(pstsdk.editable_file.edit_entry_struct* entry, pstsdk.editable_file.edit_entry_struct* arg)
    {
        // Orders entries by their first 8 bytes read as an unsigned key. The comparison is strict,
        // so two entries with equal keys are each not less than the other. That makes it usable as
        // a sort or search predicate.
        return *(ulong*)entry < *(ulong*)arg;
    }

    /// <summary>
    /// Passes the address of afve to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerNine()
    {
        _atexit_m(&afve);
    }

    /// <summary>
    /// Passes the address of afvg to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerTen()
    {
        _atexit_m(&afvg);
    }

    /// <summary>
    /// Passes the address of afvi to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerEleven()
    {
        _atexit_m(&afvi);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCloserToControl(pstsdk.control_compare_struct* compare, ulong i, ulong j)
    {
        // The control value is read as a signed long, so a stored value above long.MaxValue comes
        // out negative.
        long controlSize = *(long*)compare;
        // Compares distances from the control value held in the first 8 bytes of compare. With
        // control 10, i = 8 and j = 13 give 2 < 3, so the result is true. A tie returns false. i
        // and j above long.MaxValue turn negative in the cast. If a difference equals
        // long.MinValue, Math.Abs throws OverflowException.
        return Math.Abs((long)i - controlSize) < Math.Abs((long)j - controlSize);
    }

    /// <summary>
    /// Returns afvw's result for the file unchanged.
    /// </summary>
    internal static unsafe pstsdk.property_bag* GetPropertyBagFromPst(pstsdk.pst* file)
    {
        return afvw(file);
    }

    /// <summary>
    /// Passes the address of afvy to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerTwelve()
    {
        _atexit_m(&afvy);
    }

    /// <summary>
    /// Passes the address of afwa to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerThirteen()
    {
        _atexit_m(&afwa);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PstStoreSupportsType(CalviNix.PSTAssetStore* store, CalviNix.AssetFolderType forThisType)
    {
        // As with the MAPI store, every folder type is accepted without reading forThisType.
        return true;
    }

    /// <summary>
    /// Passes the target, the count and the value pointer to agce in that order, without checking
    /// any of them.
    /// </summary>
    internal static unsafe void FillGgRange(InsertTarget* target, ulong _Count, byte* _Val)
    {
        agce(target, _Count, _Val);
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.external_block* GetExternalBlock(boost.gk* pointer)
    {
        return *(pstsdk.external_block**)pointer;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.subnode_leaf_block* GetSubnodeLeafBlock(boost.go* pointer)
    {
        return *(pstsdk.subnode_leaf_block**)pointer;
    }

    /// <summary>
    /// Stores the pointer that agcm returns for the key into the first 8 bytes of result. It then
    /// returns result, so the iterator wraps that lookup result.
    /// </summary>
    internal static unsafe ForwardCn* FindKeyIterator(std.lc* map, ForwardCn* result, ulong* _Keyval)
    {
        *(long*)result = (long)agcm(map, _Keyval);
        return result;
    }

    internal static unsafe SegmentValue* OffsetByTwentyFourBytes(SegmentAllocator* allocator, ulong _Pos)
    {
        // Returns the address of element _Pos in a buffer of 24-byte elements that starts at the
        // pointer stored in allocator. _Pos 3 lands 72 bytes in. No bounds are checked.
        return (SegmentValue*)(*(byte**)allocator + _Pos * 24ul);
    }

    internal static unsafe BlockValue* OffsetBySixteenBytes(BlockAllocator* allocator, ulong _Pos)
    {
        // Uses a stride of 16 bytes, so _Pos 3 lands 48 bytes past the stored base pointer. No
        // bounds are checked.
        return (BlockValue*)(*(byte**)allocator + _Pos * 16ul);
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the value.
    /// </summary>
    internal static unsafe GridEntry* GetGvTarget(BlockValue* value)
    {
        return *(GridEntry**)value;
    }

    /// <summary>
    /// Same 24-byte stride as OffsetByTwentyFourBytes: _Pos 2 lands 48 bytes past the stored base.
    /// No bounds are checked.
    /// </summary>
    internal static unsafe BucketValue* OffsetLnByTwentyFourBytes(BucketAllocator* allocator, ulong _Pos)
    {
        return (BucketValue*)(*(byte**)allocator + _Pos * 24ul);
    }

    /// <summary>
    /// Uses a 16-byte stride: _Pos 2 lands 32 bytes past the stored base. No bounds are checked.
    /// </summary>
    internal static unsafe NodeValue* OffsetLpBySixteenBytes(NodeListAllocator* allocator, ulong _Pos)
    {
        return (NodeValue*)(*(byte**)allocator + _Pos * 16ul);
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the value.
    /// </summary>
    internal static unsafe GridItem* GetGxTarget(NodeValue* value)
    {
        return *(GridItem**)value;
    }

    internal static unsafe ValueSlot* GetLfEndPointer(MapIterator* iterator)
    {
        // Returns the address 24 bytes past the pointer stored at the start of the iterator, not
        // the stored pointer itself.
        return (ValueSlot*)(*(byte**)iterator + 24);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each cursor.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CoEquals(Cursor* cursor, Cursor* _Right)
    {
        return *(long*)cursor == *(long*)_Right;
    }

    /// <summary>
    /// Returns the stored pointer plus 24 bytes, as GetLfEndPointer does.
    /// </summary>
    internal static unsafe ValueHandle* GetCnEndPointer(ForwardCn* iterator)
    {
        return (ValueHandle*)(*(byte**)iterator + 24);
    }

    /// <summary>
    /// True when the first 8 bytes differ, so the result is the opposite of a first-8-byte equality
    /// test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BgNotEquals(std.bg* iterator, std.bg* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Passes the node to agdv unchanged.
    /// </summary>
    internal static unsafe void DestroyLuNode(SizeProvider* node)
    {
        agdv(node);
    }

    /// <summary>
    /// Copies the first 8 bytes of source into result.
    /// </summary>
    internal static unsafe OpaqueBlock8_12* CopyLuToLv(SizeProvider* source, OpaqueBlock8_12* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Uses a 16-byte stride from the base pointer stored in provider, so _Pos 4 lands 64 bytes in.
    /// No bounds are checked.
    /// </summary>
    internal static unsafe AnyPointerSourceHc* OffsetLuBySixteenBytes(SizeProvider* provider, ulong _Pos)
    {
        return (AnyPointerSourceHc*)(*(byte**)provider + _Pos * 16ul);
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.dlist_page* GetHbTarget(AnyPointerSourceHb* pointer)
    {
        return *(pstsdk.dlist_page**)pointer;
    }

    /// <summary>
    /// Tests only the first 8 bytes, the stored pointer, for zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HbIsNull(AnyPointerSourceHb* pointer)
    {
        return *(long*)pointer == 0L;
    }

    /// <summary>
    /// Passes the node to agen unchanged.
    /// </summary>
    internal static unsafe void DestroyLyNode(RecordAllocator* node)
    {
        agen(node);
    }

    /// <summary>
    /// Copies the first 8 bytes of source into result.
    /// </summary>
    internal static unsafe OpaqueBlock8_21* CopyLyToLz(RecordAllocator* source, OpaqueBlock8_21* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Passes the node to agev unchanged.
    /// </summary>
    internal static unsafe void DestroyMaNode(ListAllocator* node)
    {
        agev(node);
    }

    /// <summary>
    /// Copies the first 8 bytes of source into result.
    /// </summary>
    internal static unsafe OpaqueBlock8_19* CopyMaToMb(ListAllocator* source, OpaqueBlock8_19* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Passes the node to agfd unchanged.
    /// </summary>
    internal static unsafe void DestroyMcNode(ListAllocatorBase* node)
    {
        agfd(node);
    }

    /// <summary>
    /// Copies the first 8 bytes of source into result.
    /// </summary>
    internal static unsafe OpaqueBlock8_20* CopyMcToMd(ListAllocatorBase* source, OpaqueBlock8_20* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.amap_page* GetHcTarget(AnyPointerSourceHc* pointer)
    {
        return *(pstsdk.amap_page**)pointer;
    }

    /// <summary>
    /// Returns the stored pointer plus 24 bytes, as GetLfEndPointer does.
    /// </summary>
    internal static unsafe ValueHandle* GetLxEndPointer(RecordIterator* iterator)
    {
        return (ValueHandle*)(*(byte**)iterator + 24);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each iterator. CqNotEquals below always returns the
    /// opposite result for the same pair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CqEquals(std.cq* iterator, std.cq* _Right)
    {
        return *(long*)iterator == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CqNotEquals(std.cq* iterator, std.cq* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe GridItem* GetHgTarget(boost.hg* pointer)
    {
        return *(GridItem**)pointer;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe AnyPointerSourceHc* GetLvTarget(OpaqueBlock8_12* iterator)
    {
        return *(AnyPointerSourceHc**)iterator;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CpNotEquals(VectorIteratorHandle* iterator, VectorIteratorHandle* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe ValueB* GetLzTarget(OpaqueBlock8_21* iterator)
    {
        return *(ValueB**)iterator;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrNotEquals(DequeIteratorHandle* iterator, DequeIteratorHandle* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe ValueC* GetMbTarget(OpaqueBlock8_19* iterator)
    {
        return *(ValueC**)iterator;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CsNotEquals(ListIteratorHandle* iterator, ListIteratorHandle* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe ValueD* GetMdTarget(OpaqueBlock8_20* iterator)
    {
        return *(ValueD**)iterator;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CtNotEquals(SetIteratorHandle* iterator, SetIteratorHandle* _Right)
    {
        return *(long*)iterator != *(long*)_Right;
    }

    /// <summary>
    /// Reads the same stored ulong pointer as GetIteratorBasePointer.
    /// </summary>
    internal static unsafe ulong* GetCaTarget(OpaqueBlock8_52* iterator)
    {
        return *(ulong**)iterator;
    }

    /// <summary>
    /// Moves the stored pointer forward 8 bytes, one ulong, so a following GetCaTarget call returns
    /// the next element. No bounds are checked.
    /// </summary>
    internal static unsafe OpaqueBlock8_52* AdvanceCaPointer(OpaqueBlock8_52* iterator)
    {
        *(byte**)iterator += 8;
        return iterator;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.file* GetIpFile(boost.ip* pointer)
    {
        return *(pstsdk.file**)pointer;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe InsertTarget* GetIvTarget(NonZeroCheck* pointer)
    {
        return *(InsertTarget**)pointer;
    }

    /// <summary>
    /// Passes the node to xpg unchanged.
    /// </summary>
    internal static unsafe void DestroyIuNode(EditInserter* node)
    {
        xpg(node);
    }

    /// <summary>
    /// Copies the first 8 bytes of source into result.
    /// </summary>
    internal static unsafe OpaqueBlock8_29* CopyIuToFe(EditInserter* source, OpaqueBlock8_29* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    /// <summary>
    /// Reads the entry pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe pstsdk.editable_file.edit_entry_struct* GetBpEditEntry(CursorBp* iterator)
    {
        return *(pstsdk.editable_file.edit_entry_struct**)iterator;
    }

    /// <summary>
    /// Reads the entry pointer held in the first 8 bytes of the iterator.
    /// </summary>
    internal static unsafe pstsdk.editable_file.edit_entry_struct* GetFeEditEntry(OpaqueBlock8_29* iterator)
    {
        return *(pstsdk.editable_file.edit_entry_struct**)iterator;
    }

    /// <summary>
    /// The body matches GetFeEditEntry.
    /// </summary>
    internal static unsafe pstsdk.editable_file.edit_entry_struct* GetFeEditEntryAlt(OpaqueBlock8_29* iterator)
    {
        return *(pstsdk.editable_file.edit_entry_struct**)iterator;
    }

    /// <summary>
    /// Moves the stored pointer forward 40 bytes per call, so three calls move it 120 bytes. No
    /// bounds are checked.
    /// </summary>
    internal static unsafe OpaqueBlock8_29* AdvanceFePointer(OpaqueBlock8_29* iterator)
    {
        *(byte**)iterator += 40;
        return iterator;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.editable_file* GetJcEditableFile(boost.jc* pointer)
    {
        return *(pstsdk.editable_file**)pointer;
    }

    /// <summary>
    /// Reads the pointer held in the first 8 bytes of the block.
    /// </summary>
    internal static unsafe pstsdk.property_bag* GetKnPropertyBag(AnyPointerSourceKn* pointer)
    {
        return *(pstsdk.property_bag**)pointer;
    }

    /// <summary>
    /// Tests only the first 8 bytes, the stored pointer, for zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KnIsNull(AnyPointerSourceKn* pointer)
    {
        return *(long*)pointer == 0L;
    }

    /// <summary>
    /// The cast changes only the pointer type; aggg receives the same address.
    /// </summary>
    internal static unsafe void DestroyPzNode(std.pz* node)
    {
        aggg((KeyedContainer*)node);
    }
}
