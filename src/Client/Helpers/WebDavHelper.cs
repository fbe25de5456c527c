/*
 * Static, stateless helpers that derive a display name and a host-relative path for WebDAV
 * resources.
 */
using System;
using System.Linq;
using WebDav.Client;

namespace WebDav.Client.Helpers
{
	public class WebDavHelper
    {
		public static string GetDisplayName(Uri rootUri, WebDavResource resource)
	    {
		    if (resource == null || null == rootUri)
		    {
			    return string.Empty;
		    }
		    try
		    {
				// Without a DisplayName, resolves the resource URI against rootUri and unescapes
				// its last segment: /files/My%20Doc/ gives My Doc.
				return !string.IsNullOrEmpty(resource.DisplayName) ? resource.DisplayName : Uri.UnescapeDataString(new Uri(rootUri, resource.Uri).Segments.LastOrDefault()).Trim('/');
			}
		    catch (Exception)
		    {
			}

			return string.Empty;
	    }

	    public static string GetRelatedUri(string host, string uri)
		{
			// Removes every occurrence of host, not only a leading one.
			var relatedUri = uri.Replace(host, string.Empty);
			if (!relatedUri.StartsWith("/"))
			{
				relatedUri = "/" + relatedUri;
			}
			return relatedUri;
		}
    }
}
