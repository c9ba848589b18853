// Stand-in for Revit's API (the host CAD program that loads the add-in). It is no rebuild of
// Revit: it holds only the types and members that the commands use, and its objects are settable,
// so that a host or a test can hand a command an open document, or none.
using System;

namespace Autodesk.Revit.Attributes
{
    /// <summary>
    /// How Revit wraps a command in transactions.
    /// </summary>
    public enum TransactionMode
    {
        Manual
    }

    /// <summary>
    /// How Revit regenerates the document around a command.
    /// </summary>
    public enum RegenerationOption
    {
        Manual
    }

    /// <summary>
    /// Marks the transaction mode of an external command.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; private set; }
    }

    /// <summary>
    /// Marks the regeneration option of an external command.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option)
        {
            Option = option;
        }

        public RegenerationOption Option { get; private set; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The elements that Revit hands a command, and that a failed command may mark.
    /// </summary>
    public class ElementSet
    {
    }

    /// <summary>
    /// The project information of an open document.
    /// </summary>
    public class ProjectInformation
    {
    }

    /// <summary>
    /// An open Revit document.
    /// </summary>
    public class Document
    {
        public ProjectInformation ProjectInformation { get; set; }
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    /// <summary>
    /// What a command tells Revit when it ends.
    /// </summary>
    public enum Result
    {
        Failed,
        Succeeded,
        Cancelled
    }

    /// <summary>
    /// A command that Revit creates from the add-in manifest and runs.
    /// </summary>
    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    /// <summary>
    /// What Revit hands a command when it runs it.
    /// </summary>
    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }

    /// <summary>
    /// The running Revit session.
    /// </summary>
    public class UIApplication
    {
        /// <summary>
        /// The document the user works in, or null when none is open.
        /// </summary>
        public UIDocument ActiveUIDocument { get; set; }
    }

    /// <summary>
    /// A document as the user interface shows it.
    /// </summary>
    public class UIDocument
    {
        public Document Document { get; set; }
    }
}
