/*
 * Gates visibility and colour entry on VisibilityColorAssign authorization and returns
 * VisibilityColorAssignExe's result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Design_UI.CommandExe;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_Model;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_WebInteractive.Login;

namespace ValteTec.DesignCmd
{
    /// <summary>
    /// 显隐配色录入
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class VisibilityColorAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns Cancelled before the executor runs. No try block surrounds either
            // step.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.VisibilityColorAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // The ref message and the element set pass through, so the executor controls what
            // Revit reports on failure.
            return VisibilityColorAssignExe.Execute(commandData, ref message,
                            elements);


        }
    }
}
