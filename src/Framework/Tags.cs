namespace Obdalin.Framework
{
	/// <summary>
	/// What a data container asks its LoadBlock handler for.
	/// </summary>
	public enum TagDBMoveMethod
	{
		MoveFirst,
		MovePrevious,
		MoveNext,
		MoveLast,
		MoveCurrent,
		Query
	}

	/// <summary>
	/// A head container shows one row in its input boxes; the others show their rows in a grid.
	/// </summary>
	public enum TagContainerType
	{
		DataContainerHead,
		DataContainerDetail,
		Browse,
		List
	}

	public enum TagKeyInType
	{
		KeyAble,
		NotKeyAble
	}

	public enum TagDataType
	{
		String,
		Numeric,
		Date
	}
}
