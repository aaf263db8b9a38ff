/*
 * Answers six agent commands (cancel, lock, logout, restart, shutdown, sleep) without doing any
 * real work: each handler returns an already completed task whose result has Success set to true
 * and a HostInfo built by the shared Host helper. That helper records the action name, the owner
 * code and, for the three commands that carry options, the delay and force settings.
 */
using System.Threading.Tasks;
using MediatR;
using NetworkResurrector.Agent.PublishedLanguage.Commands;
using NetworkResurrector.Agent.PublishedLanguage.Dto;
using NetworkResurrector.Agent.PublishedLanguage.Events;
using CancellationToken = System.Threading.CancellationToken;

namespace Example;

/// <summary>
/// The caller's part: one handler for all six commands, filling Host from what it was sent.
/// </summary>
public class AgentHandler :
    IRequestHandler<Cancel, CancelResult>, IRequestHandler<Lock, LockResult>,
    IRequestHandler<Logout, LogoutResult>, IRequestHandler<Restart, RestartResult>,
    IRequestHandler<Shutdown, ShutdownResult>, IRequestHandler<Sleep, SleepResult>
{
    /// <summary>
    /// The cancellation token is not consulted, and no handler here can report failure.
    /// </summary>
    public Task<CancelResult> Handle(Cancel request, CancellationToken cancellationToken) =>
        Task.FromResult(new CancelResult { Success = true, Host = Host("Cancel", request.Owner) });

    public Task<LockResult> Handle(Lock request, CancellationToken cancellationToken) =>
        Task.FromResult(new LockResult { Success = true, Host = Host("Lock", request.Owner) });

    public Task<LogoutResult> Handle(Logout request, CancellationToken cancellationToken) =>
        Task.FromResult(new LogoutResult { Success = true, Host = Host("Logout", request.Owner) });

    /// <summary>
    /// Restart, Shutdown and Sleep pass request.Options through; if it is null, Host falls back to
    /// the two-entry form.
    /// </summary>
    public Task<RestartResult> Handle(Restart request, CancellationToken cancellationToken) =>
        Task.FromResult(new RestartResult { Success = true, Host = Host("Restart", request.Owner, request.Options) });

    public Task<ShutdownResult> Handle(Shutdown request, CancellationToken cancellationToken) =>
        Task.FromResult(new ShutdownResult { Success = true, Host = Host("Shutdown", request.Owner, request.Options) });

    public Task<SleepResult> Handle(Sleep request, CancellationToken cancellationToken) =>
        Task.FromResult(new SleepResult { Success = true, Host = Host("Sleep", request.Owner, request.Options) });

    /// <summary>
    /// Gives two entries without options, or four with them: Restart with ActionOptions(30, true)
    /// and owner code "carol" gives ["Restart", "carol", "Delay=30", "Force=True"]. A null Delay
    /// becomes "none", and bool formatting gives "True" or "False".
    /// </summary>
    private static HostInfo Host(string action, ActionOwner owner, ActionOptions? options = null) =>
        new(options is null
            ? [action, owner.OwnerCode]
            : [action, owner.OwnerCode, $"Delay={options.Delay?.ToString() ?? "none"}", $"Force={options.Force}"]);
}
