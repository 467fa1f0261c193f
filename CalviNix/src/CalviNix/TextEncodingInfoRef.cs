namespace CalviNix
{
	/// <summary>
	/// A Windows code page that a non-Unicode store can be opened with, shown by its name.
	/// </summary>
	public class TextEncodingInfoRef
	{
		public uint _windowsCodePage;
		public string _name;

		public override string ToString()
		{
			return _name;
		}
	}
}
