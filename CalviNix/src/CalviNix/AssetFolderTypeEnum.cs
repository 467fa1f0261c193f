namespace CalviNix
{
	/// <summary>
	/// Kind of an asset folder. The store's root folder is kAssetFolderTypeStore; a store header row
	/// that has no folder of its own is kAssetFolderTypeNone.
	/// </summary>
	public enum AssetFolderTypeEnum
	{
		kAssetFolderTypeNone,
		kAssetFolderTypeGeneric,
		kAssetFolderTypeMail,
		kAssetFolderTypeCalendar,
		kAssetFolderTypeContact,
		kAssetFolderTypeJournal,
		kAssetFolderTypeTask,
		kAssetFolderTypeStore
	}
}
