/*
 * Turns an HttpResponseMessage into a Result. Success statuses produce either a Success or a
 * JSON-deserialized value. Failure statuses are passed to the shared HttpErrorFactory, which may
 * also react to an expired token before returning the error.
 */
using CalriRix.Errors;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace CalriRix
{
    public class HttpResultFactory : IHttpResultFactory
    {
        private readonly HttpErrorFactory _errorFactory;

        public HttpResultFactory(HttpErrorFactory errorFactory)
        {
            _errorFactory = errorFactory;
        }

        public async Task<Result<Success, Error>> CreateSuccessResult(HttpResponseMessage responseMessage)
        {
            if (responseMessage.IsSuccessStatusCode)
            {
                return Success.Default;
            }
            else
            {
                return await _errorFactory.CreateError(responseMessage);
            }
        }

        public async Task<Result<TValue, Error>> ReadJsonResponse<TValue>(HttpResponseMessage responseMessage) where TValue : class
        {
            if (responseMessage.IsSuccessStatusCode)
            {
                // MediaType excludes parameters, so "application/json; charset=utf-8" passes,
                // while types such as "application/problem+json" do not.
                if (responseMessage.Content.Headers.ContentType?.MediaType == "application/json")
                {

                    var content = await responseMessage.Content.ReadAsStringAsync();
                    var response = JsonConvert.DeserializeObject<TValue>(content);
                    if (response != null)
                    {
                        return response;
                    }
                }


                // Also reached when a JSON body deserializes to null, for example the literal
                // null.
                return new InvalidContentTypeError();
            }
            else
            {
                return await _errorFactory.CreateError(responseMessage);
            }
        }
    }
}
