/*
 * Checks WallConversionAssign authorization for the active project. If access is granted, it hands
 * wall conversion-rate entry to WallConversionAssignExe.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Design_UI.CommandExe;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_Model;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_WebInteractive.Login;

namespace ValteTec.DesignCmd
{
    /// <summary>
    /// 墙体转化率录入
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class WallConversionAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns Cancelled, which Revit treats as a user cancel rather than an
            // error.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.WallConversionAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // The executor's Result decides the outcome, and its exceptions pass to Revit
            // uncaught.
            return WallConversionAssignExe.Execute(commandData, ref message, elements);

        }
    }
}
