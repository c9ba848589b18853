/*
 * Gates door and window symbol entry on DoorWindowSymbolAssign authorization and hands the run to
 * DoorWindowSymbolAssignExe, whose Result is returned.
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
    /// 门窗标识录入
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class DoorWindowSymbolAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refused check returns Cancelled before the executor runs.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.DoorWindowSymbolAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // Under manual transaction mode, the executor must open its own transactions for any
            // change it makes. Its exceptions are not caught here.
            return DoorWindowSymbolAssignExe.Execute(commandData, ref message,
                    elements);  
        }
    }
}
