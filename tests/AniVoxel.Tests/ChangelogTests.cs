using System.Collections;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using AniVoxel.GUI;
using IxraLio;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// Loads the Help > Changelog version list the way the program does, from ChangelogGUI's static
/// constructor with ANIVOXEL_CHANGELOG_URL set; each test loads the class in a fresh load context
/// so its one-time load runs again.
/// </summary>
public class ChangelogTests
{
    [Fact]
    public void ListHoldsTheEntriesTheStandInServerServes()
    {
        var stubDir = _stubDir();
        var start = new ProcessStartInfo("python3", [Path.Combine(stubDir, "serve.py"), "0"])
        {
            RedirectStandardOutput = true
        };
        using var server = Process.Start(start)!;
        try
        {
            // The stand-in prints the address of version.json once it listens.
            var versions = _load(server.StandardOutput.ReadLine()!);

            var expected = JArray.Parse(File.ReadAllText(Path.Combine(stubDir, "version.json")));
            Assert.True(SpinWait.SpinUntil(() => versions.Count == expected.Count, 10000));
            for (var i = 0; i < expected.Count; i++)
            {
                dynamic version = versions[i]!;
                Assert.Equal((string)expected[i]["version"]!, (string)version.Version);
                Assert.Equal((string)expected[i]["released"]!, (string)version.Released);
                Assert.Equal(expected[i]["changelog"]!.Values<string>(), (List<string>)version.Changelog);
            }
        }
        finally
        {
            server.Kill();
        }
    }

    [Fact]
    public void ServerDownLeavesListEmptyAndLogsWarning()
    {
        // A port that was just free: nothing listens there.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var versions = _load($"http://127.0.0.1:{port}/version.json");

        var writer = (StreamWriter)typeof(Log).GetField("Writer", BindingFlags.NonPublic | BindingFlags.Static)!
            .GetValue(null)!;
        var logPath = ((FileStream)writer.BaseStream).Name;
        Assert.True(SpinWait.SpinUntil(() =>
        {
            Log.Flush();
            using var stream = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return new StreamReader(stream).ReadToEnd().Split('\n')
                .Any(line => line.StartsWith("[WARN] Failed to retrieve changelog") && line.Contains($":{port}"));
        }, 10000));
        Assert.Empty(versions);
    }

    private static IList _load(string url)
    {
        Environment.SetEnvironmentVariable("ANIVOXEL_CHANGELOG_URL", url);
        try
        {
            var assembly = new AssemblyLoadContext(null).LoadFromAssemblyPath(typeof(ChangelogGUI).Assembly.Location);
            var type = assembly.GetType(typeof(ChangelogGUI).FullName!)!;
            // Reading the list runs the static constructor, which reads the address and starts the load.
            return (IList)type.GetField("Versions", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;
        }
        finally
        {
            Environment.SetEnvironmentVariable("ANIVOXEL_CHANGELOG_URL", null);
        }
    }

    private static string _stubDir([CallerFilePath] string source = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source)!, "..", "..", "stubs", "update-server"));
    }
}
