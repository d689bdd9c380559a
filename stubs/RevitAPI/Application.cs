// Stand-in for the host's API (Autodesk.Revit.ApplicationServices and Autodesk.Revit.UI): not the
// host's code, only the members this project calls, doing the plain work its callers rely on.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>A copy of the host's table of library names and paths.</summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(_libraryPaths);
        }

        /// <summary>Replaces the host's table.</summary>
        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            _libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ApplicationServices.ControlledApplication ControlledApplication { get; } = new ApplicationServices.ControlledApplication();
    }
}
