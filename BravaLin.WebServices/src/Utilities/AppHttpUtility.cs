/*
 * Turns an HttpResponseMessage into a ResponseContractBase-derived object. It reads the body as
 * text, deserializes it with System.Text.Json default options and sets Success from the HTTP
 * status code. Parse failures are logged through IWikiAppCenter with the raw body attached, and
 * the caller gets a new contract with Success false instead of an exception.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using BravaLin.Common.Interfaces;
using BravaLin.DataContracts.Response;
using BravaLin.WebServices.Interfaces;
using System.Text.Json;
using System.Collections.Generic;

namespace BravaLin.WebServices.Utilities
{
    public class AppHttpUtility : IAppHttpUtility
    {
        private readonly IWikiAppCenter _wikiAppCenter;

        public AppHttpUtility(IWikiAppCenter wikiAppCenter)
        {
            _wikiAppCenter = wikiAppCenter;
        }

        public async Task<T> GetResponseContract<T>(HttpResponseMessage responseMessage) where T : ResponseContractBase, new()
        {
            // Reading the body sits outside the try, so a failure here reaches the caller instead
            // of being logged.
            var content = await responseMessage.Content.ReadAsStringAsync();

            try
            {
                if (string.IsNullOrEmpty(content))
                {
                    var responseContract = new T()
                    {
                        Success = responseMessage.IsSuccessStatusCode
                    };
                    return responseContract;
                }
                var deserializedResponse =
                    JsonSerializer.Deserialize<T>(content);
                // Success always follows the status code and overrides any value in the body: a
                // 500 reply whose JSON says Success true yields false. If the body is the JSON
                // literal null, Deserialize returns null, this line throws, and the catch returns
                // a failure contract.
                deserializedResponse.Success = responseMessage.IsSuccessStatusCode;
                return deserializedResponse;
               
            }
            catch (Exception ex)
            {
                // The raw body is logged as an entry named content.json, so the payload that
                // failed to parse can be inspected.
                var exceptionData = new List<Tuple<string,string>>()
                {
                    new Tuple<string, string>("content.json", content)
                };
                _wikiAppCenter.LogError(ex,null, exceptionData);

                var responseContract = new T()
                {
                    Success = false
                };

                return responseContract;
            }
        }
    }
}
