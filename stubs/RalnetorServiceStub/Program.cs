// Stand-in for the Ralnetor REST service, which is not to be had here. It is not the service: it
// keeps JSON rows per route in memory, filled at start from data.json beside it, and treats every
// route alike (list with filters, get, create, replace and delete by Id, a Batch of such calls),
// so that the library, its tests and the console program run against it.
// Start: dotnet run --project stubs/RalnetorServiceStub [--urls http://localhost:80]
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://localhost:80");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var service = new StubService(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
app.Run(service.Handle);
app.Run();

/// <summary>
/// The store and the rules that every route follows.
/// </summary>
class StubService
{
    const string BasePath = "/trunk/RalnetorService/";
    static readonly JsonNodeOptions NodeOptions = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

    readonly Dictionary<string, JsonNode> store = new Dictionary<string, JsonNode>(StringComparer.OrdinalIgnoreCase);

    public StubService(string data)
    {
        foreach (var route in JsonNode.Parse(data, NodeOptions).AsObject())
        {
            store[route.Key] = route.Value?.DeepClone();
        }
    }

    public async Task Handle(HttpContext context)
    {
        var request = context.Request;
        var body = await new StreamReader(request.Body).ReadToEndAsync();
        var content = body.Length == 0 ? null : ReadBody(body);
        var query = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString(), StringComparer.OrdinalIgnoreCase);
        var path = UnderBase(request.PathBase + request.Path);

        var (status, result) =
            path == null ? (404, Errors("NotFound", "Not under " + BasePath, null))
            : !SignedIn(request.Headers.Authorization.ToString()) ? (401, Errors("Unauthorized", "Credentials of four non-empty parts are required.", null))
            : path.Trim('/').Equals("Batch", StringComparison.OrdinalIgnoreCase) && request.Method == "POST" ? RunBatch(content)
            : Execute(request.Method, path, query, content);

        context.Response.StatusCode = status;
        if (result != null && request.Method != "HEAD")
        {
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(result.ToJsonString());
        }
    }

    /// <summary>
    /// A body that is not JSON (a plain key or id list) is kept as a string value.
    /// </summary>
    static JsonNode ReadBody(string body)
    {
        try
        {
            return JsonNode.Parse(body, NodeOptions);
        }
        catch (JsonException)
        {
            return JsonValue.Create(body);
        }
    }

    static string UnderBase(string path)
    {
        return path.StartsWith(BasePath, StringComparison.OrdinalIgnoreCase) ? path.Substring(BasePath.Length) : null;
    }

    static bool SignedIn(string authorization)
    {
        if (!authorization.StartsWith("Basic ")) return false;
        try
        {
            var parts = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(':');
            return parts.Length == 4 && parts.All(part => part.Length > 0);
        }
        catch (FormatException)
        {
            return false;
        }
    }

    /// <summary>
    /// Runs the requests in order. A dependency takes the value at SourcePath of an earlier
    /// request's answer into the query parameter or the Content field named by TargetPath. A
    /// failed request fails the batch and stops the rest unless it may continue on error.
    /// </summary>
    (int, JsonNode) RunBatch(JsonNode batch)
    {
        var responses = new JsonArray();
        var answers = new Dictionary<int, JsonNode>();
        var failed = false;
        foreach (var request in batch["Requests"].AsArray())
        {
            var id = (int)request["Id"];
            var uri = new Uri((string)request["Uri"]);
            var query = QueryHelpers.ParseQuery(uri.Query).ToDictionary(q => q.Key, q => q.Value.ToString(), StringComparer.OrdinalIgnoreCase);
            var content = request["Content"]?.DeepClone();
            foreach (var dependency in request["DependsOnRequests"]?.AsArray() ?? new JsonArray())
            {
                var value = Find(answers.GetValueOrDefault((int)dependency["Id"]), (string)dependency["SourcePath"]);
                if ((bool)dependency["IsUrlDependency"])
                {
                    query[(string)dependency["TargetPath"]] = value?.ToString();
                }
                else
                {
                    Set(content, (string)dependency["TargetPath"], value?.DeepClone());
                }
            }

            var path = UnderBase(Uri.UnescapeDataString(uri.AbsolutePath));
            var (status, answer) = path == null
                ? (404, Errors("NotFound", "Not under " + BasePath, null))
                : Execute((string)request["HttpMethod"], path, query, content);
            var succeeded = status < 300;
            answers[id] = answer;
            responses.Add(new JsonObject
            {
                ["RequestId"] = id,
                ["ResponseObject"] = succeeded ? answer?.DeepClone() : null,
                ["StatusCode"] = status,
                ["ErrorMessages"] = succeeded ? new JsonArray() : answer?.DeepClone()
            });
            if (!succeeded)
            {
                failed = true;
                if (!(bool)request["ContinueOnError"]) break;
            }
        }
        return (200, new JsonObject { ["Responses"] = responses, ["BatchFailed"] = failed });
    }

    /// <summary>
    /// A path ending in '/' or Summary lists its route (a Summary segment names the route's rows);
    /// a number at its end is a row's Id. A route that holds no list (an action route) stores and
    /// answers one body; a body that was not JSON (a string value) is answered as an empty object,
    /// the record the call acts on. A POST to a route ending in Search lists the route before it,
    /// filtered by the body's fields as a list GET is by its query.
    /// </summary>
    (int, JsonNode) Execute(string method, string path, Dictionary<string, string> query, JsonNode content)
    {
        var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
        var isList = path.EndsWith("/") || path.EndsWith("Summary") || path.EndsWith("Summaries");
        segments.RemoveAll(segment => segment == "Summary" || segment == "Summaries");
        if (method.Equals("POST", StringComparison.OrdinalIgnoreCase) && segments.Count > 1 && segments[^1].Equals("Search", StringComparison.OrdinalIgnoreCase))
        {
            var fields = (content as JsonObject)?.Where(field => field.Value != null).ToDictionary(field => field.Key, field => field.Value.ToString(), StringComparer.OrdinalIgnoreCase);
            return Execute("GET", string.Join("/", segments.SkipLast(1)) + "/", fields ?? new Dictionary<string, string>(), null);
        }
        int? id = null;
        if (!isList && segments.Count > 1 && int.TryParse(segments[^1], out var number))
        {
            id = number;
            segments.RemoveAt(segments.Count - 1);
        }
        var route = string.Join("/", segments);
        var actionAnswer = content?.GetValueKind() == JsonValueKind.String ? new JsonObject() : content;

        lock (store)
        {
            store.TryGetValue(route, out var stored);
            var rows = stored as JsonArray;
            var index = id == null || rows == null ? -1 : rows.ToList().FindIndex(row => (int?)row["Id"] == id);
            var notFound = (404, Errors("NotFound", id == null ? $"Nothing at {route}" : $"No row {id} in {route}", route));
            switch (method.ToUpperInvariant())
            {
                case "HEAD":
                    return (200, null);
                case "GET":
                    if (id != null) return index < 0 ? notFound : (200, rows[index].DeepClone());
                    if (rows == null && (stored != null || !isList)) return stored == null ? notFound : (200, stored.DeepClone());
                    return (200, new JsonArray(Filter(rows ?? new JsonArray(), query).Select(row => row.DeepClone()).ToArray()));
                case "POST":
                    if (rows != null || isList)
                    {
                        rows ??= (JsonArray)(store[route] = new JsonArray());
                        var row = content?.DeepClone() as JsonObject ?? new JsonObject();
                        row["Id"] = rows.Select(r => (int?)r["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1;
                        rows.Add(row);
                        return (200, row.DeepClone());
                    }
                    store[route] = content?.DeepClone();
                    return (200, actionAnswer);
                case "PUT":
                    if (id != null)
                    {
                        if (index < 0) return notFound;
                        var row = content?.DeepClone() as JsonObject ?? new JsonObject();
                        row["Id"] = id;
                        rows[index] = row;
                        return (200, row.DeepClone());
                    }
                    store[route] = content?.DeepClone();
                    return (200, actionAnswer);
                case "DELETE":
                    if (id != null)
                    {
                        if (index < 0) return notFound;
                        rows.RemoveAt(index);
                        return (204, null);
                    }
                    return store.Remove(route) ? (204, null) : notFound;
                default:
                    return (405, Errors("MethodNotAllowed", method, route));
            }
        }
    }

    /// <summary>
    /// Keeps the rows whose field named by a query parameter equals its value. A parameter names
    /// a field by a dotted path (Country.Id) or as xId for X.Id; one that names no field the rows
    /// hold is ignored.
    /// </summary>
    static IEnumerable<JsonNode> Filter(JsonArray rows, Dictionary<string, string> query)
    {
        IEnumerable<JsonNode> result = rows;
        foreach (var (name, value) in query)
        {
            var fieldPath = new[] { name, name.Length > 2 && name.EndsWith("Id") ? name[..^2] + ".Id" : null }
                .FirstOrDefault(candidate => candidate != null && rows.Any(row => Find(row, candidate) != null));
            if (fieldPath != null)
            {
                result = result.Where(row => string.Equals(Find(row, fieldPath)?.ToString(), value, StringComparison.OrdinalIgnoreCase));
            }
        }
        return result;
    }

    static JsonNode Find(JsonNode node, string dottedPath)
    {
        foreach (var name in dottedPath.Split('.'))
        {
            node = node is JsonObject field ? field[name] : null;
        }
        return node;
    }

    static void Set(JsonNode node, string dottedPath, JsonNode value)
    {
        var names = dottedPath.Split('.');
        foreach (var name in names[..^1])
        {
            node = node[name] ??= new JsonObject();
        }
        node[names[^1]] = value;
    }

    static JsonArray Errors(string code, string description, string errorPath)
    {
        return new JsonArray(new JsonObject { ["Code"] = code, ["Description"] = description, ["Details"] = null, ["ErrorPath"] = errorPath });
    }
}
