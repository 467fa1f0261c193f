using System;
using System.Collections.Generic;
using System.IO;
using PstStub;

namespace CalviNix
{
	/// <summary>
	/// Managed face of the native PSTAssetStore: one .pst or .ost file, read through the pstsdk
	/// stand-in. The file stays open, shared for reading, from OpenStore to CloseStore.
	/// </summary>
	internal class PSTAssetStoreRef : IAssetStoreRef
	{
		private string _storeDiskPath;
		private uint _codePage;
		private FileStream _file;
		private PSTAssetFolderRef _rootFolder;
		internal bool _unicode;

		internal PSTAssetStoreRef(string storeDiskPath, uint codePage)
		{
			_storeDiskPath = storeDiskPath;
			_codePage = codePage;
		}

		internal bool IsOpen
		{
			get { return _file != null; }
		}

		public string GetStoreDiskPath()
		{
			return _storeDiskPath;
		}

		public string GetStoreName()
		{
			return Path.GetFileNameWithoutExtension(_storeDiskPath);
		}

		/// <summary>
		/// Reads the folder tree, one progress step a folder. An unreadable or invalid file is
		/// logged and fails; a cancel stops at the next folder. Either way the file is released.
		/// </summary>
		public OperationResultCodeEnum OpenStore(IProgressPresenterRef progress, ICancelableRef cancelable, ILoggerRef logger, bool createNew, bool readOnly)
		{
			progress?.SetSourceStorePath(_storeDiskPath);
			StubFolder root;
			try
			{
				_file = new FileStream(_storeDiskPath, FileMode.Open, FileAccess.Read, FileShare.Read);
				root = StubStore.Read(_file, _codePage, out _unicode);
			}
			catch (Exception ex)
			{
				logger?.WriteLog("Could not open " + _storeDiskPath + " : " + ex.Message + "\r\n", true, true);
				CloseStore(null, null);
				return OperationResultCodeEnum.kOperationResultFailed;
			}

			List<StubFolder> folders = new List<StubFolder>();
			AddFolders(root, folders);
			progress?.SetOverallTotal(folders.Count);
			foreach (StubFolder folder in folders)
			{
				if (cancelable != null && cancelable.Cancel())
				{
					CloseStore(null, null);
					return OperationResultCodeEnum.kOperationResultCanceled;
				}
				progress?.SetCurrentProgressLabel(folder._name);
				progress?.IncrementCurrentBy(1);
			}
			_rootFolder = new PSTAssetFolderRef(this, root, null);
			return OperationResultCodeEnum.kOperationResultCompleted;
		}

		private static void AddFolders(StubFolder parent, List<StubFolder> folders)
		{
			foreach (StubFolder folder in parent._subFolders)
			{
				folders.Add(folder);
				AddFolders(folder, folders);
			}
		}

		/// <summary>
		/// The root, of type Store, whatever type is asked for; its subfolders are the top-level
		/// folders.
		/// </summary>
		public IAssetFolderRef GetStoreRootFolder(AssetFolderTypeEnum folderType)
		{
			if (_rootFolder == null)
			{
				throw new ApplicationException("The store " + _storeDiskPath + " is not open.");
			}
			return _rootFolder;
		}

		public void CloseStore(IProgressPresenterRef progress, ICancelableRef cancelable)
		{
			if (_file != null)
			{
				_file.Dispose();
			}
			_file = null;
			_rootFolder = null;
		}

		public void Dispose()
		{
			CloseStore(null, null);
		}
	}
}
