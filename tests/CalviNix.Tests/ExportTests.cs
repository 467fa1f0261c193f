/*
 * xUnit tests that drive DoExport on folders from TestStore.Sample and check its outcome. The
 * checks cover the result code, the files written to the target, the folder tree and counts read
 * back from those files, and what the Progress, Canceler and Logger callbacks recorded. Each test
 * writes into a new temporary folder, so Directory.GetFiles sees only that test's output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TallerexEazyOL;
using Xunit;

namespace CalviNix.Tests
{
	public class ExportTests
	{
		private static string NewFolder()
		{
			// CreateTempSubdirectory makes a fresh, uniquely named folder on every call.
			return Directory.CreateTempSubdirectory().FullName;
		}

		[Fact]
		public void DoExport_WritesTheSelectedFoldersUnderTheirSourcePaths()
		{
			Dictionary<string, IAssetFolderRef> folders = TestStore.Folders(TestStore.Open(TestStore.Write(TestStore.Sample)));
			string target = NewFolder();
			Progress progress = new Progress();
			Logger logger = new Logger();

			// Only Inbox/Work, Contacts and Tasks are selected. The byte limit is 0, and the test
			// expects one output file named after the source store, Mailbox.ost giving
			// Mailbox.pst.
			CopyResultRef result = OSTExportAgentHelperRef.DoExport(new[] { folders["Inbox/Work"], folders["Contacts"], folders["Tasks"] }, target, 0L, progress, new Canceler(), logger);

			Assert.Equal(OperationResultCodeEnum.kOperationResultCompleted, result._code);
			Assert.Equal(new[] { Path.Combine(target, "Mailbox.pst") }, Directory.GetFiles(target));
			Dictionary<string, IAssetFolderRef> written = TestStore.Folders(TestStore.Open(Path.Combine(target, "Mailbox.pst")));
			// Inbox appears with 0 items even though it was not selected, because it is the parent
			// that the path of Inbox/Work needs.
			Assert.Equal(new[] { "Inbox", "Inbox/Work", "Contacts", "Tasks" }, written.Keys);
			Assert.Equal(new long[] { 0, 1, 3, 0 }, written.Values.Select(f => f.GetContentCount()));
			Assert.Equal(AssetFolderTypeEnum.kAssetFolderTypeContact, written["Contacts"].GetFolderType());
			// The selected folders hold 1 + 3 + 0 = 4 items, which is the total and the sum of
			// increments expected. One label is recorded per selected folder, in order.
			Assert.Equal(4, progress._overallTotal);
			Assert.Equal(4, progress._increments);
			Assert.Equal(new[] { "Inbox/Work", "Contacts", "Tasks" }, progress._labels);
			Assert.Equal(4, logger._brief.Split("\r\n", StringSplitOptions.RemoveEmptyEntries).Length);
			// Item names are expected only in the detail log, indented by four spaces.
			Assert.Contains("    Bob\r\n", logger._detail);
			Assert.DoesNotContain("Bob", logger._brief);
		}

		[Fact]
		public void DoExport_StartsTheNextFileWhenAnItemWouldPassMaxBytes()
		{
			Dictionary<string, IAssetFolderRef> folders = TestStore.Folders(TestStore.Open(TestStore.Write(TestStore.Sample)));
			string target = NewFolder();

			// Contacts and Calendar together hold 4 items, and the limit is 51 bytes per file.
			CopyResultRef result = OSTExportAgentHelperRef.DoExport(new[] { folders["Contacts"], folders["Calendar"] }, target, 51L, new Progress(), new Canceler(), new Logger());

			Assert.Equal(OperationResultCodeEnum.kOperationResultCompleted, result._code);
			string first = Path.Combine(target, "Mailbox.pst"), second = Path.Combine(target, "Mailbox (2).pst");
			// Sorting by path length first puts Mailbox.pst (11 characters) ahead of Mailbox
			// (2).pst and Mailbox (3).pst, which then sort by name.
			string[] files = Directory.GetFiles(target).OrderBy(f => f.Length).ThenBy(f => f).ToArray();
			Assert.Equal(new[] { first, second, Path.Combine(target, "Mailbox (3).pst") }, files);
			Assert.All(files, f => Assert.True(new FileInfo(f).Length <= 51L));
			// Every file must end on an item line, so no file is split in the middle of an item.
			// The first file holds 2 contacts and the second holds 1.
			Assert.All(files, f => Assert.StartsWith("I\t", File.ReadAllLines(f).Last()));
			Assert.Equal(2, TestStore.Folders(TestStore.Open(first))["Contacts"].GetContentCount());
			Assert.Equal(1, TestStore.Folders(TestStore.Open(second))["Contacts"].GetContentCount());
		}

		[Fact]
		public void DoExport_IsCanceledWhenCancelAnswersTrueMidway()
		{
			Dictionary<string, IAssetFolderRef> folders = TestStore.Folders(TestStore.Open(TestStore.Write(TestStore.Sample)));
			Progress progress = new Progress();

			// Inbox and Contacts hold 5 items. The fourth Cancel call answers true, and the test
			// expects exactly 3 increments by then.
			CopyResultRef result = OSTExportAgentHelperRef.DoExport(new[] { folders["Inbox"], folders["Contacts"] }, NewFolder(), 0L, progress, new Canceler { _cancelAfter = 3 }, new Logger());

			Assert.Equal(OperationResultCodeEnum.kOperationResultCanceled, result._code);
			Assert.Equal(3, progress._increments);
		}

		[Fact]
		public void DoExport_FailsWhenNothingCanBeWrittenAndReportsFoldersThatFailed()
		{
			IAssetStoreRef closedStore = TestStore.Open(TestStore.Write(TestStore.Sample));
			IAssetFolderRef closedInbox = TestStore.Folders(closedStore)["Inbox"];
			closedStore.CloseStore(null, null);
			Dictionary<string, IAssetFolderRef> folders = TestStore.Folders(TestStore.Open(TestStore.Write(TestStore.Sample, null, "Other.ost")));
			string missing = Path.Combine(NewFolder(), "missing");
			Logger logger = new Logger();

			// The target folder does not exist, so nothing can be written. The brief log must name
			// both the folder and the path.
			Assert.Equal(OperationResultCodeEnum.kOperationResultFailed,
				OSTExportAgentHelperRef.DoExport(new[] { folders["Inbox"] }, missing, 0L, new Progress(), new Canceler(), logger)._code);
			Assert.Contains("Inbox : could not be exported", logger._brief);
			Assert.Contains("missing", logger._brief);

			string target = NewFolder();
			logger = new Logger();
			// closedInbox belongs to a store already closed. With one folder failing and Calendar
			// succeeding, the result is CompletedWithError.
			Assert.Equal(OperationResultCodeEnum.kOperationResultCompletedWithError,
				OSTExportAgentHelperRef.DoExport(new[] { closedInbox, folders["Calendar"] }, target, 0L, new Progress(), new Canceler(), logger)._code);
			Assert.Contains("is closed", logger._brief);
			// The only file is Other.pst, named after the store whose folder was actually written.
			Assert.Equal(new[] { Path.Combine(target, "Other.pst") }, Directory.GetFiles(target));
		}

		[Fact]
		public void Initialize_RefusesAKey()
		{
			// Initialize with this pair of strings must throw ApplicationException rather than
			// return.
			Assert.Throws<ApplicationException>(() => OSTExportAgentHelperRef.Initialize("0123456789", "0123456789012345678901"));
		}
	}
}
