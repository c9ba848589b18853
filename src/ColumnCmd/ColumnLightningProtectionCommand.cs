/*
 * Authorization-gated entry point. It hands its whole run to ColumnLightningProtectionExe,
 * including the Result, the failure message and the element set.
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
namespace ValteTec.ColumnCmd
{
    /// <summary>
    /// 构件明细批量添加防雷属性
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class ColumnLightningProtectionCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // A refusal returns Cancelled before the executor runs, so no batch change is
            // attempted.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.ColumnLightningProtection, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // There is no try block, so exceptions from the executor propagate to Revit and end
            // the command there.
            return ColumnLightningProtectionExe.Execute(commandData, ref message, elements);
             
        }
    }
}
