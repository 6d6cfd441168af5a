using System;
namespace telleren.agents
{
    /// <summary>
    /// Name and AssemblyName can be set by callers, while the paths and the actions file URI are
    /// read-only and supplied by the implementation.
    /// </summary>
    public interface IAgent
    {
        /// <summary>
        /// Name of the agent.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Name of assembly that includes this agent
        /// </summary>
        string AssemblyName { get; set; }

     
        Uri ActionsFileUri { get; }

        /// <summary>
        /// Path for where the audio files are stored for this agent.
        /// </summary>
        string AudioFilesPath { get;  }
        
        /// <summary>
        /// Path for where the frames are stored for this agent.
        /// </summary>
        string FrameAssetPath { get;  }

        /// <summary>
        /// Path for where the avatar or icon for this agent is stored.
        /// </summary>
        string IconPath { get;  }
    }
}
