/*
 * Describes one call inside a batch and its result. Request holds the verb, URI, body, error
 * policy, dependencies on other requests and a result type name; Response pairs a RequestId with
 * the result object, HTTP status and errors; BatchResponse collects Responses with a batch-wide
 * failure flag. Request equality and hashing use Id alone.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Lets DataContractSerializer accept an XElement where a member is typed object, such as
    /// Content.
    /// </summary>
    [KnownType(typeof(System.Xml.Linq.XElement))]
    public class Request
    {
        public int Id { get; set; }
        public string HttpMethod { get; set; }
        public string Uri { get; set; }
        public bool ContinueOnError { get; set; }
        public object Content { get; set; }
        public DependsOnRequests DependsOnRequests { get; set; }
        public string ReturnTypeString { get; set; }

        /// <summary>
        /// Two Requests match when their Ids match, whatever their verb, URI or body; e.g. two
        /// requests both left at Id 0 are equal.
        /// </summary>
        public bool Equals(Request other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.Id == Id;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because of this exact type check, an instance of a derived type never equals a
            // Request through this overload.
            if (obj.GetType() != typeof(Request)) return false;
            return Equals((Request)obj);
        }

        /// <summary>
        /// Consistent with Equals, so a HashSet keeps only one of several Request instances that
        /// share an Id.
        /// </summary>
        public override int GetHashCode()
        {
            return Id;
        }
    }

    public class Requests : List<Request>
    {
    }

    public class DependsOnRequest 
    {
        public int? Id { get; set; }
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
        public bool IsUrlDependency { get; set; }
    }

    public class DependsOnRequests : List<DependsOnRequest>
    {
    }

    public class BatchResponse
    {
        public Responses Responses { get; set; }
        public bool BatchFailed { get; set; }
    }

    public class Response
    {
        public int RequestId { get; set; }
        public object ResponseObject { get; set; }
        /// <summary>
        /// Typed as HttpStatusCode here, while BatchErrorMessage keeps its status as an int.
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; set; }
        public ErrorMessages ErrorMessages { get; set; }
    }

    public class Responses : List<Response>
    {
    }
}
