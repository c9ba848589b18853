/*
 * Builds each command by name from the assembly that holds BeamAssignCommand and calls its Execute
 * with a new UIApplication and ElementSet, then checks the Result, the message or the exception
 * thrown. Every test goes through Run. OpenProject gives an open document, and passing null leaves
 * ActiveUIDocument null. LoginExternalCmd.IsAuthorize returns false, so the expected values come
 * from each command's refusal path. The last test drives a WinForms timer on the test thread while
 * the command's modal box waits.
 */
using System;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace ValteTec.Tests
{
    /// <summary>
    /// Runs each command as Revit does: the class is created from its name in ValteTec.dll and
    /// handed the command data. The licence service always refuses, so each run ends at the
    /// command's own refusal, or at what it does when no document is open.
    /// </summary>
    public class CommandTests
    {
        private static Result Run(string className, UIDocument activeDocument, out string message)
        {
            // With throwOnError set, a misspelt class name throws TypeLoadException here, instead
            // of yielding null and failing later at CreateInstance.
            Type type = typeof(ValteTec.BeamCmd.BeamAssignCommand).Assembly.GetType(className, true);
            // This needs a public parameterless constructor, as in the host program, and the cast
            // throws if the class does not implement IExternalCommand.
            IExternalCommand command = (IExternalCommand)Activator.CreateInstance(type);
            ExternalCommandData data = new ExternalCommandData
            {
                Application = new UIApplication { ActiveUIDocument = activeDocument }
            };
            // Starting empty lets a caller tell whether the command wrote anything into the
            // message.
            message = "";
            return command.Execute(data, ref message, new ElementSet());
        }

        private static UIDocument OpenProject()
        {
            // Each call gives a fresh document with non-null ProjectInformation, which is what
            // IsAuthorize receives, so no two runs share state.
            return new UIDocument { Document = new Document { ProjectInformation = new ProjectInformation() } };
        }

        /// <summary>
        /// Each row pairs a command with the Result its refusal returns. A refusal need not mean
        /// Failed: LevelSetCommand, for example, is expected to return Succeeded.
        /// </summary>
        [Theory]
        [InlineData("ValteTec.AltaViewCmd.BalconyAtlaViewCommand", Result.Failed)]
        [InlineData("ValteTec.AltaViewCmd.BalconySerialNumCommand", Result.Failed)]
        [InlineData("ValteTec.BalconyFloorCmd.BalconyFloorAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.BalconyFloorCmd.BalconyFloorAttachedCommand", Result.Cancelled)]
        [InlineData("ValteTec.BalconyFloorCmd.BalconyFloorMirrorCommand", Result.Cancelled)]
        [InlineData("ValteTec.BeamCmd.BeamAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.BeamCmd.BeamAttachedCommand", Result.Cancelled)]
        [InlineData("ValteTec.BeamCmd.BeamConversionAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.BeamCmd.BeamCrossCommand", Result.Cancelled)]
        [InlineData("ValteTec.BeamCmd.BeamMirrorCommand", Result.Cancelled)]
        [InlineData("ValteTec.BeamCmd.FreeBeamAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.ColumnCmd.ColumnAttachedCommand", Result.Cancelled)]
        [InlineData("ValteTec.ColumnCmd.ColumnLightningProtectionCommand", Result.Cancelled)]
        [InlineData("ValteTec.ColumnCmd.ColumnMirrorCommand", Result.Cancelled)]
        [InlineData("ValteTec.ColumnCmd.FreeColumnAssignCommand", Result.Failed)]
        [InlineData("ValteTec.DesignCmd.DoorWindowConversionAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.DoorWindowSymbolAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.EvaluationStandardCommand", Result.Failed)]
        [InlineData("ValteTec.DesignCmd.EvaluationStandardCommand_Numbering", Result.Failed)]
        [InlineData("ValteTec.DesignCmd.EvaluationStandardCommand_VisibilityAndColor", Result.Failed)]
        [InlineData("ValteTec.DesignCmd.FilterSelectCommand", Result.Failed)]
        [InlineData("ValteTec.DesignCmd.FloorConversionAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.FloorSplitAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.LevelSetCommand", Result.Succeeded)]
        [InlineData("ValteTec.DesignCmd.OneDeductionCommand", Result.Succeeded)]
        [InlineData("ValteTec.DesignCmd.StructureFloorSplitAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.TransColumnCommand", Result.Succeeded)]
        [InlineData("ValteTec.DesignCmd.TransFSCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.VisibilityColorAssignCommand", Result.Cancelled)]
        [InlineData("ValteTec.DesignCmd.WallConversionAssignCommand", Result.Cancelled)]
        public void RefusedCommandReturnsItsOwnResult(string className, Result expected)
        {
            string message;
            Assert.Equal(expected, Run(className, OpenProject(), out message));
            // A refused command is expected to leave the message empty; any text here would be
            // passed back to the host as an error.
            Assert.Equal("", message);
        }

        /// <summary>
        /// With ActiveUIDocument null, reaching for the document throws NullReferenceException, and
        /// these commands let it leave Execute.
        /// </summary>
        [Fact]
        public void WithNoDocumentTheErrorGoesBackToRevit()
        {
            string message;
            // Its catch rethrows.
            Assert.Throws<NullReferenceException>(() => Run("ValteTec.AltaViewCmd.BalconySerialNumCommand", null, out message));
            // Its check stands outside any try.
            Assert.Throws<NullReferenceException>(() => Run("ValteTec.BeamCmd.BeamAssignCommand", null, out message));
        }

        [Fact]
        public void BalconyAtlaViewShowsItsErrorInTheAddInsBoxAndCancels()
        {
            // The box is modal: a timer on this thread counts and closes it from inside its loop.
            int boxes = 0;
            // A System.Windows.Forms timer fires Tick only through this thread's message loop, so
            // its handler runs while the modal box pumps messages, about every 200 ms.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    boxes++;
                    Application.OpenForms[0].Close();
                }
            };
            closer.Start();
            string message;
            Result result = Run("ValteTec.AltaViewCmd.BalconyAtlaViewCommand", null, out message);
            // Stopping right after Run returns keeps a later tick from counting anything else.
            closer.Stop();
            Assert.Equal(Result.Cancelled, result);
            // Exactly one close is expected. A box shown twice, or none at all, changes the count.
            Assert.Equal(1, boxes);
        }
    }
}
