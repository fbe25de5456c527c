namespace WebDav
{
	/// <summary>
	/// WebDav response to OPTIONS http method https://tools.ietf.org/html/rfc4918#section-9.1
	/// </summary>
	public class OptionsResponse : WebDavResponse
	{
		/// <summary>
		/// WebDav response to OPTIONS http method https://tools.ietf.org/html/rfc4918#section-9.1
		/// </summary>
		/// <param name="statusCode">Request http status code</param>
		public OptionsResponse(int statusCode) : base(statusCode)
		{
		}

		/// <summary>
		/// WebDav response to OPTIONS http method https://tools.ietf.org/html/rfc4918#section-9.1
		/// </summary>
		/// <param name="statusCode">Request http status code</param>
		/// <param name="description">Request http description</param>
		public OptionsResponse(int statusCode, string description) : base(statusCode, description)
		{
		}
	}
}
