/*
 * Authorization gate in front of OneDeductionCommandExe. The executor does the work and supplies
 * the Result, message and element set that Revit sees.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Common_UI.HelpForm;
using RalneNix_Design_UI.Commond;
using RalneNix_Design_UI.FunctionForm.BalconyManageUI.OneDeductionUI;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_WebInteractive.Login;

namespace ValteTec.DesignCmd
{
    [Transaction(TransactionMode.Manual)]
    public class OneDeductionCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A document must be open, since the check reads ActiveUIDocument's project
            // information.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.ThreePointLocation, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Succeeded;

            // Executor exceptions are not caught here.
            return OneDeductionCommandExe.Execute(commandData, ref message, elements);

        }
    }
}
