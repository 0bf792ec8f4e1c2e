/*
 * Describes payment method calls as Request objects that can depend on other requests and run
 * later. It matches the seven methods of PaymentMethodsFacade one for one but returns each request
 * instead of sending it. Each method sets the verb, an absolute URI from restClient.GetBaseUrl()
 * and the TXN/PaymentMethods path, any body, the caller's DependsOnRequests and the full name of
 * the expected contract type. Id is always 0 and ContinueOnError always false.
 */
using Newtonsoft.Json;using System.Collections.Generic;using System.Threading.Tasks;using System;using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    public class PaymentMethodsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on it.
        /// </summary>
        private IRestClient restClient;
        public PaymentMethodsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// maintenanceMode defaults to false, not null, so a call with no arguments still passes
        /// false to the query string helper.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAll(string paymentTypeIds = "", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "TXN/PaymentMethods/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"paymentTypeIds", paymentTypeIds}, {"maintenanceMode", maintenanceMode}}),
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethods"
            };
        }

        /// <summary>
        /// The id becomes the last path segment, so paymentMethodId 3 gives base +
        /// "TXN/PaymentMethods/3".
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int paymentMethodId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/PaymentMethods/{1}", restClient.GetBaseUrl(), paymentMethodId),
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethod"
            };
        }

        /// <summary>
        /// The new payment method is the POST body, sent to the collection path, which ends in a
        /// slash and has no query string.
        /// </summary>
        public Ralnetor.Service.Contract.Request Create(PaymentMethod paymentMethod, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = paymentMethod,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Uri = restClient.GetBaseUrl() + "TXN/PaymentMethods/",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethod"
            };
        }

        /// <summary>
        /// The required card reader type id goes into the query string after the Check path, and
        /// the response is read as CheckPaymentMethodResponse rather than PaymentMethod.
        /// </summary>
        public Ralnetor.Service.Contract.Request Check(int cardReaderTypeId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "TXN/PaymentMethods/Check" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"cardReaderTypeId", cardReaderTypeId}}),
                ReturnTypeString = "Ralnetor.Service.Contract.CheckPaymentMethodResponse"
            };
        }

        /// <summary>
        /// Both values are ints, so the dictionary always holds cardReaderTypeId and mnemonic;
        /// unlike Check, the result is read as a PaymentMethod.
        /// </summary>
        public Ralnetor.Service.Contract.Request TranslateMnemonic(int cardReaderTypeId, int mnemonic, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "TXN/PaymentMethods/TranslateMnemonic" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"cardReaderTypeId", cardReaderTypeId}, {"mnemonic", mnemonic}}),
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethod"
            };
        }

        /// <summary>
        /// Uses the same URI as Get and Delete for the id, with the PUT body in Content. The path
        /// id and any id inside paymentMethod are not compared here.
        /// </summary>
        public Ralnetor.Service.Contract.Request Update(int paymentMethodId, PaymentMethod paymentMethod, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = paymentMethod,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Uri = String.Format("{0}TXN/PaymentMethods/{1}", restClient.GetBaseUrl(), paymentMethodId),
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethod"
            };
        }

        /// <summary>
        /// Names NoResponse as its return type, like Delete in PaymentMethodsFacade.
        /// </summary>
        public Ralnetor.Service.Contract.Request Delete(int paymentMethodId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Uri = String.Format("{0}TXN/PaymentMethods/{1}", restClient.GetBaseUrl(), paymentMethodId),
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

    }
}
