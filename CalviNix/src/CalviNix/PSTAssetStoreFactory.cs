namespace CalviNix
{
	public static class PSTAssetStoreFactory
	{
		/// <summary>
		/// The store is not read until OpenStore. A non-Unicode store's text is read in codePage.
		/// </summary>
		public static IAssetStoreRef CreatePSTStore(string storeDiskPath, long maxStoreSize, bool isOSTStore, uint codePage)
		{
			return new PSTAssetStoreRef(storeDiskPath, codePage);
		}

		public static bool IsUnicodePSTStore(IAssetStoreRef store)
		{
			return ((PSTAssetStoreRef)store)._unicode;
		}

		/// <summary>
		/// Opens the same file again, with another code page; the original store stays open.
		/// </summary>
		public static IAssetStoreRef ClonePSTStore(IAssetStoreRef store, uint codePage)
		{
			PSTAssetStoreRef clone = new PSTAssetStoreRef(store.GetStoreDiskPath(), codePage);
			clone.OpenStore(null, null, null, false, true);
			return clone;
		}
	}
}
