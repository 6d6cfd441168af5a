using System.Threading.Tasks;

namespace telleren.agents
{
    public interface IAgentCommand
    {
        string Name { get; }

        bool HasSettings { get; }

        /// <summary>
        /// The output of this command is a string that is spoken.
        /// </summary>
        /// <param name="commandRequest">the complete command subject to respond to.</param>
        Task<string> Perform(
            string commandRequest,
            IAgentAnimations animations
        );

        /// <summary>
        /// Defaults to null, so implementers without a settings control need not override it, and
        /// callers must allow for null.
        /// </summary>
        public object? SettingsControl
        {
            get { return null; }
        }


        /// <summary>
        /// Will determine the placement of the command: when to use it. 
        /// </summary>
        public AgentCommandType CommandType
        {
            get
            {
                // Commands that do not override this fall back to GeneralPurpose.
                return AgentCommandType.GeneralPurpose;
            }
        }
    }


    public enum AgentCommandType
    {
        KeywordLocal, 
        KeywordOnline,
        GeneralPurpose
    }
}
