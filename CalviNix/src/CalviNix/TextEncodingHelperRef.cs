using System.Collections.Generic;
using System.Text;

namespace CalviNix
{
	public static class TextEncodingHelperRef
	{
		/// <summary>
		/// The Windows ANSI code pages, the ones that a non-Unicode store's text can be in.
		/// </summary>
		private static readonly uint[] _windowsCodePages = { 874, 932, 936, 949, 950, 1250, 1251, 1252, 1253, 1254, 1255, 1256, 1257, 1258 };

		public static List<TextEncodingInfoRef> GetTextEncodingArray()
		{
			List<TextEncodingInfoRef> encodings = new List<TextEncodingInfoRef>();
			foreach (uint codePage in _windowsCodePages)
			{
				encodings.Add(new TextEncodingInfoRef { _windowsCodePage = codePage, _name = Encoding.GetEncoding((int)codePage).EncodingName });
			}
			return encodings;
		}
	}
}
