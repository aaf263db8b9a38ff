/*
 * A MediatR request that carries its issuer's ActionOwner and is answered with a CancelResult.
 */
using MediatR;
using NetworkResurrector.Agent.PublishedLanguage.Events;
using NetworkResurrector.Agent.PublishedLanguage.Dto;

namespace NetworkResurrector.Agent.PublishedLanguage.Commands;

public class Cancel : IRequest<CancelResult>
{
    public ActionOwner Owner { get; set; } = null!;
}
