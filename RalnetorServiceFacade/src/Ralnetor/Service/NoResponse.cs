using Newtonsoft.Json;

namespace Ralnetor.Service
{
    /// <summary>
    /// Designed to represent a response object for endpoints that do not returns any object.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class NoResponse
    {
        // Nothing to do, created so RestResponse can be consistent even for void methods e.g. RestResponse<NoResponse>
    }
}
