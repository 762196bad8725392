using EwidencjeNET.ViewModel;

namespace EwidencjeNET.Messages
{
    /// <summary>
    /// Carries the view model the configuration view should work with.
    /// </summary>
    public class MsgOpenConfig
    {
        public MsgOpenConfig()
        {
        }

        public BaseViewModel VM { get; set; }
    }

    /// <summary>
    /// Message passed by messenger when the user has no permission to use a program.
    /// </summary>
    public class MsgNoPermissions
    {
        public MsgNoPermissions()
        {

        }
    }
    class MsgRefreshStartup
    {
        public MsgRefreshStartup() : base()
        {
        }
    }

    /// <summary>
    /// Message about a generated report.
    /// </summary>
    public class MsgReportGenerated
    {
        public string ReportPath { get; set; }
    }
    /// <summary>
    /// Message about changing a sorting method.
    /// </summary>
    public class MsgSortingChanged
    {
        public string PropName { get; set; }
        public bool IsDescending { get; set; }
    }
    /// <summary>
    /// DataChanged flags a modification; NewItem, when set, holds the item that was added or
    /// changed.
    /// </summary>
    public class MsgDataChanged
    {
        public bool DataChanged { get; set; }
        public object NewItem { get; set; }
    }
    /// <summary>
    /// Message with data to open in edit window.
    /// </summary>
    public class MsgEditRegister
    {
        public object VM { get; set; }
    }

    /// <summary>
    /// Message with a register to open.
    /// </summary>
    public class MsgOpenRegister
    {
        public BaseViewModel VM { get; set; } 
    }

    /// <summary>
    /// Empty type; only its type identifies the message.
    /// </summary>
    public class MsgRespSaveChanges
    {

    }

    /// <summary>
    /// Message with data on edited Register.
    /// </summary>
    public class MsgConfigEdited
    {
        public Models.UserRegister Register { get; set; }
    }

    /// <summary>
    /// Message and Title are the box text and caption for an information dialog.
    /// </summary>
    public class MsgOpenInfoMsgBox
    {
        public string Message { get; set; }
        public string Title { get; set; }
    }
}
