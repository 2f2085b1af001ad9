/*
 * Connects a Windows Forms client to a SignalR hub whose address comes from the configured URL,
 * and relays each hub notification onto the form's UI thread, where it is published through the
 * WelveVio messenger. Start builds the connection with a token header, registers one handler per
 * hub event, adds reconnect popups only on a dev PC, then calls ConnectWithRetryAsync until the
 * first start succeeds. After a later drop, the nested RetryPolicy paces automatic reconnects.
 * Start must run before ConnectWithRetryAsync, because the connection field stays null until then.
 */
using Flurl;
using Microsoft.AspNetCore.SignalR.Client;
using Regelneef;
using RegelneefShared;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class HubHandler : IHubHandler
    {
        private IRegelneefDataWebSettings settings;
        private HubConnection connection;

        public HubHandler(IRegelneefDataWebSettings settings)
        {
            this.settings = settings;
        }

        public async Task<bool> Start(Form form)
        {
            bool started = false;

            // Root keeps only the scheme and authority and drops any path in settings.Url. For
            // example, a URL ending in /api/v1 becomes its lowercased root plus "/hub/regelneef".
            string hubRoot = new Url(settings.Url).Root.ToLower();
            string huburl = Url.Combine(hubRoot, "hub/regelneef");

            connection = new HubConnectionBuilder()
                .WithUrl(huburl, options =>
                {
                    // The token travels as an HTTP header named rntoken on the hub's requests, not
                    // in the URL.
                    options.Headers["rntoken"] = settings.Token;
                })
               .WithAutomaticReconnect(new RetryPolicy())
               .Build();

            // Hub callbacks run off the UI thread, so each handler queues its work on the form
            // with BeginInvoke and returns without waiting. BeginInvoke throws if the form's
            // window handle has not been created.
            connection.On<RcMessageNotification>("MessageNotify", model =>
            {
                form.BeginInvoke(new Action(() =>
                {
                    WelveVio.Messenger.Default.Send<RcMessageNotification>(model);
                }));
            });

            connection.On<MessagesHandledModel>("MessagesHandledNotify", model =>
            {
                form.BeginInvoke(new Action(() =>
                {
                    WelveVio.Messenger.Default.Send<MessagesHandledModel>(model);
                }));
            });

            connection.On<WabMessageNotification>("WabMessageNotify", model =>
            {
                form.BeginInvoke(new Action(() =>
                {
                    WelveVio.Messenger.Default.Send<WabMessageNotification>(model);
                }));
            });

            connection.On<WabTemplateNotification>("WabTemplateNotify", model =>
            {
                form.BeginInvoke(new Action(() =>
                {
                    WelveVio.Messenger.Default.Send<WabTemplateNotification>(model);
                    // A WabTemplateNotify event does more than the other events: besides
                    // publishing, it may also show a taskbar popup for templates that are being
                    // monitored.
                    TemplateTaskbarNotifify(model);
                }));
            });

            // The lambda captures this counter, so dev-PC popups are numbered 1, 2, 3 and so on
            // for as long as this connection's handlers live.
            int actieRefCounter = 1;
            connection.On<ActieRefreshNotifyModel>("ActieRefreshNotify", model =>
            {
                form.BeginInvoke(new Action(async () =>
                {
                    await Task.Delay(10);
                    WelveVio.MessengerHelper.SendOurRefreshMessage("ACTIE", model);

                    if (AppClass.Instance.RunningOnDevPC)
                    {
                        var info = "";
                        if (model != null)
                            info = $"UserIdActieNemer: {model.UserIdActieNemer}\r\nuk_id: {model.UzkId}\r\ncount: {model.ActieCount}";

                        WelveVio.OF.TaskbarNotifier("ActieRefreshNotify" + $" {actieRefCounter++}", info);
                    }
                }));
            });

            connection.On<ImportFilesNotifyModel>("ImportFilesNotify", model =>
            {
                form.BeginInvoke(new Action(() =>
                {
                    WelveVio.MessengerHelper.SendOurRefreshMessage("IMPORTFILES", model);
                }));
            });


            // Reconnect diagnostics are wired only on a dev PC. The empty catch blocks keep a
            // failing popup from raising an exception inside the UI callback.
            if (AppClass.Instance.RunningOnDevPC)
            {
                connection.Reconnecting += error =>
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            OF.TaskbarNotifier("SignalR reconnecting", error.Message);
                        }
                        catch 
                        {
                        }
                    }));

                    return Task.CompletedTask;
                };

                connection.Reconnected += connectionId =>
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            OF.TaskbarNotifier("SignalR reconnected", connectionId);
                        }
                        catch 
                        {
                        }
                    }));

                    return Task.CompletedTask;
                };
            }

            // The token cancels after one day, which is the upper bound on how long the initial
            // connect loop keeps retrying.
            var cancellationToken = new System.Threading.CancellationTokenSource(TimeSpan.FromDays(1)).Token;
            started = await ConnectWithRetryAsync(cancellationToken);

            return started;
        }

        private class RetryPolicy : IRetryPolicy
        {
            /// <summary>
            /// Trace of the delays: after 0 previous retries it retries at once, after 1 it waits 2
            /// s, after 2 it waits 10 s, and from 3 on it waits 30 s. It never returns null, so
            /// automatic reconnection never stops by itself.
            /// </summary>
            public TimeSpan? NextRetryDelay(RetryContext retryContext)
            {
                int interval = 0;
                if (retryContext.PreviousRetryCount == 0)
                    interval = 0;
                else if (retryContext.PreviousRetryCount == 1)
                    interval = 2;
                else if (retryContext.PreviousRetryCount == 2)
                    interval = 10;
                else
                    interval = 30;

                return TimeSpan.FromSeconds(interval);
            }
        }

        private void TemplateTaskbarNotifify(WabTemplateNotification model)
        {
            // A popup appears only when the notification reports a changed field and the template
            // name is in the monitored list. Category and status lines are added only when they
            // are non-blank.
            if (model.ChangesField.IsNotNullOrWhiteSpace() && AppClass.Instance.WabTemplatesToMonitor.Contains(model.TemplateName))
            {
                var sb = new StringBuilder();
                if (model.NewCategory.IsNotNullOrWhiteSpace())
                    sb.AppendLine("Nieuwe categorie: " + model.NewCategory);
                if (model.NewStatus.IsNotNullOrWhiteSpace())
                    sb.AppendLine("Nieuwe status: " + model.NewStatus);

                OF.TaskbarNotifier("WhatsApp template\r\n" + model.TemplateName +   "  (" + model.Language + ")", sb.ToString(), 8000);
            }
        }

        /// <summary>
        /// When StartAsync fails for a reason other than cancellation, the loop waits 5 s and tries
        /// again. That wait ignores the token, so cancellation is only noticed on the next attempt,
        /// which can add up to 5 s.
        /// </summary>
        public async Task<bool> ConnectWithRetryAsync(System.Threading.CancellationToken token)
        {
            // Keep trying to until we can start or the token is canceled.
            while (true)
            {
                try
                {
                    await connection.StartAsync(token);
                    return true;
                }
                catch when (token.IsCancellationRequested)
                {
                    return false;
                }
                catch
                {
                    // Wait for 5 seconds
                    await Task.Delay(5000);
                }
            }
        }

        public async Task Stop()
        {
            // The null check means a second call, or a call before Start, does nothing. Clearing
            // the field afterwards makes ConnectionStatus return null.
            if (connection != null)
            {
                await connection.StopAsync();
                connection = null;
            }
        }

        /// <summary>
        /// Returns null when there is no connection; otherwise it returns the HubConnectionState
        /// name, such as "Connected" or "Reconnecting".
        /// </summary>
        public string ConnectionStatus => connection?.State.ToString();
    }
}
