/*
 * Adds framing and framing-layer text to mark parameters. Apply writes them to the element's
 * "Framing" and "Framing Layer" parameters before the base values are applied.
 */
namespace RenraNix.Revit.FramingExtensions4D.Classes.Mark
{
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing { get; set; }
        /// <summary>
        /// FramingLayer starts empty, while Framing starts null until it is set.
        /// </summary>
        public string FramingLayer { get; set; } = "";

        public MarkParametersWithFramingLayer()
        {

        }
        public void Apply(Autodesk.Revit.DB.Element element, bool applyFmWoodGrade = false)
        {
            Utils.FramingParameterUtils.SetParameterValue(element, "Framing", this.Framing);
            Utils.FramingParameterUtils.SetParameterValue(element, "Framing Layer", this.FramingLayer);
            base.Apply(element, applyFmWoodGrade);
        }
    }
}
