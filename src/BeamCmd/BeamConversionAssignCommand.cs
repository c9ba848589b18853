/*
 * Command for entering beam conversion rates. It checks authorization for this feature and, if
 * granted, delegates to BeamConversionAssignExe.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;
using RalneNix_Design_UI.CommandExe;
using RalneNix_FactoryBom_UI.CommandExe;
using RalneNix_Model;
using RalneNix_ResourceLibrary.CommonLibrary;
using RalneNix_ResourceLibrary.RevitLibrary;
using RalneNix_ResourceLibrary.UniqueLibrary;
using RalneNix_WebInteractive.Login;

namespace ValteTec.BeamCmd
{
    /// <summary>
    /// 梁转化率录入
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BeamConversionAssignCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
                          ElementSet elements)
        {
            // Cancelled is returned on refusal, so the executor never runs without authorization.
            if (!LoginExternalCmd.IsAuthorize(ExternalCommand.BeamConversionAssign, commandData.Application.ActiveUIDocument.Document.ProjectInformation))
                return Result.Cancelled;

            // The executor's Result is returned as is, so its success or failure decides how Revit
            // ends the command.
            return BeamConversionAssignExe.Execute(commandData, ref message, elements);

        }
    }
}
