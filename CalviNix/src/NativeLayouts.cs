// Native layouts Module1 uses only through pointers; their sizes and fields stay in the native half.
internal struct _FILETIME { } internal struct _SPropValue { } internal struct AnyPointerSourceHb { }
/// <summary>
/// None of these structs declares a field, so C# treats each one as a single byte. sizeof returns
/// 1, and adding n to a pointer of any of these types moves it n bytes, so offsets into the native
/// layouts must be counted in bytes.
/// </summary>
internal struct AnyPointerSourceHc { } internal struct AnyPointerSourceKn { } internal struct BlockAllocator { }
internal struct BlockValue { } internal struct BucketAllocator { } internal struct BucketValue { }
internal struct ChainTraits { } internal struct CountedBox { } internal struct Cursor { } internal struct CursorBp { }
internal struct DequeIteratorHandle { } internal struct DoubleIteratorBase { } internal struct DoubleVector { }
internal struct EditInserter { } internal struct ForwardCn { } internal struct GenericPSTAsset { }
internal struct GridEntry { } internal struct GridItem { } internal struct HandleA { } internal struct InsertTarget { }
internal struct Int16IteratorBase { } internal struct Int16Vector { } internal struct Int32IteratorBase { }
internal struct Int32Vector { } internal struct KeyedContainer { } internal struct ListAllocator { }
internal struct ListAllocatorBase { } internal struct ListIteratorHandle { } internal struct MapHandle { }
internal struct MapIterator { } internal struct NodeListAllocator { } internal struct NodeRecord { }
/// <summary>
/// The OpaqueBlock structs are empty like the rest, so their C# size stays one byte whatever number
/// the name carries.
/// </summary>
internal struct NodeValue { } internal struct NonZeroCheck { } internal struct OpaqueBlock8_09 { }
internal struct OpaqueBlock8_12 { } internal struct OpaqueBlock8_19 { } internal struct OpaqueBlock8_20 { }
internal struct OpaqueBlock8_21 { } internal struct OpaqueBlock8_23 { } internal struct OpaqueBlock8_25 { }
internal struct OpaqueBlock8_27 { } internal struct OpaqueBlock8_29 { } internal struct OpaqueBlock8_31 { }
internal struct OpaqueBlock8_52 { } internal struct PathString { } internal struct RecordAllocator { }
internal struct RecordIterator { } internal struct RecordMap { } internal struct RegexNodeCapacityHolder { }
internal struct SegmentAllocator { } internal struct SegmentValue { } internal struct SetIteratorHandle { }
internal struct SingleIteratorBase { } internal struct SingleVector { } internal struct SizeProvider { }
internal struct tm { } internal struct type_info { } internal struct ValueB { } internal struct ValueC { }
internal struct ValueD { } internal struct ValueHandle { } internal struct ValueSlot { }
/// <summary>
/// With nothing inside, default is the only value each of these structs can hold, and one instance
/// cannot be told from another. Only the address held by a pointer distinguishes them.
/// </summary>
internal struct VCFSpecialization { } internal struct VectorIteratorHandle { }
namespace CalviNix
{
    /// <summary>
    /// AssetFolderType names no members. Its underlying type is int and its default is 0, and any
    /// int can be cast to it with no check.
    /// </summary>
    internal struct AssetFolderBase { } internal enum AssetFolderType { } internal struct AssetStoreBase { }
    /// <summary>
    /// The members take the values 0 to 7 from their position, with Unknown as 0 and CalendarEvent
    /// as 7. Inserting or moving a member renumbers every member after it, which changes any value
    /// stored or compared as a number.
    /// </summary>
    internal enum AssetType { Unknown, Note, Email, UserDefined, Contact, Journal, Task, CalendarEvent }
    internal struct IAsset { } internal struct IAssetFolder { }
}
namespace boost
{
    /// <summary>
    /// AnyPointerSourceHc and AnyPointerSourceKn repeat names declared in the global namespace
    /// above. They are distinct types, so a pointer to one needs an explicit cast before it can
    /// serve as a pointer to the other.
    /// </summary>
    internal struct AnyPointerSourceHc { } internal struct AnyPointerSourceJc { } internal struct AnyPointerSourceJf { }
    internal struct AnyPointerSourceKn { } internal struct AnyPointerSourceKw { } internal struct AnyPointerSourcePv { }
    internal struct ArgRef { } internal struct ArgValue { } internal struct asq { }
    internal struct AssetFolderHolder { } internal struct AssetFolderMutableHolder { } internal struct AssetHolder { }
    internal struct AssetStoreHolder { } internal struct axe { } internal struct BlockValue { }
    internal struct BufferCounter { } internal struct BufferHolder { } internal struct CalendarAssetHolder { }
    internal struct ContactAssetHolder { } internal struct CountedBuffer { } internal struct CountedKey { }
    internal struct DataHolder { } internal struct EmailAssetHolder { } internal struct EntryBufferHandle { }
    internal struct FolderHolder { } internal struct gk { } internal struct go { } internal struct GridCellPointer { }
    internal struct GridRowPointer { } internal struct HashUnitSource { } internal struct hg { } internal struct hl { }
    internal struct ht { } internal struct ih { } internal struct ip { } internal struct iw { } internal struct iy { }
    internal struct jc { } internal struct JournalAssetHolder { } internal struct jt { } internal struct ju { }
    internal struct jw { } internal struct KeyBox { } internal struct KeyCounter { } internal struct ko { }
    internal struct kr { } internal struct ku { } internal struct kv { } internal struct MapiFolderHolder { }
    internal struct MapiStoreHolder { } internal struct MapValue { } internal struct MutableStoreHolder { }
    internal struct NameIdMapHolder { } internal struct NodeRef { } internal struct NodeValue { }
    internal struct NonZeroCheck { } internal struct NoteAssetHolder { } internal struct PstAssetHolder { }
    internal struct PstStoreHolder { } internal struct QueryResultHolder { } internal struct RangeBoundA { }
    internal struct RangeElement { } internal struct RecordPointerA { } internal struct RecordPointerB { }
    internal struct RefCountBase { } internal struct RowIteratorBox { } internal struct TableHolder { }
    internal struct TableImplHolder { } internal struct TableRef { } internal struct TaskAssetHolder { }
    internal struct tr { } internal struct TraitHolder { } internal struct TrieValue { } internal struct tt { }
    /// <summary>
    /// ValueB, ValueC, ValueD and BlockValue also exist in the global namespace. Inside namespace
    /// boost, the unqualified name binds to the boost type first.
    /// </summary>
    internal struct ValueB { } internal struct ValueC { } internal struct ValueD { } internal struct vw { }
    internal struct vx { } internal struct wl { } internal struct wm { }
}
namespace boost.algorithm
{
    internal struct is_iequal { }
}
namespace boost.detail
{
    internal struct abn { } internal struct abo { } internal struct adl { } internal struct adm { }
    internal struct adw { } internal struct adx { } internal struct aeu { } internal struct aev { }
    internal struct afh { } internal struct afi { } internal struct agr { } internal struct CountedDeleter { }
    internal struct FlagB { } internal struct LeafEntryPointer { } internal struct shared_count { }
    internal struct SlEntryHolder { } internal struct sp_any_pointer { } internal struct sp_counted_base { }
    internal struct sp_nothrow_tag { } internal struct weak_count { }
}
namespace boost.exception_detail
{
    internal struct aoc { } internal struct error_info_container { }
}
namespace boost.filesystem
{
    internal struct path { }
}
namespace boost.iostreams
{
    internal struct jk { } internal struct StreamBufferInfo { }
}
namespace boost.iostreams.detail
{
    /// <summary>
    /// boost.iostreams.detail repeats many names from boost.detail, such as abn, CountedDeleter and
    /// sp_nothrow_tag. Each pair is two unrelated types, and inside boost.iostreams the name detail
    /// resolves to boost.iostreams.detail before boost.detail.
    /// </summary>
    internal struct abn { } internal struct abo { } internal struct adl { } internal struct adm { }
    internal struct adx { } internal struct aeu { } internal struct aev { } internal struct afi { }
    internal struct agr { } internal struct CountedDeleter { } internal struct DetailBuffer { }
    internal struct DetailCounter { } internal struct DetailHandle { } internal struct DetailMarker { }
    internal struct DetailOptions { } internal struct DetailPair { } internal struct DetailRange { }
    internal struct DetailRecord { } internal struct DetailSession { } internal struct FlagB { }
    internal struct sp_any_pointer { } internal struct sp_nothrow_tag { }
}
namespace boost.noncopyable_
{
    /// <summary>
    /// Being a struct, noncopyable is copied by value on every assignment, like any other C#
    /// struct; the name places no limit on copying.
    /// </summary>
    internal struct noncopyable { }
}
namespace pstsdk
{
    internal struct allocation_map { } internal struct amap_page { } internal struct attachment { }
    internal struct bbt_update_action { } internal struct BBTLEAFENTRY_INFO { } internal struct block { }
    internal struct BREF_INFO { } internal struct const_table_row { } internal struct const_table_row_iter { }
    internal struct control_compare_struct { } internal struct data_block { } internal struct dlist_page { }
    /// <summary>
    /// edit_entry_struct is nested, so outside editable_file it is written
    /// editable_file.edit_entry_struct, and it is unrelated to any other type with a similar name.
    /// </summary>
    internal struct editable_file { internal struct edit_entry_struct { } } internal struct external_block { }
    /// <summary>
    /// file is a contextual keyword in C# 11 and later, so the @ is what lets a type be declared
    /// with that name. Every use of the type must keep the @.
    /// </summary>
    internal struct @file { } internal struct fmap_page { } internal struct folder { } internal struct fpmap_page { }
    internal struct GridCell { } internal struct GridEntry { } internal struct GridItem { } internal struct GridRow { }
    internal struct guid { } internal struct HashUnit { } internal struct heap { } internal struct heap_impl { }
    internal struct hnid_stream_device { } internal struct JoinItem { }
    /// <summary>
    /// embeded_message_data exists only as message.embeded_message_data; the spelling must be kept
    /// exactly in every reference.
    /// </summary>
    internal struct message { internal struct embeded_message_data { } } internal struct name_id_map { }
    internal struct named_prop { } internal struct nbt_update_action { } internal struct NBTLEAFENTRY_INFO { }
    internal struct node_impl { } internal struct NodeGroup { } internal struct NodeList { }
    internal struct NodeRecord { } internal struct page { } internal struct PageGroup { } internal struct PageSlot { }
    internal struct pmap_page { } internal struct property_bag { } internal struct pst { } internal struct recipient { }
    internal struct RecordLayoutA { } internal struct RecordLayoutB { } internal struct SLENTRY_INFO { }
    internal struct subnode_block { } internal struct subnode_leaf_block { } internal struct subnode_nonleaf_block { }
    internal struct table { } internal struct table_impl { } internal struct WideBlock { } internal struct WideChunk { }
}
namespace pstsdk.disk
{
    internal struct heap_first_header { } internal struct heap_page_fill_header { } internal struct heap_page_header { }
    internal struct prop_entry { }
}
namespace std
{
    /// <summary>
    /// std repeats many global names, such as BlockAllocator, Cursor, MapHandle and PathString. The
    /// global and std versions are separate types even though both are empty.
    /// </summary>
    internal struct _Container_base0 { } internal struct _Iterator_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { } internal struct _Scalar_ptr_iterator_tag { } internal struct abb { }
    internal struct abc { } internal struct abd { } internal struct abe { } internal struct abr { }
    internal struct abu { } internal struct acz { } internal struct afj { } internal struct afk { }
    internal struct afm { } internal struct afo { } internal struct afp { } internal struct afs { }
    internal struct aft { } internal struct afw { } internal struct agf { } internal struct agg { }
    internal struct agi { } internal struct agj { } internal struct ags { } internal struct al { }
    internal struct AllocatorArgA { } internal struct AllocatorArgB { } internal struct AllocatorHandle { }
    internal struct AllocatorRef { } internal struct AllocatorRefA { } internal struct AllocatorRefB { }
    internal struct AllocatorRefC { } internal struct AllocatorRefD { } internal struct AllocatorTag { }
    internal struct AllocatorVm { } internal struct aoy { } internal struct aoz { } internal struct app { }
    internal struct avy { } internal struct awh { } internal struct awj { } internal struct axc { }
    internal struct axd { } internal struct az { } internal struct bg { } internal struct bj { } internal struct bk { }
    internal struct bl { } internal struct BlockAllocator { } internal struct BlockIterator { }
    internal struct BlockNodePair { } internal struct BlockNodePairBase { } internal struct BucketAllocator { }
    internal struct BucketEntryRef { } internal struct BucketIterator { } internal struct BucketStorage { }
    internal struct BucketValue { } internal struct ChainAllocator { } internal struct ChainEntryRef { }
    internal struct ChainStorage { } internal struct ChainTraits { } internal struct CharPointerHolder { }
    internal struct CharRange { } internal struct ChunkPointerA { } internal struct CombinerA { }
    internal struct CombinerB { } internal struct ContainerBase { } internal struct ContainerPtr { }
    internal struct ContainerRecord { } internal struct cq { } internal struct cu { } internal struct Cursor { }
    internal struct cv { } internal struct cy { } internal struct da { } internal struct DgIterator { }
    internal struct DhIterator { } internal struct dm { } internal struct dp { } internal struct dt { }
    internal struct DyIterator { } internal struct DzIterator { } internal struct EditInserter { }
    internal struct ElementAllocator { } internal struct ElementAllocator2 { } internal struct ElementBlockJh { }
    internal struct ElementNode { } internal struct ElementValue { } internal struct ElementVector { }
    internal struct EmbeddedMessageVector { } internal struct EntryAllocator { } internal struct EntryIterator { }
    internal struct EntryValue { } internal struct exception { } internal struct fc { } internal struct fd { }
    internal struct FlatIterator { } internal struct forward_iterator_tag { } internal struct ForwardAbp { }
    internal struct ForwardAbq { } internal struct ForwardCn { } internal struct fu { } internal struct FunctionRef { }
    internal struct fv { } internal struct fw { } internal struct fx { } internal struct gc { } internal struct gs { }
    internal struct gt { } internal struct ha { } internal struct HeadSlot { } internal struct hp { }
    internal struct hr { } internal struct IndexAllocator { } internal struct IndexHandle { }
    internal struct IndexIterator { } internal struct InsertPosition { } internal struct InsertTarget { }
    internal struct invalid_argument { } internal struct IteratorPtr { } internal struct KeyedContainer { }
    internal struct KeyedNodeA { } internal struct KeyedNodeB { } internal struct KeyedNodeC { }
    internal struct KeyRangeInput { } internal struct kz { } internal struct lc { } internal struct length_error { }
    internal struct ListBufferHandle { } internal struct ListHandle { } internal struct ListIteratorBase { }
    internal struct ListNodeAllocator { } internal struct ListValue { }
    /// <summary>
    /// facet is nested inside locale, so it is written locale.facet.
    /// </summary>
    internal struct locale { internal struct facet { } } internal struct logic_error { }
    internal struct MapAllocatorBase { } internal struct MapHandle { } internal struct MapInsertResult { }
    internal struct MapIterator { } internal struct MapTraits { } internal struct MapValue { } internal struct ml { }
    internal struct mq { } internal struct NodeAllocator { } internal struct NodeAllocator2 { }
    internal struct NodeAllocatorHandle { } internal struct NodeBlockAllocator { } internal struct NodeCursor { }
    internal struct NodeListAllocator { } internal struct NodeListBase { } internal struct NodeListC { }
    internal struct NodeListD { } internal struct NodeVm { } internal struct oc { } internal struct oe { }
    internal struct og { } internal struct oi { } internal struct OpaqueBlock32_63 { }
    internal struct OpaqueBlock8_01 { } internal struct OpaqueBlock8_10 { } internal struct OpaqueBlock8_13 { }
    internal struct OpaqueBlock8_14 { } internal struct OpaqueBlock8_15 { } internal struct OpaqueBlock8_16 { }
    internal struct OpaqueBlock8_17 { } internal struct OpaqueBlock8_18 { } internal struct OpaqueBlock8_22 { }
    internal struct OpaqueBlock8_28 { } internal struct OpaqueBlock8_29 { } internal struct OpaqueBlock8_30 { }
    internal struct OpaqueBlock8_36 { } internal struct OpaqueBlock8_37 { } internal struct OpaqueBlock8_38 { }
    internal struct OpaqueBlock8_41 { } internal struct OpaqueBlock8_42 { } internal struct OpaqueBlock8_44 { }
    internal struct OpaqueBlock8_45 { } internal struct OpaqueBlock8_46 { } internal struct OpaqueBlock8_47 { }
    internal struct OpaqueBlock8_48 { } internal struct OpaqueBlock8_49 { } internal struct OpaqueBlock8_52 { }
    internal struct OpaqueBlock8_53 { } internal struct OpaqueBlock8_54 { } internal struct out_of_range { }
    internal struct PairSource { } internal struct PathMap { } internal struct PathString { } internal struct po { }
    internal struct PointerIterator { } internal struct PointerSource { } internal struct ps { } internal struct pz { }
    internal struct qt { } internal struct QueueNode { } internal struct qx { } internal struct qz { }
    internal struct random_access_iterator_tag
    {
        /// <summary>
        /// The conversion returns default, which for an empty struct is its only value, so nothing
        /// is lost. It lets a random_access_iterator_tag be passed, without a cast, wherever a
        /// forward_iterator_tag parameter is expected.
        /// </summary>
        public static implicit operator forward_iterator_tag(random_access_iterator_tag t) => default;
    }
    internal struct RangeAllocator { } internal struct RangeVector { } internal struct RecordBufferHandle { }
    internal struct RecordInput { } internal struct RecordIterator { } internal struct RecordList { }
    internal struct RecordListIterator { } internal struct RecordMap { } internal struct RegexGroup { }
    internal struct ResultHandle { } internal struct ResultIterator { } internal struct ri { }
    internal struct runtime_error { } internal struct ScratchBuffer { } internal struct SegmentAllocator { }
    internal struct SegmentIterator { } internal struct SegmentValue { } internal struct SetBufferHandle { }
    internal struct SetIterator { } internal struct SingleVector { } internal struct SlotAllocator { }
    internal struct SlotCursor { } internal struct SortKey { } internal struct StorageAllocator { }
    internal struct StorageRef { } internal struct StringValue { } internal struct system_error { }
    internal struct TreeBase { } internal struct TreeIterator { } internal struct TreeNodePointer { }
    /// <summary>
    /// Each _Node is nested in its own container, so ub._Node, UlongList._Node, VcTree._Node and
    /// VeTree._Node are four separate types and must be named through their container.
    /// </summary>
    internal struct ua { } internal struct ub { internal struct _Node { } } internal struct uc { }
    internal struct UlongList { internal struct _Node { } } internal struct UlongListBase { }
    internal struct UlongSet { } internal struct UlongSetIterator { } internal struct UpdateActionIterator { }
    internal struct UpdateActionVector { } internal struct us { } internal struct uw { } internal struct uz { }
    internal struct ValueAllocator { } internal struct ValueCursor { } internal struct ValueHandle { }
    internal struct ValueSlot { } internal struct ValueType { } internal struct ValueVector { }
    internal struct ValueVm { } internal struct VcAllocator { } internal struct VcTree { internal struct _Node { } }
    internal struct VeAllocator { } internal struct VeTree { internal struct _Node { } } internal struct vl { }
    internal struct VoIterator { } internal struct VpIterator { } internal struct wo { }
    internal struct WrappedNodeAllocator { }
}
namespace std.ios_base
{
    /// <summary>
    /// ios_base is a namespace here, not a type, so failure is reached as std.ios_base.failure.
    /// </summary>
    internal struct failure { }
}
