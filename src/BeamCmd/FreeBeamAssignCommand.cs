/*
 * Command for free beam assignment. It checks the FreeBeamAssign key and, when access is granted,
 * delegates the whole run to FreeBeamAssignExe.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Free_UI;
using RalneNix_WebInteractive.Login;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using ValteTec;
using RalneNix_ResourceLibrary.UniqueLibrary;

namespace ValteTec.BeamCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class FreeBeamAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns Cancelled. Otherwise the executor's own Result is returned, with
            // no exception handling in between.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.FreeBeamAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            return FreeBeamAssignExe.Execute(commandData, ref message, elements);

        }
    }
}
