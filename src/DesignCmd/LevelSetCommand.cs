/*
 * Gates a level-setting command on authorization, then returns LevelSetCommdExe's result. It
 * passes through the message and element set that Revit supplies.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Common_UI.HelpForm;
using RalneNix_Design_UI.Commond;
using RalneNix_Design_UI.FunctionForm.BalconyManageUI.LevelSetUI;
using RalneNix_Design_UI.FunctionForm.BalconyManageUI.OneDeductionUI;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_WebInteractive.Login;

namespace ValteTec.DesignCmd
{
    [Transaction(TransactionMode.Manual)]
    public class LevelSetCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // Authorization is read from ActiveUIDocument's project information, so a document
            // must be open when the command starts.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.ThreePointLocation, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Succeeded;

            // No exception handling wraps the executor, so its errors reach Revit directly.
            return LevelSetCommdExe.Execute(commandData, ref message, elements);

        }
    }
}
