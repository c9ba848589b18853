/*
 * Revit command for beam information entry. Authorization for the BeamAssign key is checked
 * against the active document's project information. On success, the whole job is left to
 * BeamAssignExe, including the Result, message and element set.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using ValteTec.BeamCmd;
using RalneNix_Common_UI.HelpForm;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_BraleNo_UI.PreformUI.BeamInfoStatisticalUI;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_Saber_UI.CommandExe;
using RalneNix_WebInteractive.Login;

namespace ValteTec.BeamCmd
{
    /// <summary>
    /// 梁信息录入
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class BeamAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // A refusal ends the command with Cancelled and no changes, since nothing has run yet.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BeamAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            return BeamAssignExe.Execute(commandData, ref message, elements);

        }
    }
}
