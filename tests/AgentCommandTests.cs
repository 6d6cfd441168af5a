/*
 * Tests the agent command contract with a stub command and an animation recorder. Performing
 * returns the spoken text and records each requested animation. Interface members that a command
 * does not implement fall back to their defaults.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace telleren.agents.Tests
{
    public class AgentCommandTests
    {
        /// <summary>
        /// Records each animation name in call order, so the test can compare the list with the
        /// expected sequence.
        /// </summary>
        class RecordingAnimations : List<string>, IAgentAnimations
        {
            public void Animate(string action) => Add(action);
        }

        class EchoCommand : IAgentCommand
        {
            public string Name => "echo";
            public bool HasSettings => false;

            public Task<string> Perform(string commandRequest, IAgentAnimations animations)
            {
                animations.Animate("Speak");
                return Task.FromResult("You said " + commandRequest);
            }
        }

        /// <summary>
        /// Re-lists the interface so that its CommandType maps to the interface member; without it,
        /// the base class mapping would keep the default.
        /// </summary>
        class LocalCommand : EchoCommand, IAgentCommand
        {
            public AgentCommandType CommandType => AgentCommandType.KeywordLocal;
        }

        [Fact]
        public async Task PerformAnimatesAndReturnsTheTextToSpeak()
        {
            var animations = new RecordingAnimations();
            IAgentCommand command = new EchoCommand();

            Assert.Equal("You said hello", await command.Perform("hello", animations));
            Assert.Equal(new[] { "Speak" }, animations);
        }

        [Fact]
        public void DefaultsApplyUnlessTheCommandDefinesItsType()
        {
            IAgentCommand command = new EchoCommand(), local = new LocalCommand();

            Assert.Null(command.SettingsControl);
            Assert.Equal(AgentCommandType.GeneralPurpose, command.CommandType);
            Assert.Equal(AgentCommandType.KeywordLocal, local.CommandType);
        }
    }
}
