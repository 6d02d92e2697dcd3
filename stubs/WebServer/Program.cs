// Stand-in for the game's web servers: the photo upload endpoint (upload.example/DF/uploadScreenShot.php)
// and the sites whose answer the game takes as "online". The game reaches it through the usual http_proxy setting.
//   dotnet run --project stubs/WebServer -- PORT [FOLDER]
// Any GET answers 200; the POST keeps the fileUpload part as a file in FOLDER (default uploads)
// and answers with its name and size.
var folder = args.Length > 1 ? args[1] : "uploads";
var app = WebApplication.Create();
app.Urls.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8080"));

app.MapPost("/DF/uploadScreenShot.php", async (HttpRequest request) =>
{
	var file = request.HasFormContentType ? (await request.ReadFormAsync()).Files["fileUpload"] : null;
	if (file == null)
		return Results.BadRequest("no fileUpload");
	var name = Path.GetFileName(file.FileName);
	Directory.CreateDirectory(folder);
	using (var stream = File.Create(Path.Combine(folder, name)))
		await file.CopyToAsync(stream);
	return Results.Text(name + " " + file.Length);
});
app.MapGet("/{**path}", () => "ok");

app.Run();
