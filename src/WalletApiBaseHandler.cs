using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace belmeTec
{
    /// <summary>
    /// Sends each request of WalletAnalysisService to "&lt;base&gt;/&lt;original host&gt;&lt;original path and
    /// query&gt;" instead of the public chain services (app_wallet_api_base).
    /// </summary>
    internal sealed class WalletApiBaseHandler : DelegatingHandler
    {
        private readonly string apiBase;

        public WalletApiBaseHandler(string apiBase)
            : base(new HttpClientHandler())
        {
            this.apiBase = apiBase.TrimEnd('/');
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Uri original = request.RequestUri;
            request.RequestUri = new Uri(apiBase + "/" + original.Host + original.PathAndQuery);
            return base.SendAsync(request, cancellationToken);
        }
    }
}
