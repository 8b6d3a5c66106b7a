namespace EllaVio.ProductSystem.ModelLayer
{
	/// <summary>
	/// The store a category or product comes from: the old catalog ("OLD-" ids) or the new one
	/// ("NEW-" ids).
	/// </summary>
	public enum DataType
	{
		MySql,
		MsSql
	}
}
