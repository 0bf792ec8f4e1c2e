/*
 * Builds Ralnetor.Service.Contract.Request objects that describe the package web content calls
 * PackageWebContentsFacade makes, without sending anything. Each method fills one new Request with
 * the HTTP verb, an absolute URI, the body if there is one, the caller's DependsOnRequests and the
 * full name of the contract type to read the response as. The URI is restClient.GetBaseUrl() plus
 * the Txn/PackageWebContents path. Every request gets Id 0 and ContinueOnError false, so any other
 * value must be set on the returned object.
 */
using Newtonsoft.Json;using System.Collections.Generic;using System.Threading.Tasks;using System;using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    public class PackageWebContentsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on this; no method here sends a request through it.
        /// </summary>
        private IRestClient restClient;
        public PackageWebContentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Both filters reach the query string helper even when left as the empty-string defaults,
        /// and BuildQueryStrings decides what it writes for them. ReturnTypeString is a plain
        /// string, so renaming the contract type will not update it.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAll(string packageIds = "", string contentTypeIds = "", DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "Txn/PackageWebContents/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"packageIds", packageIds}, {"contentTypeIds", contentTypeIds}}),
                ReturnTypeString = "Ralnetor.Service.Contract.PackageWebContents"
            };
        }

        public Ralnetor.Service.Contract.Request GetAllSummaries(string packageIds = "", string contentTypeIds = "", DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "Txn/PackageWebContents/Summary" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"packageIds", packageIds}, {"contentTypeIds", contentTypeIds}}),
                ReturnTypeString = "Ralnetor.Service.Contract.PackageWebContentSummaries"
            };
        }

        /// <summary>
        /// The id is appended straight after the base URL and path, so GetBaseUrl() must end where
        /// a path can follow directly; for example, id 42 gives base + "Txn/PackageWebContents/42".
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int packageWebContentId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}Txn/PackageWebContents/{1}", restClient.GetBaseUrl(), packageWebContentId),
                ReturnTypeString = "Ralnetor.Service.Contract.PackageWebContent"
            };
        }

        /// <summary>
        /// The body object is stored in Content by reference and is not checked here, so a null
        /// packageWebContent leaves Content null, as on the GET requests.
        /// </summary>
        public Ralnetor.Service.Contract.Request Create(PackageWebContent packageWebContent, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = packageWebContent,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Uri = restClient.GetBaseUrl() + "Txn/PackageWebContents/",
                ReturnTypeString = "Ralnetor.Service.Contract.PackageWebContent"
            };
        }

        public Ralnetor.Service.Contract.Request Update(int packageWebContentId, PackageWebContent packageWebContent, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = packageWebContent,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Uri = String.Format("{0}Txn/PackageWebContents/{1}", restClient.GetBaseUrl(), packageWebContentId),
                ReturnTypeString = "Ralnetor.Service.Contract.PackageWebContent"
            };
        }

        /// <summary>
        /// No body, and NoResponse is named as the return type, matching Delete in
        /// PackageWebContentsFacade, which returns RestResponse&lt;NoResponse&gt;.
        /// </summary>
        public Ralnetor.Service.Contract.Request Delete(int packageWebContentId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Uri = String.Format("{0}Txn/PackageWebContents/{1}", restClient.GetBaseUrl(), packageWebContentId),
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

    }
}
