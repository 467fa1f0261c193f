using System;
using System.Collections.Generic;
using System.IO;
using CalviNix;
using PstStub;

namespace TallerexEazyOL
{
	/// <summary>
	/// Exports folders of opened stores into new .pst files in a target folder, written through
	/// the stand-in for Outlook's MAPI.
	/// </summary>
	public static class OSTExportAgentHelperRef
	{
		/// <summary>
		/// Checks a registration key. The maker's key check is not part of these sources and is not
		/// rebuilt, so every key is refused and the program stays in its trial mode.
		/// </summary>
		public static void Initialize(string argument, string parameter)
		{
			throw new ApplicationException("The registration key was refused.");
		}

		/// <summary>
		/// Writes each folder's own items into "store name.pst" under the folder's source path;
		/// subfolders are written only when they are in the collection themselves. With maxBytes
		/// above 0, an item (or a folder with no items) that, with the folder records it needs,
		/// would take the file past it starts the next file, "store name (2).pst" and so on. A
		/// folder that cannot be read or written is logged and skipped.
		/// </summary>
		public static CopyResultRef DoExport(ICollection<IAssetFolderRef> folders, string targetFolder, long maxBytes, IProgressPresenterRef progress, ICancelableRef cancelable, ILoggerRef logger)
		{
			CopyResultRef result = new CopyResultRef();
			Dictionary<PSTAssetStoreRef, PSTOutput> outputs = new Dictionary<PSTAssetStoreRef, PSTOutput>();
			long itemTotal = 0;
			foreach (PSTAssetFolderRef folder in folders)
			{
				progress.SetSourceStorePath(folder._store.GetStoreDiskPath());
				itemTotal += folder.GetContentCount();
			}
			progress.SetOverallTotal(itemTotal);

			int folderNumber = 0, written = 0;
			foreach (PSTAssetFolderRef folder in folders)
			{
				List<StubFolder> path = new List<StubFolder>();
				for (PSTAssetFolderRef pathFolder = folder; pathFolder._parent != null; pathFolder = pathFolder._parent)
				{
					path.Insert(0, pathFolder._folder);
				}
				string folderPath = string.Join("/", path.ConvertAll(pathFolder => pathFolder._name).ToArray());
				progress.SetOverAllFoldersLabel("Folder " + ++folderNumber + " of " + folders.Count);
				progress.SetCurrentTotal(folder.GetContentCount());
				progress.SetCurrentProgressLabel(folderPath);
				try
				{
					List<string> items = folder.ReadItems();
					PSTOutput output;
					if (!outputs.TryGetValue(folder._store, out output))
					{
						output = outputs[folder._store] = new PSTOutput(Path.Combine(targetFolder, folder._store.GetStoreName()), maxBytes);
					}
					if (items.Count == 0)
					{
						output.GetFolder(path, 0);
					}
					foreach (string item in items)
					{
						if (cancelable.Cancel())
						{
							logger.WriteLog("The export was canceled at " + folderPath + ".\r\n", true, true);
							progress.SetProgressMessage("Canceled");
							result._code = OperationResultCodeEnum.kOperationResultCanceled;
							return result;
						}
						output.AddItem(path, item);
						logger.WriteLog("    " + item + "\r\n", false, true);
						progress.IncrementCurrentBy(1);
					}
					output.Save();
					logger.WriteLog(folderPath + " : " + items.Count + " items exported.\r\n", true, true);
					written++;
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ApplicationException)
				{
					logger.WriteLog(folderPath + " : could not be exported : " + ex.Message + "\r\n", true, true);
				}
			}

			string summary = written + " of " + folders.Count + " folders exported to " + targetFolder + ".";
			logger.WriteLog(summary + "\r\n", true, true);
			progress.SetProgressMessage(summary);
			result._code = written == folders.Count ? OperationResultCodeEnum.kOperationResultCompleted
				: written > 0 ? OperationResultCodeEnum.kOperationResultCompletedWithError : OperationResultCodeEnum.kOperationResultFailed;
			return result;
		}

		/// <summary>
		/// The .pst files written for one source store, the last of them held in memory and written
		/// out whole on each Save.
		/// </summary>
		private class PSTOutput
		{
			private string _basePath;
			private long _maxBytes;
			private int _fileNumber = 1;
			private StubFolder _root = new StubFolder();
			private Dictionary<StubFolder, StubFolder> _folders = new Dictionary<StubFolder, StubFolder>();
			private long _size = StubStore.RecordSize(StubStore.UnicodeHeader);

			public PSTOutput(string basePath, long maxBytes)
			{
				_basePath = basePath;
				_maxBytes = maxBytes;
			}

			/// <summary>
			/// The copy, in this file, of the last folder of a source path, with room for a record of
			/// recordSize bytes; missing folders of the path are created. When they and the record
			/// would take a file that is not empty past the maximum, the next file is started.
			/// </summary>
			public StubFolder GetFolder(List<StubFolder> path, long recordSize)
			{
				long size = recordSize;
				for (int i = 0; i < path.Count; i++)
				{
					size += _folders.ContainsKey(path[i]) ? 0 : StubStore.RecordSize(StubStore.FolderRecord(i + 1, path[i]));
				}
				if (_maxBytes > 0 && _root._subFolders.Count > 0 && _size + size > _maxBytes)
				{
					Save();
					_fileNumber++;
					_root = new StubFolder();
					_folders.Clear();
					_size = StubStore.RecordSize(StubStore.UnicodeHeader);
					return GetFolder(path, recordSize);
				}
				_size += size;
				StubFolder parent = _root;
				for (int i = 0; i < path.Count; i++)
				{
					StubFolder folder;
					if (!_folders.TryGetValue(path[i], out folder))
					{
						folder = _folders[path[i]] = new StubFolder { _name = path[i]._name, _containerClass = path[i]._containerClass };
						parent._subFolders.Add(folder);
					}
					parent = folder;
				}
				return parent;
			}

			public void AddItem(List<StubFolder> path, string item)
			{
				GetFolder(path, StubStore.RecordSize(StubStore.ItemRecord(item)))._items.Add(item);
			}

			public void Save()
			{
				StubStore.Write(_fileNumber == 1 ? _basePath + ".pst" : _basePath + " (" + _fileNumber + ").pst", _root);
			}
		}
	}
}
