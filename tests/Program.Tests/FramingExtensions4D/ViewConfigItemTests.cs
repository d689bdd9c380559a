/*
 * Checks how a view config item renames a view to a prefix plus a name inside a document whose
 * views must have unique names. On a clash it either keeps the old name or moves on to numbered
 * names. In both cases it returns false, and it can add an error entry to the static assembly
 * error log.
 */
using Autodesk.Revit.DB;
using RenraNix.Revit.FramingExtensions4D.Classes.WorkShop;
using RenraNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RenraNix.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace Program.Tests.FramingExtensions4D
{
    public class ViewConfigItemTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own document and views.
        /// </summary>
        private readonly Document _document = new Document();
        private readonly ViewConfigItem _item = new ViewConfigItem();

        [Fact]
        public void SetViewName_AFreeName_SetsPrefixAndName()
        {
            var view = new View(_document, "Section 1");

            Assert.True(_item.SetViewName(view, "Wall W1", "A-"));
            Assert.Equal("A-Wall W1", view.Name);
        }

        [Fact]
        public void SetViewName_ATakenNameWithRetries_TakesANumberedNameAndLogsAnError()
        {
            new View(_document, "A-Plan");
            var view = new View(_document, "Section 1");
            // The log is static, so it is cleared before the single entry is counted.
            AssemblyErrorLoger.Items.Clear();

            Assert.False(_item.SetViewName(view, "Plan", "A-", tryToSetOtherNameIfFailedToSetPassedOne: true));

            // The numbered name A-Plan1 is applied, yet the call still reports failure; the error
            // quotes the first full name tried.
            Assert.Equal("A-Plan1", view.Name);
            var entry = Assert.Single(AssemblyErrorLoger.Items);
            Assert.Equal(ReportItemType.error, entry.Type);
            Assert.Same(view, entry.View);
            Assert.Equal("The view name \"A-Plan\" could not be set.", entry.Message);
        }

        [Fact]
        public void SetViewName_ATakenNameWithoutRetries_KeepsTheOldNameAndLogsAnError()
        {
            new View(_document, "B-Roof");
            var view = new View(_document, "Section 1");
            AssemblyErrorLoger.Items.Clear();

            Assert.False(_item.SetViewName(view, "Roof", "B-"));

            Assert.Equal("Section 1", view.Name);
            Assert.Equal("The view name \"B-Roof\" could not be set.", Assert.Single(AssemblyErrorLoger.Items).Message);
        }

        [Fact]
        public void SetViewName_ATakenNameEndingInADigit_RetriesFromTheStrippedBase()
        {
            // Both S-Section 2 and S-Section 21 are taken; the trailing digit is dropped from the
            // name and numbering starts again at 1, giving S-Section 1.
            new View(_document, "S-Section 2");
            new View(_document, "S-Section 21");
            var view = new View(_document, "Plan 1");

            Assert.False(_item.SetViewName(view, "Section 2", "S-", tryToSetOtherNameIfFailedToSetPassedOne: true, addErrorsToLog: false));

            Assert.Equal("S-Section 1", view.Name);
        }

        [Fact]
        public void SetViewName_NoViewOrABlankName_ChangesNothingAndSucceeds()
        {
            var view = new View(_document, "Section 1");

            // A null view or a blank name counts as success, with nothing changed.
            Assert.True(_item.SetViewName(null, "Plan"));
            Assert.True(_item.SetViewName(view, " ", ""));
            Assert.Equal("Section 1", view.Name);
        }
    }
}
