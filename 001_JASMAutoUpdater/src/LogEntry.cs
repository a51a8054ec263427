/*
 * Immutable progress log line that stamps its creation time as HH:mm:ss text.
 */
namespace JASM.AutoUpdater
{
    public sealed record LogEntry(string Message, string Footer)
    {
        public string TimeStamp { get; } = DateTime.Now.ToString("HH:mm:ss");
    }
}
