/*
 * Bundles a Revit view, a list of elements or linked elements, and a tagging configuration into
 * one settable holder.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using RenraNix.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using RenraNix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

class ElementsToTag
{
    /// <summary>
    /// null! only hides nullable warnings; each property stays null until a caller sets it.
    /// </summary>
    public View View { get; set; } = null!;

    public List<ElementOrLinkedElement> ElementsComb { get; set; } = null!;

    public TaggingConfiguration TagConfig { get; set; } = null!;
}
