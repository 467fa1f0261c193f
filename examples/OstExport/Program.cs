/*
 * Opens the store named by the first argument, then walks its folder tree depth-first, printing
 * each folder while collecting it into a list. That list goes to DoExport, which writes into the
 * folder named by the second argument. One Program instance serves as the progress, cancel and log
 * callbacks for both the open and the export. Progress calls are ignored, Cancel never answers
 * true, and only brief log lines are kept; they are printed after a failed open or after the
 * export. The exit code is 0 only when the export reports Completed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CalviNix;
using TallerexEazyOL;

namespace OstExport
{
	/// <summary>
	/// Opens a store, prints its folder tree and exports every folder to .pst files:
	/// OstExport store-file target-folder [max bytes]
	/// </summary>
	internal class Program : IProgressPresenterRef, ICancelableRef, ILoggerRef
	{
		private string _log = "";

		private static int Main(string[] args)
		{
			// Registers legacy code pages such as 1252 with Encoding; .NET Core and later know
			// only a few encodings without this provider.
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			Program callbacks = new Program();
			// The .ost flag comes from a case-insensitive extension check. A missing first
			// argument throws IndexOutOfRangeException here.
			IAssetStoreRef store = PSTAssetStoreFactory.CreatePSTStore(args[0], 0L, args[0].EndsWith(".ost", StringComparison.OrdinalIgnoreCase), 1252);
			if (store.OpenStore(callbacks, callbacks, callbacks, false, true) != OperationResultCodeEnum.kOperationResultCompleted)
			{
				Console.Write(callbacks._log);
				return 1;
			}
			List<IAssetFolderRef> folders = new List<IAssetFolderRef>();
			// Pre-order traversal puts each parent into the list before its children.
			PrintFolders(store.GetStoreRootFolder(AssetFolderTypeEnum.kAssetFolderTypeGeneric), "", folders);

			// The byte limit is optional and is 0 when omitted. A non-numeric third argument makes
			// long.Parse throw FormatException.
			CopyResultRef result = OSTExportAgentHelperRef.DoExport(folders, args[1], args.Length > 2 ? long.Parse(args[2]) : 0L, callbacks, callbacks, callbacks);
			Console.WriteLine(result._code);
			Console.Write(callbacks._log);
			store.CloseStore(null, null);
			return result._code == OperationResultCodeEnum.kOperationResultCompleted ? 0 : 1;
		}

		private static void PrintFolders(IAssetFolderRef parent, string indent, List<IAssetFolderRef> folders)
		{
			foreach (IAssetFolderRef folder in parent.GetSubFolders())
			{
				Console.WriteLine(indent + folder.GetFolderName() + "  " + folder.GetFolderType() + "  [" + folder.GetContentCount() + "]");
				folders.Add(folder);
				PrintFolders(folder, indent + "  ", folders);
			}
		}

		public void WriteLog(string logString, bool briefLog, bool detailLog)
		{
			// Detail-only messages are dropped.
			_log += briefLog ? logString : "";
		}

		public bool Cancel() { return false; }
		public void SetCurrentTotal(long progressTotal) { }
		public void SetOverallTotal(long overallTotal) { }
		public void IncrementCurrentBy(long progressIncrement) { }
		public void SetCurrentProgressLabel(string currentProgressLabel) { }
		public void SetOverAllFoldersLabel(string overallFoldersText) { }
		public void SetProgressMessage(string progressMessage) { }
		public void SetSourceStorePath(string storePath) { }
	}
}
