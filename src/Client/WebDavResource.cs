namespace WebDav.Client
{
	/// <summary>
	/// A WebDav resource
	/// </summary>
	public class WebDavResource
	{
		/// <summary>
		/// Resource uri, absolute or relative to the root uri
		/// </summary>
		public string Uri { get; set; }

		/// <summary>
		/// Resource display name
		/// </summary>
		public string DisplayName { get; set; }
	}
}
