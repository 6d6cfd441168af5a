namespace telleren.agents
{
    /// <summary>
    /// Decouples the agent commands from the agent itself, but provides a well known API for it to interract with the animation component.
    /// </summary>
    public interface IAgentAnimations
    {
        /// <summary>
        /// Animate the agent avatar.
        /// </summary>
        void Animate(string action);
    }
}
