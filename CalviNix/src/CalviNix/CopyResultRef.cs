namespace CalviNix
{
	/// <summary>
	/// Outcome of an export.
	/// </summary>
	public class CopyResultRef
	{
		public OperationResultCodeEnum _code;
	}
}
