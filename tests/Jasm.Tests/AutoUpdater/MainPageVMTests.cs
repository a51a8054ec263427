/*
 * Drives MainPageVM, the updater's view model, through its commands against a real ReleaseServer
 * process, with the install folder and release URL passed through environment variables. Each test
 * instance gets its own temporary root, holding an install folder with an old app.dll and a folder
 * named like the updater's own. Dispose kills every server started, clears both variables and
 * deletes that root. Results are read from the view model's flags, its ProgressLog and, for
 * request checks, the server's console output.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using JASM.AutoUpdater;
using Xunit;

namespace Jasm.Tests.AutoUpdater;

// One class: the updater's settings are process-wide environment variables.
public sealed class MainPageVMTests : IDisposable
{
    /// <summary>
    /// Named after the test output folder. The trailing separator is trimmed first, because
    /// GetFileName of a path ending in a separator returns an empty string.
    /// </summary>
    private static readonly string UpdaterFolderName = Path.GetFileName(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory));

    private readonly string _root = Directory.CreateTempSubdirectory("MainPageVMTests-").FullName;
    private readonly string _install;
    /// <summary>
    /// Holds every server StartServer starts, so that Dispose can end them even when a test fails
    /// early.
    /// </summary>
    private readonly List<Process> _servers = [];

    public MainPageVMTests()
    {
        _install = Path.Combine(_root, "install");
        Write(_install, "app.dll", "old");
        Write(_install, Path.Combine(UpdaterFolderName, "updater.dll"), "running updater");
        Environment.SetEnvironmentVariable("UPDATER_INSTALL_FOLDER", _install);
        // Cleared so that each run starts without a release URL; the first test depends on that
        // stop.
        Environment.SetEnvironmentVariable("UPDATER_RELEASE_API_URL", null);
    }

    public void Dispose()
    {
        foreach (var server in _servers)
        {
            // Requests may already have killed a server and waited for it to exit, so only live
            // servers are killed here.
            if (!server.HasExited)
                server.Kill();
            server.Dispose();
        }
        Environment.SetEnvironmentVariable("UPDATER_INSTALL_FOLDER", null);
        Environment.SetEnvironmentVariable("UPDATER_RELEASE_API_URL", null);
        // Runs after the servers are ended, because each server zips a folder under this root.
        Directory.Delete(_root, true);
    }

    [Fact]
    public async Task StartUpdate_InstallsNewerReleaseOverInstallFolder_AndRetryStartsClean()
    {
        var release = Path.Combine(_root, "release");
        Write(release, "app.dll", "new");
        Write(release, Path.Combine("sub", "data.json"), "{}");
        Write(release, Path.Combine(UpdaterFolderName, "updater.dll"), "other updater");
        var vm = new MainPageVM("1.2.3");
        Assert.True(vm.InStartupView);

        // The first run has no URL, so it stops and logs only that message.
        await vm.StartUpdateCommand.ExecuteAsync(null);
        Assert.True(vm.Stopped);
        Assert.Equal("UPDATER_RELEASE_API_URL is not set.", vm.StopReason);
        Assert.Equal("UPDATER_RELEASE_API_URL is not set.", Assert.Single(vm.ProgressLog).Message);

        Environment.SetEnvironmentVariable("UPDATER_RELEASE_API_URL", await StartServer("1.3.0", release));
        var seen = new List<string>();
        // Records the progress flags at the moment each single entry is added. This checks which
        // stage was shown with each message, not only the final state.
        vm.ProgressLog.CollectionChanged += (_, e) =>
        {
            if (e.NewItems is [LogEntry entry])
                seen.Add($"{Flags(vm.UpdateProgress)} {entry.Message}");
        };
        await vm.StartUpdateCommand.ExecuteAsync(null);

        // Each stage sets only its own flag, and the installing flag stays set for the closing
        // message.
        Assert.Equal(
            ["1000 Checking for the latest release", "0100 Downloading version 1.3.0", "0010 Extracting the release",
             "0001 Installing the release", "0001 Version 1.3.0 is installed"], seen);
        // Five entries, not six: the earlier stop message is gone, so the retry starts with an
        // empty log and an empty StopReason.
        Assert.Equal(5, vm.ProgressLog.Count);
        Assert.True(vm.FinishedSuccessfully);
        Assert.False(vm.Stopped);
        Assert.Equal("", vm.StopReason);
        Assert.False(vm.IsLoading);
        Assert.False(vm.InStartupView);
        Assert.True(vm.UpdateProcessStarted);
        Assert.Equal("1.3.0", vm.LatestVersion);
        Assert.Equal("new", File.ReadAllText(Path.Combine(_install, "app.dll")));
        Assert.Equal("{}", File.ReadAllText(Path.Combine(_install, "sub", "data.json")));
        // The release also has a folder named like the updater's, with other text. A single file
        // that still holds the old text shows that this folder in the install was left alone.
        var updaterFile = Assert.Single(Directory.GetFiles(Path.Combine(_install, UpdaterFolderName)));
        Assert.Equal("running updater", File.ReadAllText(updaterFile));
    }

    [Fact]
    public async Task StartUpdate_StopsWithoutDownloading_WhenLatestIsNotNewerOrNoVersionIsGiven()
    {
        var release = Path.Combine(_root, "release");
        Write(release, "app.dll", "same");
        Environment.SetEnvironmentVariable("UPDATER_RELEASE_API_URL", await StartServer("1.2.0", release));

        // Stops on the empty version. The request list checked at the end shows that this run sent
        // no request.
        var noVersion = new MainPageVM("");
        await noVersion.StartUpdateCommand.ExecuteAsync(null);
        Assert.True(noVersion.Stopped);
        Assert.Equal("No version of the running program was given.", noVersion.StopReason);

        // 1.2 against 1.2.0 counts as not newer, so the run stops after the check with only the
        // first flag set.
        var vm = new MainPageVM("1.2");
        await vm.StartUpdateCommand.ExecuteAsync(null);
        Assert.True(vm.Stopped);
        Assert.False(vm.IsLoading);
        Assert.False(vm.FinishedSuccessfully);
        Assert.Equal("1.2.0", vm.LatestVersion);
        Assert.Equal("The latest version 1.2.0 is not newer than the running version 1.2.", vm.StopReason);
        Assert.Equal(vm.StopReason, vm.ProgressLog[^1].Message);
        Assert.Equal("1000", Flags(vm.UpdateProgress));
        Assert.Equal("old", File.ReadAllText(Path.Combine(_install, "app.dll")));
        // One GET for the release info and none for the zip, so nothing was downloaded.
        Assert.Equal(["GET /releases/latest"], Requests(_servers[0]));
    }

    [Fact]
    public async Task StartUpdateCancel_StopsTheRun()
    {
        // Bound to port 0 but never accepts or answers, so the release request hangs until it is
        // cancelled.
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        try
        {
            Environment.SetEnvironmentVariable("UPDATER_RELEASE_API_URL", $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/releases/latest");
            var vm = new MainPageVM("1.0.0");
            var run = vm.StartUpdateCommand.ExecuteAsync(null);
            // Still loading right after ExecuteAsync returns, so the cancel below arrives while
            // the request is pending.
            Assert.True(vm.IsLoading);

            vm.StartUpdateCancelCommand.Execute(null);
            // The 30-second limit turns a cancel that fails to end the run into a timeout, instead
            // of a test that hangs.
            await run.WaitAsync(TimeSpan.FromSeconds(30));

            Assert.True(vm.Stopped);
            Assert.False(vm.IsLoading);
            Assert.False(vm.FinishedSuccessfully);
            Assert.Equal("The update was cancelled.", vm.StopReason);
            Assert.Equal(vm.StopReason, vm.ProgressLog[^1].Message);
        }
        finally
        {
            silent.Stop();
        }
    }

    [Fact]
    public async Task StartJasm_StartsTheProgramInTheInstallFolder()
    {
        // Skipped on Windows, because the program here is a shell script that is made executable
        // with Unix file modes.
        if (OperatingSystem.IsWindows())
            return;
        var mark = Path.Combine(_root, "started");
        var exe = Path.Combine(_install, "JASM.exe");
        File.WriteAllText(exe, $"#!/bin/sh\npwd > '{mark}'\n");
        File.SetUnixFileMode(exe, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

        new MainPageVM("1.0.0").StartJasmCommand.Execute(null);

        // Polls up to 100 times at 100 ms, about 10 seconds, for the script to write its working
        // folder.
        for (var i = 0; i < 100 && !File.Exists(mark); i++)
            await Task.Delay(100);
        // Trim removes the newline that pwd prints.
        Assert.Equal(_install, File.ReadAllText(mark).Trim());
    }

    private async Task<string> StartServer(string version, string folder)
    {
        // Binding port 0 lets the system pick a free port. The probe is then stopped so that the
        // server can bind the same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // Output is redirected so that the banner and the logged requests can be read.
        var server = Process.Start(new ProcessStartInfo("dotnet")
        {
            ArgumentList = { Path.Combine(AppContext.BaseDirectory, "ReleaseServer.dll"), port.ToString(), version, folder },
            RedirectStandardOutput = true,
        })!;
        _servers.Add(server);
        // The banner is printed once the server listens, so waiting for it (up to 30 seconds)
        // keeps the test from using the URL too early.
        var banner = await server.StandardOutput.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(30));
        // The banner's last word is the latest-release URL.
        return banner!.Split(' ')[^1];
    }

    private static string[] Requests(Process server)
    {
        // Killing the server and waiting for it to exit ends its output, so ReadToEnd returns. The
        // banner was already read, which leaves one line per request.
        server.Kill();
        server.WaitForExit();
        return server.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Four characters in stage order: checking, downloading, extracting, installing. For example,
    /// only downloading set gives 0100.
    /// </summary>
    private static string Flags(UpdateProgress p) =>
        string.Concat(new[] { p.CheckingForLatestUpdate, p.DownloadingLatestUpdate, p.ExtractingLatestUpdate, p.InstallingLatestUpdate }.Select(f => f ? '1' : '0'));

    private static void Write(string folder, string relative, string text)
    {
        var path = Path.Combine(folder, relative);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path, text);
    }
}
