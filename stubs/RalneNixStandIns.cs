// Plain stand-ins for the maker's RalneNix tools that sit behind the licence check: the executors,
// the drawing, numbering and transform tools, the dockable panes and the project save check. They
// can't be had here, and rebuilt they would outgrow all their callers; since the licence stand-in
// always refuses, no command reaches them. Each says, when called, that it is not part of this
// build. The empty internal classes at the end stand for namespaces that the commands import but
// call nothing from.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalneNix_BaseModel.Enum;

namespace Stubs
{
    /// <summary>
    /// The base of every stand-in executor: its Execute is what the commands call.
    /// </summary>
    public abstract class StandInExecutor
    {
        internal const string NotInThisBuild = "This RalneNix tool is a stand-in and not part of this build.";

        public static Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            throw new NotSupportedException(NotInThisBuild);
        }
    }
}

namespace RalneNix_Saber_UI.CommandExe
{
    public class BeamAssignExe : Stubs.StandInExecutor { }
    public class BeamAttachedExe : Stubs.StandInExecutor { }
    public class BeamCrossExe : Stubs.StandInExecutor { }
    public class BeamMirrorExe : Stubs.StandInExecutor { }
    public class ColumnAttachedExe : Stubs.StandInExecutor { }
    public class ColumnLightningProtectionExe : Stubs.StandInExecutor { }
    public class ColumnMirrorExe : Stubs.StandInExecutor { }
    public class BalconyFloorAssignExe : Stubs.StandInExecutor { }
    public class BalconyFloorAttachedExe : Stubs.StandInExecutor { }
    public class BalconyFloorMirrorExe : Stubs.StandInExecutor { }
}

namespace RalneNix_Design_UI.CommandExe
{
    public class BeamConversionAssignExe : Stubs.StandInExecutor { }
    public class DoorWindowConversionAssignExe : Stubs.StandInExecutor { }
    public class DoorWindowSymbolAssignExe : Stubs.StandInExecutor { }
    public class FloorConversionAssignExe : Stubs.StandInExecutor { }
    public class FloorSplitAssignExe : Stubs.StandInExecutor { }
    public class StructureFloorSplitAssignExe : Stubs.StandInExecutor { }
    public class VisibilityColorAssignExe : Stubs.StandInExecutor { }
    public class WallConversionAssignExe : Stubs.StandInExecutor { }
}

namespace RalneNix_Design_UI.Commond
{
    public class LevelSetCommdExe : Stubs.StandInExecutor { }
    public class OneDeductionCommandExe : Stubs.StandInExecutor { }
}

namespace RalneNix_Free_UI
{
    public class FreeBeamAssignExe : Stubs.StandInExecutor { }
    public class FreeColumnAssignExe : Stubs.StandInExecutor { }
}

namespace RalneNix_Design_UI_R2016.Commond
{
    /// <summary>
    /// The column transform tool.
    /// </summary>
    public class ColumnTransCommond
    {
        public ColumnTransCommond(ExternalCommandData commandData)
        {
        }

        public void DoCommand()
        {
            throw new NotSupportedException(Stubs.StandInExecutor.NotInThisBuild);
        }
    }

    /// <summary>
    /// The floor slab transform tool.
    /// </summary>
    public class FsTransCommond
    {
        public FsTransCommond(ExternalCommandData commandData)
        {
        }

        public void DoCommand()
        {
            throw new NotSupportedException(Stubs.StandInExecutor.NotInThisBuild);
        }
    }
}

namespace RalneNix_BraleNo_UI.PreformUI.AtlaViewUI
{
    /// <summary>
    /// The atlas drawing tool.
    /// </summary>
    public class AtlaViewCmd
    {
        public AtlaViewCmd(ExternalCommandData commandData, FMode mode, bool flag)
        {
        }

        public void DoCommand()
        {
            throw new NotSupportedException(Stubs.StandInExecutor.NotInThisBuild);
        }
    }
}

namespace RalneNix_BraleNo_UI.PreformUI.BanSerialNumberUI
{
    /// <summary>
    /// The slab numbering tool.
    /// </summary>
    public class BanSerialModelCmd
    {
        public BanSerialModelCmd(ExternalCommandData commandData, FMode mode)
        {
        }

        public Result DoCommand()
        {
            throw new NotSupportedException(Stubs.StandInExecutor.NotInThisBuild);
        }
    }
}

namespace RalneNix_ResourceLibrary.RevitLibrary
{
    /// <summary>
    /// Routine checks on a Revit document.
    /// </summary>
    public static class RoutineMathod
    {
        public static bool JudgeProjectIsSave(Document document)
        {
            throw new NotSupportedException(Stubs.StandInExecutor.NotInThisBuild);
        }
    }
}

namespace RalneNix_ControlService.Global
{
    /// <summary>
    /// Shows the add-in's dockable panes by their registered titles.
    /// </summary>
    public class DockablePaneManager
    {
        private static readonly DockablePaneManager instance = new DockablePaneManager();

        public static DockablePaneManager Instnce()
        {
            return instance;
        }

        public void ShowPane(UIApplication application, string title)
        {
            throw new NotSupportedException(Stubs.StandInExecutor.NotInThisBuild);
        }
    }
}

namespace RalneNix_Model
{
    internal class Imported { }
}

namespace RalneNix_Common_UI.HelpForm
{
    internal class Imported { }
}

namespace RalneNix_FactoryBom_UI.CommandExe
{
    internal class Imported { }
}

namespace RalneNix_BraleNo_UI.PreformUI.BeamInfoStatisticalUI
{
    internal class Imported { }
}

namespace RalneNix_Design_UI.FunctionForm.BalconyManageUI.LevelSetUI
{
    internal class Imported { }
}

namespace RalneNix_Design_UI.FunctionForm.BalconyManageUI.OneDeductionUI
{
    internal class Imported { }
}

namespace RalneNix_ResourceLibrary.UniqueLibrary
{
    internal class Imported { }
}
