/*
 * Holds four observable stage flags for the update screen. SetStep assigns all four in one pass,
 * so at most one is true at a time.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace JASM.AutoUpdater
{
    public sealed partial class UpdateProgress : ObservableObject
    {
        [ObservableProperty] public partial bool CheckingForLatestUpdate { get; set; }
        [ObservableProperty] public partial bool DownloadingLatestUpdate { get; set; }
        [ObservableProperty] public partial bool ExtractingLatestUpdate { get; set; }
        [ObservableProperty] public partial bool InstallingLatestUpdate { get; set; }

        // 1 to 4: checking, downloading, extracting, installing; 0: none.
        internal void SetStep(int step)
        {
            // Any step outside 1 to 4, such as the 0 used at reset, clears every flag.
            CheckingForLatestUpdate = step == 1;
            DownloadingLatestUpdate = step == 2;
            ExtractingLatestUpdate = step == 3;
            InstallingLatestUpdate = step == 4;
        }
    }
}
