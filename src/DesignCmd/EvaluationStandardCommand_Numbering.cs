/*
 * Shows the numbering dockable pane after EvaluationStandardNumbering authorization, using the
 * pane manager singleton. It returns Succeeded once ShowPane returns.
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
    /// 装配率编号
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class EvaluationStandardCommand_Numbering : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            try
            {
                // A refusal returns Failed. Because the check sits inside the try, an exception
                // from it is also shown in a message box and ends with Cancelled.
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.EvaluationStandardNumbering, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Failed;

                DockablePaneManager.Instnce().ShowPane(commandData.Application, "装配率编号");
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                // The pane title is passed along with the exception to build the message box text.
                RalneNixMessageBox.Show(CommonExpand.GetMessage(e, "装配率编号"));
                return Result.Cancelled;
            }
        }
    }
}
