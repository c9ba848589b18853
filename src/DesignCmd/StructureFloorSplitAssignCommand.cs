/*
 * Structural floor split command. It checks StructureFloorSplitAssign authorization and then
 * returns StructureFloorSplitAssignExe's result.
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
    /// 结构楼板拆分
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class StructureFloorSplitAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns Cancelled. This key is separate from FloorSplitAssign, so the two
            // split commands are authorized independently.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.StructureFloorSplitAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // Exceptions from the executor propagate. Under manual mode, any model change it makes
            // must sit in its own transactions.
            return StructureFloorSplitAssignExe.Execute(commandData, ref message, elements);

        }
    }


}
