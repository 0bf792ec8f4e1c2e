/*
 * Sends a web login validation request by POST to Security/ValidateWebLogin/ through the shared
 * rest client. It returns the awaited reply, typed as WebLoginValidationResponse.
 */
using Ralnetor.Service.Contract;
using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class ValidateWebLoginFacade
	{
		private IRestClient restClient;

		public ValidateWebLoginFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<WebLoginValidationResponse>> Create(WebLoginValidationRequest validationRequest)
		{
            var uri = $"Security/ValidateWebLogin/";
            return await restClient.AtUrl(uri)
                .Post<WebLoginValidationRequest, WebLoginValidationResponse>(validationRequest);
		}
	}
}
