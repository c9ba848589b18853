/*
 * Command for the beam cross feature. It is a thin wrapper that checks BeamCross authorization and
 * then returns BeamCrossExe's result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Common_UI.HelpForm;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_Saber_UI.CommandExe;
using RalneNix_WebInteractive.Login;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_Model;
using RalneNix_ResourceLibrary.UniqueLibrary;

namespace ValteTec.BeamCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class BeamCrossCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // Authorization is checked against the active document's project information, so the
            // answer can depend on which project is open.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BeamCross, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // Exceptions are not caught here and pass straight to Revit.
            return BeamCrossExe.Execute(commandData, ref message, elements);

        }

    }

}
