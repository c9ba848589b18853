/*
 * Starts numbering of balcony-floor panels behind two gates that run in order: authorization for
 * this command, then a check that the active project has been saved. Only when both pass is the
 * work handed to BanSerialModelCmd in balcony-floor mode, and its Result becomes the command's
 * own.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_BraleNo_UI.PreformUI.BanSerialNumberUI;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_Model;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_WebInteractive.Login;
using System;

namespace ValteTec.AltaViewCmd
{
    /// <summary>
    /// 阳臺板序號
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BalconySerialNumCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            try
            {
                if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BalconyFloorSerialNum, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                    return Result.Failed;
                // This check runs only after authorization passes. A false result from either gate
                // ends the command with Failed before BanSerialModelCmd is built.
                if (!RoutineMathod.JudgeProjectIsSave(commandData.Application.ActiveUIDocument.Document))
                    return Result.Failed;
                return new BanSerialModelCmd(commandData, FMode.BalconyFloor).DoCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
