// Stand-in (stubs/) for the portal's web API, which can't be reached from here: a small server on 127.0.0.1
// doing the client's contract (../shared/JOBS.md) from data.json beside it, and serving the media files,
// the banners and the update appcast from www/. Start it with --urls http://127.0.0.1:PORT.
using Microsoft.Extensions.FileProviders;
using System.Text.Json.Nodes;

var app = WebApplication.Create(args);
string root = AppContext.BaseDirectory;
JsonNode data = JsonNode.Parse(File.ReadAllText(Path.Combine(root, "data.json")))!;
var sessions = new Dictionary<string, string>(); // user name -> mac_address of that user's session

JsonObject? FindUser(string? name) =>
    data["users"]!.AsArray().FirstOrDefault(u => (string?)u!["u_username"] == name)?.AsObject();
JsonArray OfCourse(string list, JsonObject user, string? fileType = null) =>
    new(data[list]!.AsArray()
        .Where(x => (string?)x!["c_id"] == (string?)user["c_id"] && (fileType == null || (string?)x["file_type"] == fileType))
        .Select(x => x!.DeepClone()).ToArray());
IResult Json(JsonNode node) => Results.Text(node.ToJsonString(), "application/json");
IResult Status(string status, string? message = null) => Json(new JsonObject { ["status"] = status, ["message"] = message });
IResult UnknownUser() => Results.Text("[\"No such user\"]", "application/json", statusCode: 400);

app.MapPost("/api/abclogin2", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    JsonObject? user = FindUser(form["username"]);
    if (user == null || (string?)user["password"] != form["password"])
    {
        return Status("400", "Invalid username or password");
    }
    lock (sessions) sessions[(string)form["username"]!] = (string?)form["mac_address"] ?? "";
    var answer = (JsonObject)user.DeepClone();
    answer.Remove("password");
    answer.Remove("signed");
    return Json(new JsonObject { ["status"] = "200", ["message"] = "Login successful", ["data"] = answer });
});

app.MapPost("/api/desktop-check-data", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    lock (sessions)
    {
        bool valid = sessions.TryGetValue((string?)form["u_username"] ?? "", out var mac) && mac == form["mac_address"];
        return valid ? Status("200") : Status("401", "This account is logged in on another computer");
    }
});

app.MapPost("/api/abclogout2", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    string name = (string?)form["username"] ?? "";
    if (FindUser(name) == null)
    {
        return UnknownUser();
    }
    lock (sessions) sessions.Remove(name);
    return Status("200", "User logged out");
});

app.MapPost("/api/stepbeforevirtual", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    JsonObject? user = FindUser(form["user_id"]);
    if (user == null)
    {
        return UnknownUser();
    }
    return (bool?)user["signed"] == true ? Status("200") : Status("300", (string?)data["agreement"]);
});

app.MapPost("/api/abcmedia", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    JsonObject? user = FindUser(form["userdata_u_eid"]);
    return user == null ? UnknownUser() : Json(OfCourse("media", user, form["file_type"]));
});

app.MapGet("/api/notices", (string? username) =>
{
    JsonObject? user = FindUser(username);
    return user == null ? UnknownUser() : Json(OfCourse("notices", user));
});

app.MapGet("/api/abcbanner", () => Json(data["banners"]!.DeepClone()));
app.MapGet("/api/getallstring", () => Json(data["processes"]!.DeepClone()));

app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.Combine(root, "www")), ServeUnknownFileTypes = true });

app.Run();
