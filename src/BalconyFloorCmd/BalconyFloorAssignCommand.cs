/*
 * Entry point for balcony-floor information assignment. It checks authorization for this command
 * and hands everything else to BalconyFloorAssignExe.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Common_UI.HelpForm;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_Saber_UI.CommandExe;
using RalneNix_WebInteractive.Login;

namespace ValteTec.BalconyFloorCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class BalconyFloorAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // A refusal returns Cancelled, so Revit treats the run as a user cancel rather than an
            // error.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BalconyFloorAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // message and elements are forwarded, so the executor's Result, failure text and
            // element set are what Revit sees.
            return BalconyFloorAssignExe.Execute(commandData, ref message, elements);
        }
    }
}
