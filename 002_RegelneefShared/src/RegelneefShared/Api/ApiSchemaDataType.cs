namespace RegelneefShared.Api
{
	/// <summary>
	/// The data type an ApiSchemaAttribute gives a property in the generated API documentation.
	/// </summary>
	public enum ApiSchemaDataType
	{
		String,
		Int,
		Date
	}
}
