using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace WebDav
{
	/// <summary>
	/// WebDav client that sends requests through the caller's HttpClient
	/// </summary>
	public class WebDavClient
	{
		private readonly HttpClient _httpClient;

		/// <summary>
		/// WebDav client over an HttpClient that holds the caller's credentials and handlers
		/// </summary>
		public WebDavClient(HttpClient httpClient)
		{
			_httpClient = httpClient;
		}

		/// <summary>
		/// Sends an OPTIONS request https://tools.ietf.org/html/rfc4918#section-9.1
		/// </summary>
		public async Task<OptionsResponse> Options(Uri requestUri, OptionsParameters parameters)
		{
			using var request = new HttpRequestMessage(HttpMethod.Options, requestUri);
			foreach (var header in parameters.Headers)
			{
				request.Headers.Add(header.Key, header.Value);
			}
			using var response = await _httpClient.SendAsync(request, parameters.CancellationToken);
			var content = await response.Content.ReadAsStringAsync(parameters.CancellationToken);
			return new OptionsResponseParser().Parse(content, (int)response.StatusCode, response.ReasonPhrase);
		}
	}
}
