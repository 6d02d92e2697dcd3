using System.Diagnostics;
using System.Net.Sockets;

namespace Game.Tests;

/// <summary>One run of the game through the host example (host/), in a working directory of its own.</summary>
sealed class Play
{
	// tests/Game.Tests/bin/CONFIG/net10.0/ -> the other projects' outputs of the same configuration.
	static readonly DirectoryInfo Bin = new DirectoryInfo(AppContext.BaseDirectory);
	/// <summary>
	/// Five levels up from bin/CONFIG/net10.0 is the repository root. The host and server must be
	/// built in the same configuration as the tests.
	/// </summary>
	static string Built(string project, string dll) =>
		Path.GetFullPath(Path.Combine(Bin.FullName, "../../../../..", project, "bin", Bin.Parent.Name, "net10.0", dll));

	// A small real JPEG (2x2) for photos the tests put in place.
	static readonly byte[] Jpeg = Convert.FromBase64String("/9j/4AAQSkZJRgABAQAAAQABAAD/2wCEABALDA4MChAODQ4SERATGCgaGBYWGDEjJR0oOjM9PDkzODdASFxOQERXRTc4UG1RV19iZ2hnPk1xeXBkeFxlZ2MBERISGBUYLxoaL2NCOEJjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjY//AABEIAAIAAgMBIgACEQEDEQH/xAGiAAABBQEBAQEBAQAAAAAAAAAAAQIDBAUGBwgJCgsQAAIBAwMCBAMFBQQEAAABfQECAwAEEQUSITFBBhNRYQcicRQygZGhCCNCscEVUtHwJDNicoIJChYXGBkaJSYnKCkqNDU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6g4SFhoeIiYqSk5SVlpeYmZqio6Slpqeoqaqys7S1tre4ubrCw8TFxsfIycrS09TV1tfY2drh4uPk5ebn6Onq8fLz9PX29/j5+gEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoLEQACAQIEBAMEBwUEBAABAncAAQIDEQQFITEGEkFRB2FxEyIygQgUQpGhscEJIzNS8BVictEKFiQ04SXxFxgZGiYnKCkqNTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqCg4SFhoeIiYqSk5SVlpeYmZqio6Slpqeoqaqys7S1tre4ubrCw8TFxsfIycrS09TV1tfY2dri4+Tl5ufo6ery8/T19vf4+fr/2gAMAwEAAhEDEQA/APP6KKKAP//Z");

	/// <summary>
	/// Lazy starts the server at most once per test process, and only if an online test runs. A
	/// failed start is cached, so later online tests fail with the same exception.
	/// </summary>
	static readonly Lazy<int> Server = new Lazy<int>(StartServer);

	// Рабочие папки запусков - в выводе сборки тестов.
	static string NewFolder() => Directory.CreateDirectory(Path.Combine(Bin.FullName, "runs", Guid.NewGuid().ToString("N"))).FullName;

	/// <summary>
	/// Each Play gets a fresh folder, so prefs and photos from one test never reach another.
	/// </summary>
	public readonly string Dir = NewFolder();
	public string Platform = "Android", Lang = "en_US.UTF-8";
	public bool Online;
	public string Stderr;

	/// <summary>The folder the web server stand-in keeps uploads in.</summary>
	public static readonly string Uploads = NewFolder();

	/// <summary>
	/// Every platform except Android uses the second folder.
	/// </summary>
	public string PhotoFolder => Path.Combine(Dir, Platform == "Android" ? "sdcard/DCIM" : "C:/DressFreedaScreenShots");

	/// <summary>Puts a photo Screenshot_STAMP_NAME.jpg where the game keeps them.</summary>
	public Play Photo(string stamp, string name)
	{
		Directory.CreateDirectory(PhotoFolder);
		File.WriteAllBytes(Path.Combine(PhotoFolder, "Screenshot_" + stamp + "_" + name + ".jpg"), Jpeg);
		return this;
	}

	/// <summary>Photos of the first N seasons, in the order they open.</summary>
	public Play Seasons(int n)
	{
		var names = new[] { "Winter", "Autumn", "Beach", "Holiday", "Library", "School", "Sport" };
		// Stamps rise with i, so name order equals season order. If n is above 7, this throws.
		for (int i = 0; i < n; i++)
			Photo("2601011200" + i.ToString("00"), names[i]);
		return this;
	}

	public Play Pref(string key, string value)
	{
		// One key=value line per call, appended to what is already there.
		File.AppendAllText(Path.Combine(Dir, "PlayerPrefs.txt"), key + "=" + value + "\n");
		return this;
	}

	/// <summary>
	/// Empty when neither the test nor the game has written prefs.
	/// </summary>
	public string Prefs => File.Exists(Path.Combine(Dir, "PlayerPrefs.txt")) ? File.ReadAllText(Path.Combine(Dir, "PlayerPrefs.txt")) : "";

	/// <summary>Starts the host at LEVEL, types the commands, returns what it printed.</summary>
	public string Run(int level, params string[] commands)
	{
		// stdin is redirected so the whole command list can be written at once.
		var start = new ProcessStartInfo("dotnet") { WorkingDirectory = Dir, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
		start.ArgumentList.Add(Built("host", "Host.dll"));
		start.ArgumentList.Add(level.ToString());
		start.Environment["UNITY_PLATFORM"] = Platform;
		// LC_ALL is set too, because it overrides LANG in locale lookup.
		start.Environment["LANG"] = start.Environment["LC_ALL"] = Lang;
		// Inherited proxy settings are dropped so that only the proxy set below applies.
		foreach (var name in new[] { "http_proxy", "HTTP_PROXY", "no_proxy", "NO_PROXY", "all_proxy", "ALL_PROXY" })
			start.Environment.Remove(name);
		// Without a server the game's internet checks fail at once, as offline.
		start.Environment["http_proxy"] = "http://127.0.0.1:" + (Online ? Server.Value : ClosedPort());
		using var host = Process.Start(start);
		// stderr is read asynchronously while stdout is read to the end. Otherwise a full stderr
		// pipe could stall the host.
		var error = host.StandardError.ReadToEndAsync();
		host.StandardInput.Write(string.Join("\n", commands) + "\n");
		// Closing stdin gives the host end-of-input after the last command.
		host.StandardInput.Close();
		var output = host.StandardOutput.ReadToEnd();
		// If the host has not exited within two minutes, it is killed.
		if (!host.WaitForExit(120000))
			host.Kill();
		Stderr = error.Result;
		return output;
	}

	/// <summary>Commands; a bare method name is a press of the dressing room's button and a moment's wait.</summary>
	public static string[] Steps(params string[] steps) =>
		steps.SelectMany(s => s.Contains(' ') || s == "show" ? new[] { s } : new[] { "press Dressing " + s, "wait 0.05" }).ToArray();

	/// <summary>Into the winter dressing room from the start menu, then the steps.</summary>
	public static string[] Room(params string[] steps) => new[] { "click 200 580", "wait 2.5" }.Concat(Steps(steps)).ToArray();

	/// <summary>The text of Text object NAME in a show block.</summary>
	public static string Text(string show, string name) =>
		show.Split('\n').FirstOrDefault(l => l.StartsWith("text " + name + " "))?.Substring(("text " + name + " ").Length) ?? "";

	/// <summary>The show blocks of an output, each from its "level" line.</summary>
	public static string[] Shows(string output) =>
		output.Split("\nlevel ").Select((s, i) => i == 0 ? s : "level " + s).Where(s => s.StartsWith("level ")).ToArray();

	/// <summary>The line of object NAME in a show block.</summary>
	public static string Object(string show, string name) =>
		show.Split('\n').FirstOrDefault(l => l.StartsWith("object " + name + " ")) ?? "";

	static int ClosedPort()
	{
		// Port 0 lets the system pick a free port. After Stop nothing listens there, so
		// connections are refused.
		var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
		listener.Start();
		int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	static int StartServer()
	{
		int port = ClosedPort();
		var server = Process.Start(new ProcessStartInfo("dotnet") { ArgumentList = { Built("stubs/WebServer", "WebServer.dll"), port.ToString(), Uploads }, RedirectStandardOutput = true });
		// The server's stdout is drained so it never blocks on a full pipe.
		server.BeginOutputReadLine();
		// The server is killed when the test process exits.
		AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
		// Up to 100 tries 100 ms apart, about 10 s, until the server accepts a connection.
		for (int i = 0; i < 100; i++)
		{
			try
			{
				using var client = new TcpClient("127.0.0.1", port);
				return port;
			}
			catch (SocketException)
			{
				Thread.Sleep(100);
			}
		}
		throw new InvalidOperationException("the web server stand-in did not start");
	}
}
