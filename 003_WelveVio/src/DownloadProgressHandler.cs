/*
 * Event handler signature passing a sender and DownloadEventArgs.
 */
namespace WelveVio
{
    public delegate void DownloadProgressHandler(object sender, DownloadEventArgs e);
}
