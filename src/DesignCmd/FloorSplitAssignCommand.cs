/*
 * Floor split command gated on FloorSplitAssign authorization. All splitting work, and the Result,
 * come from FloorSplitAssignExe.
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
    /// 楼板拆分
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class FloorSplitAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns before the executor runs.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.FloorSplitAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // Under manual transaction mode, the executor must open its own transactions. Its
            // exceptions pass straight to Revit.
            return FloorSplitAssignExe.Execute(commandData, ref message, elements);

        }
    }


}
