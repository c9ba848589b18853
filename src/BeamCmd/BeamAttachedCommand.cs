/*
 * Command for beam attached items. It gates on BeamAttached authorization and otherwise returns
 * BeamAttachedExe's result unchanged.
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
    class BeamAttachedCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // The lookup goes through ActiveUIDocument, so a document must be open. A refused
            // check returns Cancelled.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BeamAttached, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // There is no try block here, so exceptions from the executor reach Revit.
            return BeamAttachedExe.Execute(commandData, ref message, elements);

        }
    }
}
