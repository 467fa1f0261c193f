/*
 * Declares fixed-size opaque value types, two enums numbered by position and three callback
 * interfaces for passing data between managed and native code. Every struct holds one private long
 * or int and takes its real size from StructLayout Size. For example, NoteAssetBase is 88 bytes,
 * of which only the first 8 are described by a field. NativeCppClass marks each struct as a native
 * class layout, and UnsafeValueType marks the ones that get overrun checks. No type here has
 * methods or shared mutable state, so there is no call order to keep; what must hold is that each
 * Size and each enum position stays fixed, because sizeof and the integer codes come straight from
 * them.
 */
using System.Runtime.InteropServices;

namespace CalviNix
{
	/// <summary>
	/// Size pins sizeof at 88 bytes although the declared field covers only 8, leaving 80 opaque
	/// bytes after _pad0. UnsafeValueType asks the runtime to guard a local of this type with
	/// overrun checks. That matters because nothing in the field list describes what fills those 80
	/// bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct NoteAssetBase
	{
		/// <summary>
		/// The only declared field is a long, which gives the struct 8-byte alignment and keeps it
		/// blittable, so its managed and native byte images are the same. Being private, it is
		/// reachable from outside only through a pointer to the struct.
		/// </summary>
		private long _pad0;
	}

	/// <summary>
	/// Same 88-byte shape as NoteAssetBase, but a separate type, so a pointer to one cannot be
	/// passed where the other is expected even though their sizes match.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct JournalAssetBase
	{
		private long _pad0;
	}

	/// <summary>
	/// A third 88-byte layout. Each of the three sizes is set on its own attribute, so editing one
	/// leaves the other two unchanged.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct TaskAssetBase
	{
		private long _pad0;
	}

	/// <summary>
	/// 256 bytes: 8 in _pad0 and 248 opaque. Changing this Size changes every managed allocation of
	/// the type, including arrays, where element n starts at byte n × 256; element 3, for instance,
	/// starts at byte 768.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 256)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct MAPIAssetFolder
	{
		/// <summary>
		/// Only the first 8 of the 256 bytes are named; the rest keep whatever bytes are written
		/// into them and are zero after default initialisation.
		/// </summary>
		private long _pad0;
	}

	/// <summary>
	/// 176 bytes, an 8-byte field plus 168 opaque bytes. The total is a multiple of 8, in line with
	/// the alignment the long field imposes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 176)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTAssetStore
	{
		private long _pad0;
	}

	/// <summary>
	/// At 264 bytes this is the largest layout in the namespace, 8 bytes more than MAPIAssetFolder,
	/// with 256 opaque bytes past the field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 264)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTAssetFolder
	{
		private long _pad0;
	}

	/// <summary>
	/// 128 bytes, the one PST item layout that differs from the 120 declared by the five that
	/// follow.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTEmailAsset
	{
		private long _pad0;
	}

	/// <summary>
	/// PSTContactAsset, PSTTaskAsset, PSTJournalAsset, PSTNoteAsset and PSTCalendarAsset each
	/// declare 120 bytes independently, so changing one Size leaves the others as they are.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTContactAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 120)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTTaskAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 120)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTJournalAsset
	{
		private long _pad0;
	}

	/// <summary>
	/// 120 bytes like its neighbours: the long field plus 112 opaque bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTNoteAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 120)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct PSTCalendarAsset
	{
		private long _pad0;
	}

	/// <summary>
	/// 232 bytes: 8 in the field and 224 opaque, marked for overrun checks like every other struct
	/// here above 16 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 232)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct ImportBatch
	{
		private long _pad0;
	}

	/// <summary>
	/// 152 bytes. Its separate type keeps it from being mixed up with PSTAssetStore (176) even
	/// where the two are handled side by side.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 152)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct MAPIAssetStore
	{
		private long _pad0;
	}

	/// <summary>
	/// Size 8 equals the long field exactly, so there is no opaque tail and no UnsafeValueType. In
	/// this namespace that marker appears only on structs larger than 16 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IAssetStore
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IAssetStoreMutable
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IAssetFolderMutable
	{
		private long _pad0;
	}

	/// <summary>
	/// Same 8-byte, tail-free shape as IAssetStore; only the type name tells these layouts apart.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IAssetQueryResult
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IOutputStoreProvider
	{
		private long _pad0;
	}

	/// <summary>
	/// Values come from position: Completed 0, Canceled 1, Failed 2, CompletedWithError 3.
	/// Inserting a member anywhere but the end renumbers the members after it, so a stored or
	/// exchanged 2 would stop meaning Failed.
	/// </summary>
	public enum OperationResultCodeEnum
	{
		/// <summary>
		/// 0 is also default(OperationResultCodeEnum), so an unset field or a zeroed buffer reads
		/// as Completed.
		/// </summary>
		kOperationResultCompleted,
		kOperationResultCanceled,
		kOperationResultFailed,
		/// <summary>
		/// Being 3, it is neither 0 nor 2, so a test for exactly Completed and a test for exactly
		/// Failed both miss it.
		/// </summary>
		kOperationResultCompletedWithError
	}

	/// <summary>
	/// Sixteen kinds are numbered by position from 0 to 15. For example, kStoreTypePST is 9 and
	/// kMAPIOutlookStore is 14. Add new kinds after the last one so that existing numbers keep
	/// their meaning.
	/// </summary>
	public enum StoreTypeEnum
	{
		/// <summary>
		/// This member is 0 and therefore default(StoreTypeEnum), so a zeroed value reads as
		/// kStoreTypeAppleMailDB rather than as no store at all.
		/// </summary>
		kStoreTypeAppleMailDB,
		kStoreTypeAppleMailArchive,
		kStoreTypeMSEArchive,
		kStoreTypeThunderbird,
		kStoreTypeOrphanPSTMAPI,
		kStoreTypeMBOXAssets,
		kStoreTypeEMLAssets,
		kStoreTypeOLMArchive,
		kStoreTypeOLMDatabase,
		kStoreTypePST,
		kStoreTypeVCFAssets,
		kStoreTypeICSAssets,
		kStoreTypeThunderbirdEML,
		kMAPIOrphanPSTStore,
		kMAPIOutlookStore,
		/// <summary>
		/// The highest value, 15. Casting any int above 15 or below 0 still compiles and yields an
		/// unnamed StoreTypeEnum; Enum.IsDefined is the way to detect such a value.
		/// </summary>
		kStoreTypeOST
	};

	/// <summary>
	/// ProgressPresenterRefWrapper, ICancelableRefWrapper and ILoggerRefWrapper all declare 16
	/// bytes: the long field plus 8 opaque bytes, with no UnsafeValueType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ProgressPresenterRefWrapper
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ICancelableRefWrapper
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ILoggerRefWrapper
	{
		private long _pad0;
	}

	/// <summary>
	/// Public, so types outside the assembly can implement it; the return attribute below fixes how
	/// its result is marshalled.
	/// </summary>
	public interface ICancelableRef
	{
		/// <summary>
		/// U1 marshals the result as a single byte, 0 for false and 1 for true, instead of the
		/// default four-byte Win32 BOOL, so whoever reads it across the boundary sees one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool Cancel();
	}

	public interface ILoggerRef
	{
		/// <summary>
		/// Each bool travels as one byte because of U1. logString has no MarshalAs, so it uses the
		/// default string marshalling for its context.
		/// </summary>
		void WriteLog(string logString, [MarshalAs(UnmanagedType.U1)]bool briefLog, [MarshalAs(UnmanagedType.U1)]bool detailLog);
	}

	/// <summary>
	/// Totals and increments are long, so counts above Int32.MaxValue (2,147,483,647) fit; a value
	/// such as 3,000,000,000 would overflow an int but not a long.
	/// </summary>
	public interface IProgressPresenterRef
	{
		/// <summary>
		/// Every counter method takes a long and every label method takes a string; none returns a
		/// value, so nothing flows back to the caller through this interface.
		/// </summary>
		void SetCurrentTotal(long progressTotal);
		void SetOverallTotal(long overallTotal);
		void IncrementCurrentBy(long progressIncrement);
		void SetCurrentProgressLabel(string currentProgressLabel);
		void SetOverAllFoldersLabel(string overallFoldersText);
		void SetProgressMessage(string progressMessage);
		void SetSourceStorePath(string storePath);
	}

	/// <summary>
	/// Like IAssetStore, exactly 8 bytes with no tail. Every struct from ITaskAsset to
	/// IProgressPresenter shares this shape, so only the type name distinguishes them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ITaskAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IJournalAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IContactAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IEmailAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ICalendarEventAsset
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct INoteAsset
	{
		private long _pad0;
	}

	/// <summary>
	/// 8 bytes with no UnsafeValueType, matching ICancelable's neighbours ILogger and
	/// IProgressPresenter.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ICancelable
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ILogger
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IProgressPresenter
	{
		private long _pad0;
	}
}

namespace CalviNix.w.__l2
{
	/// <summary>
	/// The three structs in these nested namespaces, together with SyviFen.TextEncodingInfo, carry
	/// MiscellaneousBits(65) rather than the 64 used in CalviNix and boost, and each is marked
	/// UnsafeValueType whatever its size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(65)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct _SPropTagArray_defStorePropTags
	{
		/// <summary>
		/// An int rather than a long, so alignment is 4, and the 12-byte Size is the 4-byte field
		/// plus 8 opaque bytes.
		/// </summary>
		private int _pad0;
	}
}

namespace CalviNix.z.__l2
{
	/// <summary>
	/// 20 bytes: the 4-byte int plus 16 opaque. With 4-byte alignment, Size only needs to be a
	/// multiple of 4, not 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(65)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct _SPropTagArray_storePropTags
	{
		private int _pad0;
	}
}

namespace CalviNix.aa.__l6
{
	/// <summary>
	/// 16 bytes: the 4-byte field plus 12 opaque bytes, again aligned to 4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(65)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct _SPropTagArray_mscols
	{
		private int _pad0;
	}
}

namespace SyviFen
{
	/// <summary>
	/// 88 bytes with a long field, the same size as the CalviNix asset bases but with
	/// MiscellaneousBits(65).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(65)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct TextEncodingInfo
	{
		private long _pad0;
	}
}

namespace boost
{
	/// <summary>
	/// This namespace lists MiscellaneousBits before DebugInfoInPDB. Attribute order has no effect
	/// in C#, so this is the same set of markers as in CalviNix. The struct is 56 bytes: 8 in the
	/// field and 48 opaque, with no UnsafeValueType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct WideSlot
	{
		private long _pad0;
	}

	/// <summary>
	/// 24 bytes, the size shared by SlotBox, CellBox, TripleBox, PairBox, QuadBox,
	/// bad_function_call and bad_weak_ptr, each set on its own attribute.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct SlotBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct CellBox
	{
		private long _pad0;
	}

	/// <summary>
	/// 56 bytes like WideSlot, but a separate type, so the two cannot be exchanged without a cast
	/// through a pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct WideBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct TripleBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct PairBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct QuadBox
	{
		private long _pad0;
	}

	/// <summary>
	/// 48 bytes: the long field plus 40 opaque bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct FrameBox
	{
		private long _pad0;
	}

	/// <summary>
	/// A lower-case name is used as a type name exactly like the others; this layout is 24 bytes
	/// with 16 opaque after the field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct bad_function_call
	{
		private long _pad0;
	}

	/// <summary>
	/// 16 bytes, the most common size in this namespace: the long field plus 8 opaque bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct SharedControl
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct bad_weak_ptr
	{
		private long _pad0;
	}

	/// <summary>
	/// 240 bytes, and the only type in this namespace marked UnsafeValueType, so it gets the same
	/// stack overrun checks as the layouts in CalviNix.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 240)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	[global::System.Runtime.CompilerServices.UnsafeValueType]
	internal struct LargeFunctionBox
	{
		/// <summary>
		/// 232 of the 240 bytes lie past this field, the largest opaque tail in the namespace.
		/// </summary>
		private long _pad0;
	}

	/// <summary>
	/// ArgumentBox and the 16-byte structs after it all follow one pattern: an 8-byte long field, 8
	/// opaque bytes and no UnsafeValueType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ArgumentBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ValueCell
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ValueHolder
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ReferenceBox
	{
		private long _pad0;
	}

	/// <summary>
	/// 16 bytes; MemoryBlock and MemoryView share the size but remain distinct types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct MemoryBlock
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct MemoryView
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct LockGuard
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ScopeToken
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ResultBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct CountedBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct PointerBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct TimerHandle
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct StreamBuffer
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ByteBuffer
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct TaskSlot
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct HeaderBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct AllocatorBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct DeleterBox
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct CallbackSlot
	{
		private long _pad0;
	}

	/// <summary>
	/// Size 4 with an int field: the whole struct is the field, with no opaque tail and 4-byte
	/// alignment, making it the smallest layout here.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct CounterValue
	{
		/// <summary>
		/// An int rather than a long, so an array of these packs at 4-byte steps; element 5 starts
		/// at byte 20.
		/// </summary>
		private int _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct TypeErasedHandle
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct TypeErasedBox
	{
		private long _pad0;
	}

	/// <summary>
	/// 8 bytes, the field alone. SmallStorage and ShortStorage are the two 8-byte types in this
	/// namespace.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct SmallStorage
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct ShortStorage
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct WeakControl
	{
		private long _pad0;
	}

	/// <summary>
	/// 40 bytes: the long field plus 32 opaque bytes. function_base declares the same 40.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct exception
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct TagBox
	{
		private long _pad0;
	}

	/// <summary>
	/// 40 bytes like exception, set separately so either can change without affecting the other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct function_base
	{
		private long _pad0;
	}

	/// <summary>
	/// 16 bytes; IteratorState and RangeState end the namespace with the same field-plus-8-byte
	/// shape as the other 16-byte layouts.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct IteratorState
	{
		private long _pad0;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[global::Microsoft.VisualC.MiscellaneousBits(64)]
	[global::Microsoft.VisualC.DebugInfoInPDB]
	[global::System.Runtime.CompilerServices.NativeCppClass]
	internal struct RangeState
	{
		private long _pad0;
	}
}
