/*
 * Lists the tags that name the settings tree's tabs and sub-tabs.
 */
namespace RenraNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// The tags of the settings tree's tabs and sub-tabs; the names are also preview image names.
    /// </summary>
    public enum TreeRpxEnum
    {
        /// <summary>
        /// The members take the default numbers from 0 in the order shown. Inserting a member
        /// therefore renumbers every member after it, and any code that keeps the numbers instead
        /// of the names would then read different tags.
        /// </summary>
        AddDetailsonHorizontal,
        AddHorElement,
        AddVerElement,
        AddVerHoles,
        AdditionalDetails,
        Brace,
        Bracing,
        Bridging,
        Bridging2,
        CommonSettings,
        CustomDisplayName,
        CustomHeaderSill,
        CutOpenings,
        DetailsOnHorElements,
        DetailsOnStud,
        DoorFraming,
        FConnection,
        HorAdditionalElements,
        HorizontalServiceHoles,
        JoinedOpeningBottomTrimmer,
        JoinedTrimmerCustomType,
        LConnection,
        Nogging,
        Nogging2,
        OpeningFrame,
        OpeningFraming,
        Ridge,
        TConnection,
        VConnection,
        VerAdditionalElements,
        VerHoleElements,
        VerticalNogging,
        WallFraming,
        WindowFraming
    }
}
