/*
 * The reply to Lock: a Success flag plus HostInfo, which stays null until assigned.
 */
namespace NetworkResurrector.Agent.PublishedLanguage.Events;

public class LockResult
{
    public bool Success { get; set; }

    public Dto.HostInfo Host { get; set; } = null!;
}
