namespace RenraNix.Revit.FramingExtensions4D
{
    /// <summary>
    /// What the running tool works on: the frame's host and which tool of the suite is running
    /// (steel, concrete, else wood).
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameType FRAME_HOST_TYPE { get; set; } = FrameType.WOODEN_FRAME;

        public static bool STEEL_TOOL { get; set; }

        public static bool CONCRETE_TOOL { get; set; }

        public static bool IsSteelTool()
        {
            return STEEL_TOOL;
        }

        public static bool IsConcreteTool()
        {
            return CONCRETE_TOOL;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameType.ROOF_FRAME;
        }

        /// <summary>
        /// The host's name for captions: "Wall", "Floor" or "Roof".
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameType.FLOOR_FRAME:
                    return "Floor";
                case FrameType.ROOF_FRAME:
                    return "Roof";
                default:
                    return "Wall";
            }
        }
    }
}
