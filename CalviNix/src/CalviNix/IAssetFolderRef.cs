using System;
using System.Collections.Generic;

namespace CalviNix
{
	/// <summary>
	/// A folder of an opened store. A content count below zero means the folder has no count.
	/// </summary>
	public interface IAssetFolderRef : IDisposable
	{
		string GetFolderName();
		long GetContentCount();
		AssetFolderTypeEnum GetFolderType();
		ICollection<IAssetFolderRef> GetSubFolders();
	}
}
