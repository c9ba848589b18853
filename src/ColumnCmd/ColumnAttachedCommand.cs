/*
 * Command for column attached items. Authorization for ColumnAttached is checked against the
 * active project, then ColumnAttachedExe does the work and supplies the Result.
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
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class ColumnAttachedCommand : IExternalCommand 
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // Returning Cancelled on refusal means Revit treats the run as cancelled rather than
            // failed, with nothing executed.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.ColumnAttached, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // Exceptions from the executor are not caught here.
            return ColumnAttachedExe.Execute(commandData, ref message, elements);
           
        }
    }
}
