/*
 * Turns an OPTIONS reply into an OptionsResponse, ignoring the body text.
 */
namespace WebDav
{
	internal class OptionsResponseParser : IResponseParser<OptionsResponse>
	{
		public OptionsResponse Parse(string response, int statusCode, string description)
		{
			return new OptionsResponse(statusCode, description);
		}
	}
}
