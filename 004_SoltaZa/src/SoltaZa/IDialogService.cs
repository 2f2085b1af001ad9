/*
 * Contract for user feedback: info boxes, process start and end signals, HTTP failure display and
 * login state.
 */
namespace SoltaZa
{
    public interface IDialogService
    {
        void InfoBox(string Caption, string Msg);
        void ProcessStarted();
        void ProcessCompleted();
        bool ProcessDisplayEnabled { get; set; }
        void ShowHttpNoSuccess(SunHttpErrorInfo msg);
        void ShowLoginState(bool loggedIn);
    }
}
