using System;
using System.Collections.Generic;
using PstStub;

namespace CalviNix
{
	/// <summary>
	/// Managed face of the native PSTAssetFolder. The root folder has no parent and stands for the
	/// store itself.
	/// </summary>
	internal class PSTAssetFolderRef : IAssetFolderRef
	{
		internal PSTAssetStoreRef _store;
		internal StubFolder _folder;
		internal PSTAssetFolderRef _parent;

		internal PSTAssetFolderRef(PSTAssetStoreRef store, StubFolder folder, PSTAssetFolderRef parent)
		{
			_store = store;
			_folder = folder;
			_parent = parent;
		}

		public string GetFolderName()
		{
			return _parent == null ? _store.GetStoreName() : _folder._name;
		}

		public long GetContentCount()
		{
			return _folder._items.Count;
		}

		/// <summary>
		/// Taken from the folder's container class; a class not listed here is Generic.
		/// </summary>
		public AssetFolderTypeEnum GetFolderType()
		{
			if (_parent == null)
			{
				return AssetFolderTypeEnum.kAssetFolderTypeStore;
			}
			switch (_folder._containerClass)
			{
				case "IPF.Note":
					return AssetFolderTypeEnum.kAssetFolderTypeMail;
				case "IPF.Appointment":
					return AssetFolderTypeEnum.kAssetFolderTypeCalendar;
				case "IPF.Contact":
					return AssetFolderTypeEnum.kAssetFolderTypeContact;
				case "IPF.Journal":
					return AssetFolderTypeEnum.kAssetFolderTypeJournal;
				case "IPF.Task":
					return AssetFolderTypeEnum.kAssetFolderTypeTask;
				default:
					return AssetFolderTypeEnum.kAssetFolderTypeGeneric;
			}
		}

		public ICollection<IAssetFolderRef> GetSubFolders()
		{
			List<IAssetFolderRef> subFolders = new List<IAssetFolderRef>();
			foreach (StubFolder folder in _folder._subFolders)
			{
				subFolders.Add(new PSTAssetFolderRef(_store, folder, this));
			}
			return subFolders;
		}

		/// <summary>
		/// The folder's items; reading them needs its store to be open.
		/// </summary>
		internal List<string> ReadItems()
		{
			if (!_store.IsOpen)
			{
				throw new ApplicationException("The store " + _store.GetStoreDiskPath() + " is closed.");
			}
			return _folder._items;
		}

		/// <summary>
		/// Holds nothing of its own to release: the store holds the file.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
