/*
 * Holds two Revit commands for balcony floors, one for attached items and one for mirroring. Both
 * have the same shape: they check authorization with their own ExternalCommand key and then return
 * whatever their executor class returns. Neither catches exceptions, so any error from an executor
 * goes straight to Revit.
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

namespace ValteTec.BalconyFloorCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class BalconyFloorAttachedCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // A refused check returns Cancelled before the executor is touched.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BalconyFloorAttached, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            return BalconyFloorAttachedExe.Execute(commandData, ref message, elements);

        }
    }

    
        [Transaction(TransactionMode.Manual)]
        [Regeneration(RegenerationOption.Manual)]
        public class BalconyFloorMirrorCommand : IExternalCommand
        {
            public Result Execute(ExternalCommandData commandData, ref string message,
                                      ElementSet elements)
            {
                // Uses the BalconyFloorMirror key, so mirroring is authorized separately from the
                // attached command above.
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BalconyFloorMirror, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Cancelled;
                return BalconyFloorMirrorExe.Execute(commandData, ref message, elements);

            }
        }
    
}
