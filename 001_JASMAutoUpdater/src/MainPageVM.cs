/*
 * Runs a self-update. It reads the release JSON at a configured URL, checks that its tag is newer
 * than the version handed in, downloads the first .zip asset into a new temp folder, extracts it
 * and copies the files over the install folder. StartUpdateAsync runs these steps in order, moving
 * UpdateProgress through its stages and appending to ProgressLog. Any exception ends the run with
 * Stopped and StopReason set.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace JASM.AutoUpdater
{
    public sealed partial class MainPageVM : ObservableObject
    {
        /// <summary>
        /// One shared client, so every request carries the User-Agent header set here.
        /// </summary>
        private static readonly HttpClient Http = new() { DefaultRequestHeaders = { { "User-Agent", "AutoUpdater" } } };

        private readonly string _currentJasmVersion;
        private readonly string _installFolder;
        private readonly string _updaterFolderName;

        public MainPageVM(string currentJasmVersion)
        {
            _currentJasmVersion = currentJasmVersion;
            // AppContext.BaseDirectory ends with a separator, so it is trimmed first. For example,
            // C:\App\Updater\ becomes C:\App\Updater, which gives the name Updater and the parent
            // C:\App. Untrimmed, the name would be empty and the parent would be the folder
            // itself.
            var updaterFolder = Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory);
            _updaterFolderName = Path.GetFileName(updaterFolder);
            // Without UPDATER_INSTALL_FOLDER, files go into the folder that holds the updater's
            // own folder.
            _installFolder = Setting("UPDATER_INSTALL_FOLDER") ?? Path.GetDirectoryName(updaterFolder)!;
            DefaultBrowserUri = Uri.TryCreate(Setting("UPDATER_RELEASE_PAGE_URL"), UriKind.Absolute, out var page) ? page : null;
        }

        public Uri? DefaultBrowserUri { get; }
        public UpdateProgress UpdateProgress { get; } = new();
        public ObservableCollection<LogEntry> ProgressLog { get; } = [];

        [ObservableProperty] public partial bool InStartupView { get; set; } = true;
        [ObservableProperty] public partial bool UpdateProcessStarted { get; set; }
        [ObservableProperty] public partial bool IsLoading { get; set; }
        [ObservableProperty] public partial string LatestVersion { get; set; } = "";
        [ObservableProperty] public partial bool Stopped { get; set; }
        [ObservableProperty] public partial string StopReason { get; set; } = "";
        [ObservableProperty] public partial bool FinishedSuccessfully { get; set; }

        /// <summary>
        /// The toolkit turns this method into an async command plus a cancel command that signals
        /// cancellationToken.
        /// </summary>
        [RelayCommand(IncludeCancelCommand = true)]
        private async Task StartUpdateAsync(CancellationToken cancellationToken)
        {
            // Each run resets all state first, so a retry after a stop starts with a clean view
            // and an empty log.
            InStartupView = false;
            UpdateProcessStarted = true;
            IsLoading = true;
            Stopped = false;
            StopReason = "";
            FinishedSuccessfully = false;
            LatestVersion = "";
            ProgressLog.Clear();
            UpdateProgress.SetStep(0);
            try
            {
                if (string.IsNullOrWhiteSpace(_currentJasmVersion))
                    throw new InvalidOperationException("No version of the running program was given.");
                var current = ParseVersion(_currentJasmVersion);
                var apiUrl = Setting("UPDATER_RELEASE_API_URL") ?? throw new InvalidOperationException("UPDATER_RELEASE_API_URL is not set.");

                Step(1, "Checking for the latest release", apiUrl);
                using var release = JsonDocument.Parse(await Http.GetStringAsync(apiUrl, cancellationToken));
                // TrimStart drops every leading 'v', so the tag v1.4.0 is compared as 1.4.0.
                LatestVersion = release.RootElement.GetProperty("tag_name").GetString()!.TrimStart('v');
                // Both sides go through ParseVersion, so a tag of 1.4 against a running 1.4.0
                // counts as equal and the run stops.
                if (ParseVersion(LatestVersion) <= current)
                    throw new InvalidOperationException($"The latest version {LatestVersion} is not newer than the running version {_currentJasmVersion}.");
                // Picks the first asset whose name ends in .zip, ignoring case. When none matches,
                // FirstOrDefault yields a default element whose ValueKind is Undefined, which the
                // next check catches.
                var asset = release.RootElement.GetProperty("assets").EnumerateArray()
                    .FirstOrDefault(a => a.GetProperty("name").GetString()!.EndsWith(".zip", StringComparison.OrdinalIgnoreCase));
                if (asset.ValueKind == JsonValueKind.Undefined)
                    throw new InvalidOperationException($"The latest release {LatestVersion} has no .zip asset.");
                var assetUrl = asset.GetProperty("browser_download_url").GetString()!;

                Step(2, $"Downloading version {LatestVersion}", assetUrl);
                var workFolder = Directory.CreateTempSubdirectory("AutoUpdater-").FullName;
                var zipPath = Path.Combine(workFolder, "release.zip");
                // Both streams are disposed at the end of this statement, so the zip is closed
                // before extraction opens it.
                await using (var download = await Http.GetStreamAsync(assetUrl, cancellationToken))
                await using (var file = File.Create(zipPath))
                    await download.CopyToAsync(file, cancellationToken);

                var releaseFolder = Path.Combine(workFolder, "release");
                Step(3, "Extracting the release", zipPath);
                await ZipFile.ExtractToDirectoryAsync(zipPath, releaseFolder, cancellationToken);
                // If the archive holds exactly one entry and that entry is a folder, the folder
                // becomes the release root. So a zip holding only JASM/ installs the contents of
                // JASM.
                if (Directory.GetFileSystemEntries(releaseFolder) is [var top] && Directory.Exists(top))
                    releaseFolder = top;

                Step(4, "Installing the release", _installFolder);
                // Copying runs off the calling thread, and the token can only stop it before it
                // starts.
                await Task.Run(() => Install(releaseFolder), cancellationToken);
                Log($"Version {LatestVersion} is installed", _installFolder);
                FinishedSuccessfully = true;
            }
            catch (Exception e)
            {
                Stopped = true;
                // Only a signalled token counts as a user cancellation. Any other
                // OperationCanceledException, such as an HTTP timeout, shows its own message.
                StopReason = e is OperationCanceledException && cancellationToken.IsCancellationRequested ? "The update was cancelled." : e.Message;
                Log(StopReason, "Update stopped");
            }
            finally
            {
                IsLoading = false;
            }
        }

        [RelayCommand]
        private void StartJasm()
        {
            var exe = Directory.EnumerateFiles(_installFolder, "JASM*.exe").FirstOrDefault();
            if (exe is null)
            {
                Log("No JASM*.exe to start", _installFolder);
                return;
            }
            Process.Start(new ProcessStartInfo(exe) { WorkingDirectory = _installFolder })?.Dispose();
        }

        private void Install(string releaseFolder)
        {
            foreach (var file in Directory.EnumerateFiles(releaseFolder, "*", SearchOption.AllDirectories))
            {
                var relative = Path.GetRelativePath(releaseFolder, file);
                // Skips every file whose first path segment matches the updater's folder name,
                // ignoring case, so the running updater's files are not overwritten. For example,
                // Updater\a.dll is skipped and Assets\b.png goes to the install folder's
                // Assets\b.png.
                if (relative.Split(Path.DirectorySeparatorChar)[0].Equals(_updaterFolderName, StringComparison.OrdinalIgnoreCase))
                    continue;
                var target = Path.Combine(_installFolder, relative);
                Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                File.Copy(file, target, true);
            }
        }

        private void Step(int step, string message, string footer)
        {
            UpdateProgress.SetStep(step);
            Log(message, footer);
        }

        private void Log(string message, string footer) => ProgressLog.Add(new LogEntry(message, footer));

        private static string? Setting(string name) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : null;

        // 1.2 and 1.2.0.0 are the same version.
        private static Version ParseVersion(string text)
        {
            if (!Version.TryParse(text, out var version))
                throw new InvalidOperationException($"'{text}' is not a version number.");
            return new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
        }
    }
}
