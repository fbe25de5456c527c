/*
 * Checks the display-name and relative-path helpers against fixed URIs, and checks Options against
 * a stub handler that records the request and always replies 403 Denied.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using WebDav.Client;
using WebDav.Client.Helpers;
using Xunit;

namespace WebDav.Tests
{
	public class WebDavTests
	{
		[Fact]
		public void GetDisplayName_PrefersDisplayNameElseUnescapedLastSegment()
		{
			var root = new Uri("http://host/");
			Assert.Equal("Docs", WebDavHelper.GetDisplayName(root, new WebDavResource { Uri = "/docs/", DisplayName = "Docs" }));
			Assert.Equal("my dir", WebDavHelper.GetDisplayName(root, new WebDavResource { Uri = "/docs/my%20dir/" }));
			// A null resource yields an empty string rather than an exception.
			Assert.Equal(string.Empty, WebDavHelper.GetDisplayName(root, null));
		}

		[Fact]
		public void GetRelatedUri_RemovesHostAndKeepsLeadingSlash()
		{
			Assert.Equal("/docs/a", WebDavHelper.GetRelatedUri("http://host/", "http://host/docs/a"));
			// A host without a trailing slash gives the same path, so the leading slash is kept
			// either way.
			Assert.Equal("/docs/a", WebDavHelper.GetRelatedUri("http://host", "http://host/docs/a"));
		}

		[Fact]
		public async Task Options_SendsHeadersAndReturnsStatus()
		{
			var handler = new ReplyHandler();
			var client = new WebDavClient(new HttpClient(handler));
			var parameters = new OptionsParameters { Headers = new[] { new KeyValuePair<string, string>("X-Test", "1") } };
			var response = await client.Options(new Uri("http://host/docs/"), parameters);
			Assert.Equal(HttpMethod.Options, handler.Request.Method);
			Assert.Equal(new[] { "1" }, handler.Request.Headers.GetValues("X-Test"));
			// 403 and Denied come from the stub's Forbidden reply and its ReasonPhrase.
			Assert.Equal(403, response.StatusCode);
			Assert.Equal("Denied", response.Description);

			// An already-cancelled token must make Options throw; reusing the same parameters
			// keeps the X-Test header.
			parameters.CancellationToken = new CancellationToken(true);
			await Assert.ThrowsAnyAsync<OperationCanceledException>(() => client.Options(new Uri("http://host/"), parameters));
		}

		private class ReplyHandler : HttpMessageHandler
		{
			/// <summary>
			/// Set by SendAsync to the last request it received, so the test can inspect it.
			/// </summary>
			public HttpRequestMessage Request;

			protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
			{
				Request = request;
				return Task.FromResult(new HttpResponseMessage(System.Net.HttpStatusCode.Forbidden) { ReasonPhrase = "Denied" });
			}
		}
	}
}
