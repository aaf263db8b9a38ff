/*
 * Builds a MediatR mediator whose handlers are found in the AgentHandler assembly. It then sends
 * all six commands for one owner and prints each result's type name, Success flag and host
 * messages.
 */
using System;
using Example;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NetworkResurrector.Agent.PublishedLanguage.Commands;
using NetworkResurrector.Agent.PublishedLanguage.Dto;

var mediator = new ServiceCollection()
    .AddMediatR(config => config.RegisterServicesFromAssemblyContaining<AgentHandler>())
    .BuildServiceProvider()
    .GetRequiredService<IMediator>();

// Uses the first command-line argument as the owner code, or "alice" when there is none.
var owner = new ActionOwner(args.Length > 0 ? args[0] : "alice");
var options = new ActionOptions(30, false);
// Typed as object[] so each element goes through the Send(object) overload. That overload picks
// the handler by runtime type but returns object, so the result is read dynamically below.
object[] commands =
[
    new Cancel { Owner = owner }, new Lock { Owner = owner }, new Logout { Owner = owner },
    new Restart { Owner = owner, Options = options }, new Shutdown { Owner = owner, Options = options },
    new Sleep { Owner = owner, Options = options },
];

foreach (var command in commands)
{
    dynamic result = (await mediator.Send(command))!;
    // With the defaults, the Restart line prints "RestartResult: Success=True, Host=Restart,
    // alice, Delay=30, Force=False".
    Console.WriteLine($"{result.GetType().Name}: Success={result.Success}, Host={string.Join(", ", (string[])result.Host.Messages)}");
}
