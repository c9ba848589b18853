/*
 * Runs ColumnTransCommond on the command data after ColumnTransForm authorization. Any exception
 * from that run is caught, its message text is shown in the add-in's message box, and the command
 * returns Cancelled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using ValteTec;
using RalneNix_Design_UI_R2016.Commond;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_Model;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_WebInteractive.Login;
using System;

namespace ValteTec.DesignCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class TransColumnCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // The check sits outside the try, so an exception from it is not caught here.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.ColumnTransForm, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Succeeded;

            try
            {
                new ColumnTransCommond(commandData).DoCommand();
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                // Only e.Message is shown, without the command title that other commands add
                // through GetMessage.
                RalneNixMessageBox.Show(e.Message);
                return Result.Cancelled;
            }
        }

      
    }
}
