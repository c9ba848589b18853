// Small working replacement for the parts of the maker's RalneNix libraries that the commands
// use directly: the feature keys that the licence service is asked about, and the add-in's own
// message box with the text it shows for an error.
using System;
using System.Windows.Forms;

namespace RalneNix_BaseModel.Enum
{
    /// <summary>
    /// The licensed features, one key a command; LevelSetCommand and OneDeductionCommand share
    /// ThreePointLocation.
    /// </summary>
    public enum ExternalCommand
    {
        BalconyAtlaView,
        BalconyFloorAssign,
        BalconyFloorAttached,
        BalconyFloorMirror,
        BalconyFloorSerialNum,
        BeamAssign,
        BeamAttached,
        BeamConversionAssign,
        BeamCross,
        BeamMirror,
        ColumnAttached,
        ColumnLightningProtection,
        ColumnMirror,
        ColumnTransForm,
        DoorWindowConversionAssign,
        DoorWindowSymbolAssign,
        EvaluationStandard,
        EvaluationStandardNumbering,
        EvaluationStandardVisibilityAndColor,
        FilterSelect,
        FloorConversionAssign,
        FloorSplitAssign,
        FreeBeamAssign,
        FreeColumnAssign,
        StructureFloorSplitAssign,
        ThreePointLocation,
        TransForm,
        VisibilityColorAssign,
        WallConversionAssign
    }

    /// <summary>
    /// The kind of component a drawing or numbering tool works on.
    /// </summary>
    public enum FMode
    {
        BalconyFloor
    }
}

namespace RalneNix_ResourceLibrary.CommonLibrary
{
    /// <summary>
    /// The add-in's own message box.
    /// </summary>
    public static class RalneNixMessageBox
    {
        /// <summary>
        /// Shows the text in a modal box and waits until the user closes it.
        /// </summary>
        public static void Show(string text)
        {
            MessageBox.Show(text);
        }
    }

    /// <summary>
    /// Helpers shared by the commands.
    /// </summary>
    public static class CommonExpand
    {
        /// <summary>
        /// The text shown for an error: the title of the tool that failed, then the exception's
        /// message on the next line.
        /// </summary>
        public static string GetMessage(Exception e, string title)
        {
            return title + Environment.NewLine + e.Message;
        }
    }
}
