/*
 * Checks that the empty cuts precollector ignores its inputs, even a null first argument and a
 * non-empty face list, and returns its own Cuts list, which stays empty.
 */
using System.Collections.Generic;
using RenraNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RenraNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using RenraNix.GeometryAnalyzer.Models;
using Xunit;

namespace Program.Tests.GeometryAnalyzer
{
    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void CollectPossibleCuts_GivesItsOwnEmptyCutsList()
        {
            ICutsPrecollector precollector = new CutsPrecollectorEmpty();

            List<CutInfo> cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });

            Assert.Same(precollector.Cuts, cuts);
            Assert.Empty(cuts);
        }
    }
}
