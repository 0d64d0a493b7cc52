/*
 * HttpMessageHandler for tests that answers every request with 404 and a plain-text body, echoing
 * the request in RequestMessage as HandleFailedResponseMessage reads it; a client built on it
 * drives OGSEventServiceWriter into the NotFound branch that stops later sends.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using CalriRix.Common.Dependencies;
using Newtonsoft.Json.Linq;

namespace CalriRix.Wands.TestSupport
{
    public class KafkaTopicNotFoundHttpServiceStub : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new HttpResponseMessage
            {
                RequestMessage = request,
                StatusCode = HttpStatusCode.NotFound,
                Content = new StringContent("UNMAPPED KAFKA TOPIC")
            });
        }
    }
}
