/*
 * Opens a dockable pane by title after checking EvaluationStandard authorization. The pane manager
 * singleton returned by Instnce does the showing, so this command makes no model change itself.
 * Errors while checking or showing become a message box and a Cancelled result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_ControlService.Global;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_WebInteractive.Login;
using System;

namespace ValteTec.DesignCmd
{
    /// <summary>
    /// 装配率归类
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class EvaluationStandardCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            try
            {
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.EvaluationStandard, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Failed;

                // The same title string is reused in the error message below.
                DockablePaneManager.Instnce().ShowPane(commandData.Application, "装配率归类");
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                RalneNixMessageBox.Show(CommonExpand.GetMessage(e, "装配率归类"));
                return Result.Cancelled;
            }
        }
    }
}
