using System.Net.Http.Headers;

namespace WebDav.Client.Core
{
	/// <summary>
	/// Mime types used to serialize content
	/// </summary>
	public static class MediaTypes
	{
		/// <summary>
		/// XML, application/xml in utf-8
		/// </summary>
		public static MediaTypeHeaderValue XmlMediaType => new MediaTypeHeaderValue("application/xml", "utf-8");
	}
}
