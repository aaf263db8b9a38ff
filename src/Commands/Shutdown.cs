/*
 * A MediatR request answered with a ShutdownResult, carrying both the issuer and delay/force
 * options.
 */
using MediatR;
using NetworkResurrector.Agent.PublishedLanguage.Events;
using NetworkResurrector.Agent.PublishedLanguage.Dto;

namespace NetworkResurrector.Agent.PublishedLanguage.Commands;

public class Shutdown : IRequest<ShutdownResult>
{
    /// <summary>
    /// null! only silences nullability warnings; unset, this stays null.
    /// </summary>
    public ActionOwner Owner { get; set; } = null!;
    public ActionOptions Options { get; set; } = null!;
}
