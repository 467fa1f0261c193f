using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using CalviNix;

namespace CalviNix.Tests
{
	/// <summary>
	/// Store files for the tests, and the wizard's callbacks as the tests see them.
	/// </summary>
	internal static class TestStore
	{
		/// <summary>
		/// Work is at level 2, so it nests under Inbox; all other folders are at level 1, under the
		/// root.
		/// </summary>
		public const string Sample = "PST\tUNICODE\n" +
			"F\t1\tIPF.Note\tInbox\nI\tHello\nI\tMeeting notes\n" +
			"F\t2\tIPF.Note\tWork\nI\tReport\n" +
			"F\t1\tIPF.Appointment\tCalendar\nI\tDentist\n" +
			"F\t1\tIPF.Contact\tContacts\nI\tAnn\nI\tBob\nI\tCyd\n" +
			"F\t1\tIPF.Journal\tJournal\nF\t1\tIPF.Task\tTasks\nF\t1\tIPF.StickyNote\tNotes\n";

		/// <summary>
		/// A module initializer runs before any code in this assembly, so code page 1252 and others
		/// resolve in every test.
		/// </summary>
		[ModuleInitializer]
		internal static void RegisterCodePages()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		}

		public static string Write(string text, Encoding encoding = null, string name = "Mailbox.ost")
		{
			string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, name);
			// UTF-8 without a BOM, so the file starts exactly with the header text.
			File.WriteAllBytes(path, (encoding ?? new UTF8Encoding(false)).GetBytes(text));
			return path;
		}

		public static IAssetStoreRef Open(string path, uint codePage = 1252)
		{
			// The .ost check here is case-sensitive, and the result of OpenStore is ignored. After
			// a failed open the store is still returned, and Folders on it throws.
			IAssetStoreRef store = PSTAssetStoreFactory.CreatePSTStore(path, 0L, path.EndsWith(".ost"), codePage);
			store.OpenStore(new Progress(), new Canceler(), new Logger(), false, true);
			return store;
		}

		public static Dictionary<string, IAssetFolderRef> Folders(IAssetStoreRef store)
		{
			Dictionary<string, IAssetFolderRef> folders = new Dictionary<string, IAssetFolderRef>();
			AddFolders(store.GetStoreRootFolder(AssetFolderTypeEnum.kAssetFolderTypeGeneric), "", folders);
			return folders;
		}

		private static void AddFolders(IAssetFolderRef parent, string path, Dictionary<string, IAssetFolderRef> folders)
		{
			foreach (IAssetFolderRef folder in parent.GetSubFolders())
			{
				// The indexer overwrites the entry if two folders share a path. Keys go in parents
				// first, which is the order the tests expect.
				folders[path + folder.GetFolderName()] = folder;
				AddFolders(folder, path + folder.GetFolderName() + "/", folders);
			}
		}
	}

	internal class Progress : IProgressPresenterRef
	{
		public long _overallTotal, _increments;
		public List<string> _labels = new List<string>();
		public string _sourceStorePath, _message;

		public void SetCurrentTotal(long progressTotal) { }
		public void SetOverallTotal(long overallTotal) { _overallTotal = overallTotal; }
		/// <summary>
		/// Sums the increment values, not the number of calls.
		/// </summary>
		public void IncrementCurrentBy(long progressIncrement) { _increments += progressIncrement; }
		public void SetCurrentProgressLabel(string currentProgressLabel) { _labels.Add(currentProgressLabel); }
		public void SetOverAllFoldersLabel(string overallFoldersText) { }
		public void SetProgressMessage(string progressMessage) { _message = progressMessage; }
		public void SetSourceStorePath(string storePath) { _sourceStorePath = storePath; }
	}

	internal class Canceler : ICancelableRef
	{
		public int _cancelAfter = int.MaxValue;
		private int _calls;

		/// <summary>
		/// Answers false for the first _cancelAfter calls and true from then on. With the
		/// int.MaxValue default, no count is ever greater, so it never cancels.
		/// </summary>
		public bool Cancel() { return ++_calls > _cancelAfter; }
	}

	internal class Logger : ILoggerRef
	{
		public string _brief = "", _detail = "";

		public void WriteLog(string logString, bool briefLog, bool detailLog)
		{
			// A call with both flags set appends the text to both logs.
			_brief += briefLog ? logString : "";
			_detail += detailLog ? logString : "";
		}
	}
}
