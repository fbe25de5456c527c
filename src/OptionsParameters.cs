using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Threading;
using WebDav.Client.Core;

namespace WebDav
{
    /// <summary>
    /// Represents options method (http://www.webdav.org/specs/rfc4918.html#METHOD_OPTIONS) parameters description
    /// </summary>
    public class OptionsParameters
    {
        /// <summary>
        /// Represents options method (http://www.webdav.org/specs/rfc4918.html#METHOD_OPTIONS) parameters description
        /// </summary>
        public OptionsParameters()
        {
            // Defaults let callers set only what they need; collections start empty rather than
            // null, so they can be enumerated without checks.
            Namespaces = new List<NamespaceAttr>();
            // Content is serialized as XML unless a caller overrides this.
            ContentType = MediaTypes.XmlMediaType;
            Headers = new List<KeyValuePair<string, string>>();
            // None never signals cancellation, so the request runs to completion unless a token is
            // supplied.
            CancellationToken = CancellationToken.None;
        }

        /// <summary>
        /// The set of namepaces that will be used in request as `a:`.
        /// Namespace `DAV:` already mapped by default.
        /// https://tools.ietf.org/html/rfc2518#section-5.2
        /// </summary> 
        public IReadOnlyCollection<NamespaceAttr> Namespaces { get; set; }

        /// <summary>
        /// Gets or sets mime type used to serialize content
        /// </summary>
        public MediaTypeHeaderValue ContentType { get; set; }

        /// <summary>
        /// Collection of additional http headers will be added to request
        /// </summary>
        public IReadOnlyCollection<KeyValuePair<string, string>> Headers { get; set; }

        /// <summary>
        /// Cancellation token for this operation
        /// </summary>
        public CancellationToken CancellationToken { get; set; }
    }
}
