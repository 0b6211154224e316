/*
 * Starts the stubs/PushVendors project as a child dotnet process, which it finds by walking up
 * from the test binaries to the folder holding RenneVik.PushMessage.slnx. It queues each output
 * line that begins with "PUSH ". The constructor blocks until the port accepts a TCP connection.
 * Tests then poll Received or ReceivedAsync, and Dispose ends the process tree.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net.Sockets;

namespace RenneVik.PushMessage.Tests;

/// <summary>
/// Runs the vendors' stand-in (stubs/PushVendors) on the port that src/appsettings.json points at,
/// and keeps the pushes it prints.
/// </summary>
public sealed class VendorStandIn : IDisposable
{
    public const int Port = 5100;

    private readonly Process _process;
    private readonly ConcurrentQueue<string> _pushes = new();

    public VendorStandIn()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "RenneVik.PushMessage.slnx")))
        {
            root = Path.GetDirectoryName(root);
        }

        var project = Path.Combine(root, "stubs", "PushVendors");
        _process = Process.Start(new ProcessStartInfo("dotnet", ["run", "--no-build", "--project", project, "--", Port.ToString()])
        {
            WorkingDirectory = project,
            RedirectStandardOutput = true,
            UseShellExecute = false
        })!;
        _process.OutputDataReceived += (_, line) =>
        {
            if (line.Data?.StartsWith("PUSH ") == true)
            {
                // Drops the five-character "PUSH " prefix, so each entry reads "{platform}
                // {target} {title}".
                _pushes.Enqueue(line.Data[5..]);
            }
        };
        _process.BeginOutputReadLine();
        // Makes up to 300 checks 100 ms apart, about 30 seconds, and returns even if the port
        // never opens.
        for (var i = 0; !Listening() && i < 300; i++)
        {
            Thread.Sleep(100);
        }
    }

    /// <summary>
    /// Whether the stand-in has printed "{platform} {target} {title}".
    /// </summary>
    public bool Received(string platform, string target, string title) => _pushes.Contains($"{platform} {target} {title}");

    /// <summary>
    /// Waits for the stand-in's output to show that push.
    /// </summary>
    public Task<bool> ReceivedAsync(string platform, string target, string title) =>
        BackEnd.EventuallyAsync(() => Task.FromResult(Received(platform, target, title)));

    private static bool Listening()
    {
        try
        {
            using var client = new TcpClient("localhost", Port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    public void Dispose()
    {
        if (!_process.HasExited)
        {
            // Passing true also kills the child processes, such as the app that dotnet run starts.
            _process.Kill(true);
        }
    }
}
