namespace WebDav.Client.Core
{
	/// <summary>
	/// A namespace used in a request: its prefix and URI
	/// </summary>
	public class NamespaceAttr
	{
		/// <summary>
		/// A namespace used in a request: its prefix and URI
		/// </summary>
		/// <param name="prefix">Namespace prefix</param>
		/// <param name="namespace">Namespace URI</param>
		public NamespaceAttr(string prefix, string @namespace)
		{
			Prefix = prefix;
			Namespace = @namespace;
		}

		/// <summary>
		/// Namespace prefix
		/// </summary>
		public string Prefix { get; }

		/// <summary>
		/// Namespace URI
		/// </summary>
		public string Namespace { get; }
	}
}
