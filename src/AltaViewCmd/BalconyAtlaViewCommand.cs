/*
 * Runs the balcony drawing-output command. It first checks authorization for this command against
 * the active document's project information. If that passes, it builds an AtlaViewCmd in
 * balcony-floor mode and leaves all the work to its DoCommand. Any error is shown to the user
 * instead of reaching Revit.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using ValteTec;
using RalneNix_BraleNo_UI.PreformUI.AtlaViewUI;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_Model;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_WebInteractive.Login;
using System;

namespace ValteTec.AltaViewCmd
{
    /// <summary>
    /// 阳臺图册  自动出图
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BalconyAtlaViewCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            try
            {
                // Refusal returns Failed. Any exception inside the try is shown in the add-in's own
                // box, and the command returns Cancelled.
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BalconyAtlaView, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Failed;

                // The false flag is the third constructor argument. Because the class uses manual
                // transaction mode, any model change DoCommand makes must happen inside a
                // transaction it opens itself.
                new AtlaViewCmd(commandData, FMode.BalconyFloor, false).DoCommand();             
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                RalneNixMessageBox.Show(CommonExpand.GetMessage(e, "阳臺图册"));
                return Result.Cancelled;
            }

        }

      
    }
}
