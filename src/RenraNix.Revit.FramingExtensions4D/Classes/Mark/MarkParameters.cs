namespace RenraNix.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The mark of a framing element and its wood grade, written to the element's parameters.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string FmWoodGrade { get; set; }

        public MarkParameters()
        {
        }

        /// <summary>
        /// Writes the "Mark" parameter, and the "FM Wood Grade" parameter only when applyFmWoodGrade
        /// is set.
        /// </summary>
        public void Apply(Autodesk.Revit.DB.Element element, bool applyFmWoodGrade)
        {
            Utils.FramingParameterUtils.SetParameterValue(element, "Mark", this.Mark);
            if (applyFmWoodGrade)
            {
                Utils.FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", this.FmWoodGrade);
            }
        }
    }
}
