/*
 * Declares the roles a framing member can have, from opening parts to plates and noggings.
 */
namespace RenraNix.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The role of a framing member.
    /// </summary>
    public enum StudType
    {
        /// <summary>
        /// As the first member, INVALID has the value 0, so an unset StudType reads as INVALID.
        /// </summary>
        INVALID,
        HeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        TopSupportHeaderStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud,
        WallEndFEnd
    }
}
