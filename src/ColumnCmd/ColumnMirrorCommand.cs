/*
 * Gates the column mirroring feature on ColumnMirror authorization for the active project.
 * Otherwise it returns whatever ColumnMirrorExe returns.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_Saber_UI.CommandExe;
using RalneNix_WebInteractive.Login;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_Model;
using RalneNix_ResourceLibrary.UniqueLibrary;

namespace ValteTec.ColumnCmd
{
    /// <summary>
    /// 镜像
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class ColumnMirrorCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                                  ElementSet elements)
        {
            // Cancelled is returned on refusal, so the executor never sees an unauthorized run.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.ColumnMirror, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;
            // The ref message lets the executor set the text Revit reports if it returns Failed.
            return ColumnMirrorExe.Execute(commandData, ref message, elements);
        }
    }
}
