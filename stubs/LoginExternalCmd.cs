// Stand-in for the maker's licence service, which can't be had here. It always refuses: no key,
// setting, environment variable, date or test makes it say yes, so every command ends at its own
// refusal result.
using Autodesk.Revit.DB;
using RalneNix_BaseModel.Enum;

namespace RalneNix_WebInteractive.Login
{
    /// <summary>
    /// Asks the licence service whether a feature may run in a project.
    /// </summary>
    public static class LoginExternalCmd
    {
        /// <summary>
        /// Always false: the licence server is not reachable, and a refusal is its answer.
        /// </summary>
        public static bool IsAuthorize(ExternalCommand command, ProjectInformation projectInformation)
        {
            return false;
        }
    }
}
