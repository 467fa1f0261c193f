using System;

namespace CalviNix
{
	/// <summary>
	/// A store file. OpenStore reports its progress and outcome; CloseStore and Dispose release
	/// the file, and both accept null callbacks.
	/// </summary>
	public interface IAssetStoreRef : IDisposable
	{
		string GetStoreDiskPath();
		string GetStoreName();
		OperationResultCodeEnum OpenStore(IProgressPresenterRef progress, ICancelableRef cancelable, ILoggerRef logger, bool createNew, bool readOnly);
		IAssetFolderRef GetStoreRootFolder(AssetFolderTypeEnum folderType);
		void CloseStore(IProgressPresenterRef progress, ICancelableRef cancelable);
	}
}
