namespace WebDav
{
	/// <summary>
	/// Turns a WebDav reply into a response of type T
	/// </summary>
	internal interface IResponseParser<out T>
	{
		/// <summary>
		/// Parses the reply body with its http status code and description
		/// </summary>
		T Parse(string response, int statusCode, string description);
	}
}
