using System;
using RenraNix.Revit.FramingExtensions4D;
using Xunit;

namespace Program.Tests.FramingExtensions4D
{
    [CollectionDefinition(Name)]
    public class GlobalStateCollection
    {
        public const string Name = "Global state";
    }

    /// <summary>
    /// Starts each test with the wooden wall tool and the tree as the tool shows it, and restores
    /// that afterwards.
    /// </summary>
    public abstract class GlobalState : IDisposable
    {
        protected GlobalState()
        {
            Dispose();
        }

        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameType.WOODEN_FRAME;
            GLOBAL_STATE.STEEL_TOOL = false;
            GLOBAL_STATE.CONCRETE_TOOL = false;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }
}
