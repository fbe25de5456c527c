namespace WebDav
{
	/// <summary>
	/// WebDav response: the request's http status code and description
	/// </summary>
	public class WebDavResponse
	{
		/// <summary>
		/// WebDav response with a status code only
		/// </summary>
		/// <param name="statusCode">Request http status code</param>
		public WebDavResponse(int statusCode) : this(statusCode, null)
		{
		}

		/// <summary>
		/// WebDav response with a status code and description
		/// </summary>
		/// <param name="statusCode">Request http status code</param>
		/// <param name="description">Request http description</param>
		public WebDavResponse(int statusCode, string description)
		{
			StatusCode = statusCode;
			Description = description;
		}

		/// <summary>
		/// Request http status code
		/// </summary>
		public int StatusCode { get; }

		/// <summary>
		/// Request http description
		/// </summary>
		public string Description { get; }
	}
}
