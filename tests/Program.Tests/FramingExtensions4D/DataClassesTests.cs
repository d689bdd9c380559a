/*
 * Checks several small data classes of the framing tool: the "None" frame configuration and its
 * XML round trip through Serializer, the equality rule of type infos, the empty opening validator,
 * and how marks are written into element parameters. Each test builds its own inputs, and the
 * Element used carries only the text parameters named when it is made.
 */
using System.IO;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using RenraNix.Revit.FramingExtensions4D.Classes.DataClasses.FramingComponentInfo.LayeredTypes;
using RenraNix.Revit.FramingExtensions4D.Classes.Framing.Update;
using RenraNix.Revit.FramingExtensions4D.Classes.Mark;
using RenraNix.Utilities.SerializationUtils;
using Xunit;

namespace Program.Tests.FramingExtensions4D
{
    public class DataClassesTests
    {
        [Fact]
        public void GetNone_IsNamedByTheNoneDescriptionWithGuidMinusOneAndIsWrittenToXml()
        {
            var none = FrameConfigurationBase.GetNone();

            Assert.Equal("None", none.Name);
            Assert.Equal("None", none.DisplayName);
            Assert.Equal("-1", none.Guid);
            Assert.Equal(ConfigurationType.NONE, none.Ct);

            // GetTempFileName creates an empty file, so SerializeXml overwrites it; the finally
            // block deletes it whether or not the asserts pass.
            string file = Path.GetTempFileName();
            try
            {
                Serializer.SerializeXml(none, file);
                // With both flags false, a failed read throws and fails the test instead of giving
                // null, and no CanDeserialize check runs.
                var read = (FrameConfigurationBase)Serializer.DeserializeXml(typeof(FrameConfigurationBase), file, false, false);
                // Only name, guid, type and material type are compared after the round trip;
                // DisplayName is not read back.
                Assert.Equal(("None", "-1", ConfigurationType.NONE, none.StrMaterialType), (read.Name, read.Guid, read.Ct, read.StrMaterialType));
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal("Wall 140", new FrameConfigurationBaseSmartWalls("Wall 140", "7", ConfigurationType.Wood, 4, 0.14).DisplayName);
        }

        [Fact]
        public void IsEqaulTo_ComparesFamilyTypeAndUniqueIdButNotWidthOrDepth()
        {
            // The width 0.045 and depth 0.145 differ from the 1 and 2 of the first compared
            // object, yet that comparison is expected to be true.
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "uid-1", 0.045, 0.145);

            Assert.True(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1", Width = 1, Depth = 2 }));
            Assert.False(original.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x195", TypeUID = "uid-1" }));
            // The cast picks the CommonTypeInfoBase overload; null is expected to compare false,
            // not throw.
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));

            // The SerializedType overload follows the same rule: width 3 still matches, while
            // another TypeUID does not.
            Assert.True(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1", Width = 3 }));
            Assert.False(original.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-2" }));
            Assert.False(original.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryOpeningCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();

            // A zero-length line, with both ends at the origin, is still accepted.
            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 0))));
        }

        [Fact]
        public void MarkParametersWithFramingLayer_Apply_WritesTheLayerThenTheMark()
        {
            // The element gets one text parameter for each of the four names, and each value
            // starts as null.
            var element = new Element(new ElementId(12), "Framing", "Framing Layer", "Mark", "FM Wood Grade");
            var mark = new MarkParametersWithFramingLayer { Framing = "Wall frame", FramingLayer = "Outer", Mark = "S12", FmWoodGrade = "C24" };

            mark.Apply(element);

            Assert.Equal("Wall frame", element.LookupParameter("Framing").AsString());
            Assert.Equal("Outer", element.LookupParameter("Framing Layer").AsString());
            Assert.Equal("S12", element.LookupParameter("Mark").AsString());
            // Without the flag the wood grade is not written, so its parameter still reads null.
            Assert.Null(element.LookupParameter("FM Wood Grade").AsString());

            // Applying again with applyFmWoodGrade true also writes C24.
            mark.Apply(element, applyFmWoodGrade: true);
            Assert.Equal("C24", element.LookupParameter("FM Wood Grade").AsString());
        }
    }
}
