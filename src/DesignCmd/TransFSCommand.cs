/*
 * Runs FsTransCommond on the command data after TransForm authorization. A refusal returns
 * Cancelled, and an exception from the run is shown as its bare message in a message box.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Common_UI.HelpForm;
using ValteTec;
using RalneNix_Design_UI_R2016.Commond;
using RalneNix_WebInteractive.Login;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_Model;
using RalneNix_ResourceLibrary.UniqueLibrary;
using System;

namespace ValteTec.DesignCmd
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class TransFSCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // The check is outside the try, so exceptions from it reach Revit.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.TransForm, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            try
            {
                // DoCommand receives the raw command data. Under manual transaction mode, it must
                // open any transactions it needs.
                new FsTransCommond(commandData).DoCommand();
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                RalneNixMessageBox.Show(e.Message);
                return Result.Succeeded;
             }
        }

       

    }
}
