/*
 * Mirroring command for beams. It checks BeamMirror authorization for the active project and, on
 * success, runs BeamMirrorExe and returns its result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using ValteTec.BeamCmd;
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
    class BeamMirrorCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // A refusal returns Cancelled before any executor work, so there is nothing to roll
            // back.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BeamMirror, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // message and elements are forwarded so the executor can fill in what Revit shows on
            // failure.
            return BeamMirrorExe.Execute(commandData, ref message, elements);

        }
    }
}
