/*
 * xUnit tests that send each command through a real mediator, wired the same way as the program,
 * and check that it reaches its handler. Each test checks Success and the exact host message
 * sequence; a final test checks the equality behaviour of the two DTOs.
 */
using System.Threading.Tasks;
using Example;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NetworkResurrector.Agent.PublishedLanguage.Commands;
using NetworkResurrector.Agent.PublishedLanguage.Dto;
using Xunit;

namespace Tests;

public class CommandTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own service
    /// provider and mediator.
    /// </summary>
    private readonly IMediator mediator = new ServiceCollection()
        .AddMediatR(config => config.RegisterServicesFromAssemblyContaining<AgentHandler>())
        .BuildServiceProvider()
        .GetRequiredService<IMediator>();

    private readonly ActionOwner owner = new("carol");

    [Fact]
    public async Task CancelReachesItsHandler()
    {
        var result = await mediator.Send(new Cancel { Owner = owner });
        Assert.True(result.Success);
        Assert.Equal(["Cancel", "carol"], result.Host.Messages);
    }

    [Fact]
    public async Task LockReachesItsHandler()
    {
        var result = await mediator.Send(new Lock { Owner = owner });
        Assert.True(result.Success);
        Assert.Equal(["Lock", "carol"], result.Host.Messages);
    }

    [Fact]
    public async Task LogoutReachesItsHandler()
    {
        var result = await mediator.Send(new Logout { Owner = owner });
        Assert.True(result.Success);
        Assert.Equal(["Logout", "carol"], result.Host.Messages);
    }

    [Fact]
    public async Task RestartReachesItsHandlerWithOptions()
    {
        var result = await mediator.Send(new Restart { Owner = owner, Options = new(30, true) });
        Assert.True(result.Success);
        // The option order is fixed by Host: delay first, then force.
        Assert.Equal(["Restart", "carol", "Delay=30", "Force=True"], result.Host.Messages);
    }

    [Fact]
    public async Task ShutdownReachesItsHandlerWithOptions()
    {
        // A zero delay still prints as "Delay=0"; only a null delay becomes "none".
        var result = await mediator.Send(new Shutdown { Owner = owner, Options = new(0, false) });
        Assert.True(result.Success);
        Assert.Equal(["Shutdown", "carol", "Delay=0", "Force=False"], result.Host.Messages);
    }

    [Fact]
    public async Task SleepReachesItsHandlerWithoutDelay()
    {
        var result = await mediator.Send(new Sleep { Owner = owner, Options = new(null, false) });
        Assert.True(result.Success);
        Assert.Equal(["Sleep", "carol", "Delay=none", "Force=False"], result.Host.Messages);
    }

    [Fact]
    public void DtosFollowTheirStatedRules()
    {
        Assert.Equal(new ActionOwner("carol"), new ActionOwner("carol"));
        // A null delay and a zero delay must compare unequal, matching the different messages they
        // produce above.
        Assert.NotEqual(new ActionOptions(null, false), new ActionOptions(0, false));
    }
}
