/*
 * Builds unsent Request descriptors that mirror the direct package price type calls, for inclusion
 * in a batch. Each method fills the shared template (dependencies as given, Id 0, ContinueOnError
 * false) and sets the verb and response contract name. It then sets Content and an absolute Uri
 * built from the client's base URL. GetAll is the only builder that adds a query string. It uses
 * the same QueryStringHelper and key as the direct facade, so both forms build the parameter the
 * same way.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PackagePriceTypesFacadeBatch
    {
		private IRestClient restClient;
		public PackagePriceTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

	    /// <summary>
	    /// Generates a Request object for Get All Package Price Types
	    /// </summary>
	    public Ralnetor.Service.Contract.Request GetAll(string packageIds, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
	    {
	      var Request = new Ralnetor.Service.Contract.Request
	      {
	        DependsOnRequests = dependsOnRequests,
	        Id = 0,
	        ContinueOnError = false,
	        HttpMethod = "GET",
	        ReturnTypeString = "Ralnetor.Service.Contract.PackagePriceTypes"
	        };
	      Request.Content=null;

        // The key becomes the query parameter name, so its spelling is part of the request. The
        // value is placed as given, even when it is null or empty.
        System.Collections.Generic.Dictionary<string,object> parameters = new System.Collections.Generic.Dictionary<string,object>
        {
          { "packageIds", packageIds }
        };
        // The query text follows the trailing slash: with base B the Uri is B +
        // "TXN/PackagePriceTypes/" + whatever the helper returns for packageIds.
        Request.Uri = restClient.GetBaseUrl() + "TXN/PackagePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
        
	      return Request;
	    }

	    /// <summary>
	    /// Generates a Request object for Get Package Price Types
	    /// </summary>
	    public Ralnetor.Service.Contract.Request Get(int packagePriceTypeId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
	    {
	      var Request = new Ralnetor.Service.Contract.Request
	      {
	        DependsOnRequests = dependsOnRequests,
	        Id = 0,
	        ContinueOnError = false,
	        HttpMethod = "GET",
	        ReturnTypeString = "Ralnetor.Service.Contract.PackagePriceType"
	        };
	      Request.Content=null;

	      // The id is written as digits: 9 gives B + "TXN/PackagePriceTypes/9". No range check is
	      // made.
	      Request.Uri= string.Format("{0}TXN/PackagePriceTypes/{1}" ,restClient.GetBaseUrl(), packagePriceTypeId);

	      return Request;
	    }

	    /// <summary>
	    /// Generates a Request object for Create Package Price Types
	    /// </summary>
	    public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.PackagePriceType packagePriceType, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
	    {
	      var Request = new Ralnetor.Service.Contract.Request
	      {
	        DependsOnRequests = dependsOnRequests,
	        Id = 0,
	        ContinueOnError = false,
	        HttpMethod = "POST",
	        ReturnTypeString = "Ralnetor.Service.Contract.PackagePriceType"
	        };
	      // Content is the object passed in. Create and Update share the same return type name and
	      // differ in verb and path.
	      Request.Content=packagePriceType;

        Request.Uri = restClient.GetBaseUrl() + "TXN/PackagePriceTypes/";

	      return Request;
	    }

	    /// <summary>
	    /// Generates a Request object for Update Package Price Types
	    /// </summary>
	    public Ralnetor.Service.Contract.Request Update(int packagePriceTypeId, Ralnetor.Service.Contract.PackagePriceType packagePriceType, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
	    {
	      var Request = new Ralnetor.Service.Contract.Request
	      {
	        DependsOnRequests = dependsOnRequests,
	        Id = 0,
	        ContinueOnError = false,
	        HttpMethod = "PUT",
	        ReturnTypeString = "Ralnetor.Service.Contract.PackagePriceType"
	        };
	      Request.Content=packagePriceType;

	      Request.Uri= string.Format("{0}TXN/PackagePriceTypes/{1}" ,restClient.GetBaseUrl(), packagePriceTypeId);

	      return Request;
	    }

	    /// <summary>
	    /// Generates a Request object for Delete Package Price Types
	    /// </summary>
	    public Ralnetor.Service.Contract.Request Delete(int packagePriceTypeId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
	    {
	      // Names NoResponse as the return type, matching the direct facade's Delete, and leaves
	      // Content null.
	      var Request = new Ralnetor.Service.Contract.Request
	      {
	        DependsOnRequests = dependsOnRequests,
	        Id = 0,
	        ContinueOnError = false,
	        HttpMethod = "DELETE",
	        ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
	        };
	      Request.Content=null;

	      Request.Uri= string.Format("{0}TXN/PackagePriceTypes/{1}" ,restClient.GetBaseUrl(), packagePriceTypeId);

	      return Request;
	    }
	}
}
