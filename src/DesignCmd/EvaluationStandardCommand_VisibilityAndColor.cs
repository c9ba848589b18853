/*
 * Shows the visibility-and-colour pane after EvaluationStandardVisibilityAndColor authorization,
 * leaving the pane itself to DockablePaneManager. The command only opens the pane and makes no
 * model change of its own.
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
    /// 装配率显隐配色
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class EvaluationStandardCommand_VisibilityAndColor : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            try
            {
                // This check is inside the try. A refusal returns Failed, and an exception returns
                // Cancelled after a message box, so neither reaches Revit as an unhandled error.
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.EvaluationStandardVisibilityAndColor, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Failed;

                DockablePaneManager.Instnce().ShowPane(commandData.Application, "装配率显隐配色");
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                RalneNixMessageBox.Show(CommonExpand.GetMessage(e, "装配率显隐配色"));
                return Result.Cancelled;
            }
        }
    }
}
