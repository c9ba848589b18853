/*
 * Command for free column assignment. It checks FreeColumnAssign authorization and delegates to
 * FreeColumnAssignExe.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Free_UI;
using RalneNix_WebInteractive.Login;

namespace ValteTec.ColumnCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class FreeColumnAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns Failed, not Cancelled as FreeBeamAssignCommand does, so Revit
            // treats the refusal as an error.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.FreeColumnAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Failed;

            return FreeColumnAssignExe.Execute(commandData, ref message, elements);
        }
    }

}
