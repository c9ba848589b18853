/*
 * Opens the filter-select dockable pane after FilterSelect authorization. Like the other pane
 * commands, it relies on the DockablePaneManager singleton and returns Succeeded once ShowPane
 * returns.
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
    /// 过滤选择
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class FilterSelectCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            try
            {
                // A refusal returns Failed. An exception here or in ShowPane is caught, shown in a
                // message box with the pane title and turned into Cancelled.
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.FilterSelect, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Failed;

                DockablePaneManager.Instnce().ShowPane(commandData.Application, "过滤选择");
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                RalneNixMessageBox.Show(CommonExpand.GetMessage(e, "过滤选择"));
                return Result.Cancelled;
            }
        }
    }
}
