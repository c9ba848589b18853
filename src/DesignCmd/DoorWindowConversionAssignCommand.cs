/*
 * Checks DoorWindowConversionAssign authorization against the active project. If access is
 * granted, it returns DoorWindowConversionAssignExe's result unchanged.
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
    /// 门窗转化率录入
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class DoorWindowConversionAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal returns Cancelled. Only the manual transaction attribute is set, so any
            // model change must happen in transactions the executor opens.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.DoorWindowConversionAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // Exceptions are left to propagate.
            return DoorWindowConversionAssignExe.Execute(commandData, ref message,
                            elements);
        }
    }
}
