/*
 * Runs a time command once: prints its name, type and settings, then performs it on the
 * space-joined command-line arguments and prints the reply, echoing each animation to the console.
 */
#:project ../src/agents
using System;
using System.Threading.Tasks;
using telleren.agents;

// Declared as the interface so its default members, such as CommandType, can be read.
IAgentCommand command = new TimeCommand();
Console.WriteLine($"Command: {command.Name}, {command.CommandType}, settings: {command.SettingsControl ?? "none"}");
Console.WriteLine(await command.Perform(string.Join(" ", args), new ConsoleAnimations()));

class ConsoleAnimations : IAgentAnimations
{
    public void Animate(string action) => Console.WriteLine($"[animate: {action}]");
}

class TimeCommand : IAgentCommand
{
    public string Name => "time";

    public bool HasSettings => false;

    public Task<string> Perform(string commandRequest, IAgentAnimations animations)
    {
        animations.Animate("Think");
        return Task.FromResult($"You asked \"{commandRequest}\": it is {DateTime.Now:HH:mm}.");
    }
}
