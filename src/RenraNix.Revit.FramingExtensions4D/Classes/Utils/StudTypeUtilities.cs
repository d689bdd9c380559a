/*
 * Maps a framing member's role to the caption of its settings tab; only the nogging caption
 * depends on the structural material.
 */
using Autodesk.Revit.DB.Structure;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace RenraNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The caption of a stud type's tab; steel noggings are bridging. The configuration type
        /// and tab tag give no other names. INVALID has none.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            // Only studType and mt are read. For example, NoggingStud with Steel returns
            // "Bridging", while KingStud returns "King Studs" for any material.
            switch (studType)
            {
                case StudType.HeaderStud: return "Header";
                case StudType.KingStud: return "King Studs";
                case StudType.SillStud: return "Sill";
                case StudType.TrimmerStud: return "Trimmer Studs";
                case StudType.TopTrimmerStud: return "Top Trimmer Studs";
                case StudType.BottomCripleStud: return "Bottom Cripple Studs";
                case StudType.TopCrippleStud: return "Top Cripple Studs";
                case StudType.BottomTrimmerStud: return "Bottom Trimmer Studs";
                case StudType.TopSupportHeaderStud: return "Top Support Header";
                case StudType.TopStud: return "Top Plate";
                case StudType.BottomStud: return "Bottom Plate";
                // Steel gives "Bridging"; every other material, wood and concrete alike, gives
                // "Nogging".
                case StudType.NoggingStud: return mt == StructuralMaterialType.Steel ? "Bridging" : "Nogging";
                case StudType.VerticalStud: return "Vertical Stud";
                case StudType.WallEndFEnd: return "Wall End";
                // This case also catches any number cast to StudType that names no member, so the
                // caller gets an empty caption instead of an exception.
                default: return "";
            }
        }
    }
}
