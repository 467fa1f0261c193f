// Stand-in for pstsdk, which read .pst/.ost files, and for Outlook's MAPI, which wrote .pst files.
// Neither can be had here, so a store is a plain text file instead, one record a line, fields
// separated by a tab:
//   PST <tab> UNICODE or ANSI          header; a Unicode store is UTF-8, an ANSI store holds its
//                                      text in the code page that it is opened with
//   F <tab> depth <tab> class <tab> name   a folder; depth 1 is top level, its parent is the
//                                      nearest folder above it one level up
//   I <tab> text                       an item of the folder above it; its size is its length in bytes
// The writer writes Unicode stores. Anything else is an invalid store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PstStub
{
	internal class StubFolder
	{
		public string _name;
		public string _containerClass;
		public List<StubFolder> _subFolders = new List<StubFolder>();
		public List<string> _items = new List<string>();
	}

	internal static class StubStore
	{
		public const string UnicodeHeader = "PST\tUNICODE";
		public const string AnsiHeader = "PST\tANSI";

		/// <summary>
		/// Reads the whole store into a tree under a nameless root. Throws InvalidDataException
		/// when the text is not a store.
		/// </summary>
		public static StubFolder Read(Stream stream, uint codePage, out bool unicode)
		{
			MemoryStream buffer = new MemoryStream();
			stream.Position = 0;
			stream.CopyTo(buffer);
			byte[] bytes = buffer.ToArray();
			List<string> lines = new List<string>();
			Encoding encoding = Encoding.ASCII;
			for (int start = 0, end; start < bytes.Length; start = end + 1)
			{
				end = Array.IndexOf(bytes, (byte)'\n', start);
				if (end < 0)
				{
					end = bytes.Length;
				}
				int length = end > start && bytes[end - 1] == '\r' ? end - start - 1 : end - start;
				lines.Add(encoding.GetString(bytes, start, length));
				if (lines.Count == 1 && lines[0] != UnicodeHeader && lines[0] != AnsiHeader)
				{
					throw new InvalidDataException("The file has no store header.");
				}
				encoding = lines[0] == UnicodeHeader ? Encoding.UTF8 : Encoding.GetEncoding((int)codePage);
			}
			if (lines.Count == 0)
			{
				throw new InvalidDataException("The file is empty.");
			}
			unicode = lines[0] == UnicodeHeader;
			StubFolder root = new StubFolder();
			List<StubFolder> openFolders = new List<StubFolder> { root };
			for (int i = 1; i < lines.Count; i++)
			{
				string[] fields = lines[i].Split(new[] { '\t' }, lines[i].StartsWith("F\t") ? 4 : 2);
				int depth;
				if (fields[0] == "F" && fields.Length == 4 && int.TryParse(fields[1], out depth) && depth >= 1 && depth <= openFolders.Count)
				{
					StubFolder folder = new StubFolder { _containerClass = fields[2], _name = fields[3] };
					openFolders.RemoveRange(depth, openFolders.Count - depth);
					openFolders[depth - 1]._subFolders.Add(folder);
					openFolders.Add(folder);
				}
				else if (fields[0] == "I" && fields.Length == 2 && openFolders.Count > 1)
				{
					openFolders[openFolders.Count - 1]._items.Add(fields[1]);
				}
				else if (lines[i].Length > 0)
				{
					throw new InvalidDataException("Line " + (i + 1) + " is not a valid record.");
				}
			}
			return root;
		}

		/// <summary>
		/// Bytes that a record takes in a Unicode store, its line break included.
		/// </summary>
		public static long RecordSize(string record)
		{
			return Encoding.UTF8.GetByteCount(record) + 1;
		}

		public static string FolderRecord(int depth, StubFolder folder)
		{
			return "F\t" + depth + "\t" + folder._containerClass + "\t" + folder._name;
		}

		public static string ItemRecord(string item)
		{
			return "I\t" + item;
		}

		/// <summary>
		/// Writes the tree under root as a Unicode store.
		/// </summary>
		public static void Write(string path, StubFolder root)
		{
			StringBuilder text = new StringBuilder(UnicodeHeader + "\n");
			WriteFolders(text, root, 1);
			File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
		}

		private static void WriteFolders(StringBuilder text, StubFolder parent, int depth)
		{
			foreach (StubFolder folder in parent._subFolders)
			{
				text.Append(FolderRecord(depth, folder)).Append('\n');
				foreach (string item in folder._items)
				{
					text.Append(ItemRecord(item)).Append('\n');
				}
				WriteFolders(text, folder, depth + 1);
			}
		}
	}
}
