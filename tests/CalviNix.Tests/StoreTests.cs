/*
 * xUnit tests for opening a store file: the folder tree it yields, its reported progress,
 * reopening it in another code page, and failing or canceled opens. Files are written through
 * TestStore in its tab-separated format. Each test checks the result code of OpenStore together
 * with what the Progress, Canceler and Logger callbacks recorded.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace CalviNix.Tests
{
	public class StoreTests
	{
		[Fact]
		public void OpenStore_ShowsTheFolderTreeWithTypesAndCounts()
		{
			string path = TestStore.Write(TestStore.Sample);
			IAssetStoreRef store = PSTAssetStoreFactory.CreatePSTStore(path, 0L, true, 1252);
			Progress progress = new Progress();

			Assert.Equal(OperationResultCodeEnum.kOperationResultCompleted, store.OpenStore(progress, new Canceler(), new Logger(), false, true));
			Assert.Equal(path, progress._sourceStorePath);
			// Sample has 7 folder lines, and both the overall total and the sum of increments
			// equal that count.
			Assert.Equal(7, progress._overallTotal);
			Assert.Equal(7, progress._increments);
			// The store name is the file name without its extension.
			Assert.Equal("Mailbox", store.GetStoreName());
			Assert.Equal(path, store.GetStoreDiskPath());

			IAssetFolderRef root = store.GetStoreRootFolder(AssetFolderTypeEnum.kAssetFolderTypeGeneric);
			Assert.Equal(AssetFolderTypeEnum.kAssetFolderTypeStore, root.GetFolderType());
			Assert.Equal(new[] { "Inbox", "Calendar", "Contacts", "Journal", "Tasks", "Notes" }, root.GetSubFolders().Select(f => f.GetFolderName()));
			Dictionary<string, IAssetFolderRef> folders = TestStore.Folders(store);
			Assert.Equal(new[] { "Inbox", "Inbox/Work", "Calendar", "Contacts", "Journal", "Tasks", "Notes" }, folders.Keys);
			// Counts come from the item lines under each folder: Inbox has 2, Work 1, Calendar 1,
			// Contacts 3, and the others none.
			Assert.Equal(new long[] { 2, 1, 1, 3, 0, 0, 0 }, folders.Values.Select(f => f.GetContentCount()));
			// IPF.StickyNote is the one container class expected to map to Generic.
			Assert.Equal(new[] { AssetFolderTypeEnum.kAssetFolderTypeMail, AssetFolderTypeEnum.kAssetFolderTypeMail,
				AssetFolderTypeEnum.kAssetFolderTypeCalendar, AssetFolderTypeEnum.kAssetFolderTypeContact,
				AssetFolderTypeEnum.kAssetFolderTypeJournal, AssetFolderTypeEnum.kAssetFolderTypeTask,
				AssetFolderTypeEnum.kAssetFolderTypeGeneric }, folders.Values.Select(f => f.GetFolderType()));

		}

		[Fact]
		public void ClonePSTStore_ReopensAnAnsiStoreInAnotherCodePage()
		{
			List<TextEncodingInfoRef> encodings = TextEncodingHelperRef.GetTextEncodingArray();
			TextEncodingInfoRef western = encodings.Single(e => e._windowsCodePage == 1252);
			TextEncodingInfoRef cyrillic = encodings.Single(e => e._windowsCodePage == 1251);
			Assert.NotEqual(western.ToString(), cyrillic.ToString());
			// The ANSI header marks the file as non-Unicode, and code page 1252 writes Ä as the
			// single byte 0xC4.
			string path = TestStore.Write("PST\tANSI\nF\t1\tIPF.Note\t\u00c4pfel\n", Encoding.GetEncoding(1252));
			IAssetStoreRef store = TestStore.Open(path, western._windowsCodePage);
			Assert.Equal("\u00c4pfel", TestStore.Folders(store).Keys.Single());
			Assert.False(PSTAssetStoreFactory.IsUnicodePSTStore(store));

			IAssetStoreRef clone = PSTAssetStoreFactory.ClonePSTStore(store, cyrillic._windowsCodePage);
			store.Dispose();

			// Read under code page 1251, the same byte 0xC4 is Д. The clone must still read after
			// the original store has been disposed.
			Assert.Equal("\u0414pfel", TestStore.Folders(clone).Keys.Single());
			Assert.True(PSTAssetStoreFactory.IsUnicodePSTStore(TestStore.Open(TestStore.Write(TestStore.Sample))));
		}

		[Fact]
		public void OpenStore_FailsOnAnUnreadableOrInvalidFileWithTheReasonLogged()
		{
			string missing = Path.Combine(Path.GetTempPath(), "no such folder", "Missing.ost");
			// The three cases are a path in a folder that does not exist, a file without the
			// header line, and a level-2 folder with no level-1 parent above it.
			foreach (string path in new[] { missing, TestStore.Write("Hello\n"), TestStore.Write("PST\tUNICODE\nF\t2\tIPF.Note\tOrphan\n") })
			{
				Logger logger = new Logger();
				IAssetStoreRef store = PSTAssetStoreFactory.CreatePSTStore(path, 0L, true, 1252);

				Assert.Equal(OperationResultCodeEnum.kOperationResultFailed, store.OpenStore(new Progress(), new Canceler(), logger, false, true));
				Assert.Contains(path, logger._brief);
				// After a failed open, asking for the root folder throws instead of returning an
				// empty tree.
				Assert.Throws<System.ApplicationException>(() => store.GetStoreRootFolder(AssetFolderTypeEnum.kAssetFolderTypeGeneric));
			}
		}

		[Fact]
		public void OpenStore_IsCanceledWhenCancelAnswersTrue()
		{
			string path = TestStore.Write(TestStore.Sample);
			IAssetStoreRef store = PSTAssetStoreFactory.CreatePSTStore(path, 0L, true, 1252);
			Progress progress = new Progress();

			// The third Cancel call answers true, so only 2 increments are expected.
			Assert.Equal(OperationResultCodeEnum.kOperationResultCanceled, store.OpenStore(progress, new Canceler { _cancelAfter = 2 }, new Logger(), false, true));
			Assert.Equal(2, progress._increments);
		}
	}
}
