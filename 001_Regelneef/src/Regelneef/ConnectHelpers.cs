/*
 * Opens connect chat windows for one or more items, draws a connect-status stripe or a connect
 * icon in grid row indicators, and builds a tooltip from the latest message of one item. Connect
 * is the entry point: it checks the per-user switch and then hands off to Chat for a single id or
 * to ConnectMulti for several. The drawing methods are meant for a RowIndicatorCustomDraw handler,
 * where DrawRowIndicatorRegelConnect chooses between the stripe and the icon. The status it draws
 * can come from GetConnectionStatusFromExpandoObject.
 */
using DevExpress.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Humanizer;
using Resources = Regelneef.Properties.Resources;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Dynamic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Regelneef
{
    public static class ConnectHelpers
    {
        public async static Task Chat(int uk_id, Screen targetScreen)
        {
            // The window is given its target shell and screen before Show is awaited, so it opens
            // where the caller asked.
            var chatForm = new FormConnect(uk_id);
            chatForm.SetTarget(AppClass.Instance.FormAppShellInstance, targetScreen);
            await chatForm.Show();
        }


        public async static Task ConnectMulti(List<int> uk_idList, Screen targetScreen)
        {


            var userperm = new UserPerm();
            // Only the multi-window path checks the RC_MSG_SEND permission item. The single-item
            // Chat path does not check it.
            var ceItem = userperm.GetItem("RC_MSG_SEND");

            if (ceItem.Enabled)
            {

                var chatFormMulti = new FormConnectMulti();
                chatFormMulti.SetTarget(AppClass.Instance.FormAppShellInstance, targetScreen);



                chatFormMulti.AddUzkList(uk_idList);
                await chatFormMulti.Show();
            }

        }



        public async static Task Connect(List<int> uk_idList, Screen targetScreen)
        {

            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                // An empty list matches neither branch, so nothing opens.
                if (uk_idList.Count == 1)
                    await Chat(uk_idList[0], targetScreen);
                else if (uk_idList.Count > 1)
                    await ConnectMulti(uk_idList, targetScreen);
            }
        }

        public static void DrawRowIndicatorRegelConnect(int connectstatus, RowIndicatorCustomDrawEventArgs e)
        {
            // The default indicator is painted first so the stripe or icon is drawn on top of it.
            // Setting Handled afterwards keeps the grid from painting the default over the result.
            e.DefaultDraw();
            if (e.Info.IsRowIndicator)
                DrawRowIndicatorConnectStatus(e, connectstatus);
            else
                DrawHeaderPanelButtonConnectSign(e);

            e.Handled = true;
        }

        public static int GetConnectionStatusFromExpandoObject(dynamic m)
        {
            int connectionstatus = -1;
            if (m != null)
            {
                // m must implement IDictionary<string, object>, as an ExpandoObject does, so a
                // missing member can be found through ContainsKey instead of failing on a dynamic
                // lookup. The method returns -1 when m is null or has no connectstatus.
                var dictionary = (IDictionary<string, object>)m;
                if (dictionary.ContainsKey("connectstatus"))
                {
                    connectionstatus = m.connectstatus;
                }
            }
            return connectionstatus;
        }
        public static void DrawRowIndicatorConnectStatus(RowIndicatorCustomDrawEventArgs e, int connectStatus)
        {
            bool DrawStatusLine = false;
            Brush brush = null;

            // Only status 10 (green) and status 9 (orange) draw a stripe. Any other value leaves
            // the indicator as the default drew it.
            if (connectStatus.Equals(10))
            {
                brush = new SolidBrush(Color.FromArgb(146, 195, 93));
                DrawStatusLine = true;
            }
            else if (connectStatus.Equals(9))
            {
                brush = Brushes.Orange;
                DrawStatusLine = true;
            }

            if (DrawStatusLine)
                e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 2, 3, e.Bounds.Height - 8));
        }

        public static void DrawHeaderPanelButtonConnectSign(RowIndicatorCustomDrawEventArgs e)
        {
            var svg = Resources.RN32_rc_small;

            // The icon size starts as the smaller side of the bounds. It is reduced by 2 when the
            // bounds are taller than wide, otherwise by 8. Example: bounds of 40 × 22 give 22 - 8
            // = 14, then diffX = (40 - 14) / 2 = 13 and diffY = (22 - 14) / 2 = 4, which centres
            // the icon.
            var size = e.Bounds.Height < e.Bounds.Width ? e.Bounds.Height : e.Bounds.Width;

            if (e.Bounds.Width < e.Bounds.Height)
                size -= 2;
            else
                size -= 8;

            //Make svg square
            int diffX = Convert.ToInt32((e.Bounds.Width - size) / 2);
            int diffY = Convert.ToInt32((e.Bounds.Height - size) / 2);
            var drawpoint = new Rectangle(e.Bounds.X + diffX, e.Bounds.Y + diffY, size, size);

            e.Cache.DrawSvgImage(svg, drawpoint);
        }


        public async static Task<ToolTipInfo> ConnectToolTip(int uk_id)
        {
            ToolTipInfo ret = null;

            var info = await AppRoot.Get<IConnectRepo>().GetUzkQuickInfo(uk_id);

            // The method returns null when no quick info or no latest message is found, so callers
            // must handle a missing tooltip.
            if (info != null && info.LatestMessage != null)
            {
                var msg = info.LatestMessage;

                ret = new ToolTipInfo();
                ret.Title = info.Name;
                var sb = new System.Text.StringBuilder();
                var sentHumman = msg.um_senddate.Humanize(false);
                // Sender value 1 shows the bureau user name and the read state. Value 2 shows the
                // handler name if there is one. Any other value still returns a tooltip with a
                // title but empty text.
                if (msg.um_sender == 1)
                {
                    // The bold, italic and color tags are markup inside the tooltip text itself.
                    sb.AppendLine($"{SoltaZaStrings.UitgaandBericht} <b>{sentHumman}</b> {SoltaZaStrings.Door.ToLower()} {msg.um_bureauUserName}:");
                    sb.AppendLine();
                    sb.AppendLine($"<i>{msg.um_text}</i>");
                    sb.AppendLine();
                    if (msg.um_read)
                        sb.AppendLine($"> <color=darkgreen>{SoltaZaStrings.Gelezen}</color>");
                    else
                        sb.AppendLine($"> <color=darkred>{SoltaZaStrings.Ongelezen}</color>");

                }
                else if (msg.um_sender == 2)
                {
                    sb.AppendLine($"{SoltaZaStrings.InkomendBericht} <b>{sentHumman}</b>:");
                    sb.AppendLine();
                    sb.AppendLine($"<i>{msg.um_text}</i>");
                    sb.AppendLine();
                    if (msg.us_naamHandler.IsNotNullOrWhiteSpace())
                        sb.AppendLine($"> <color=darkgreen>{SoltaZaStrings.Behandeld}</color> {SoltaZaStrings.Door.ToLower()} {msg.us_naamHandler}");
                    else
                        sb.AppendLine($"> <color=blue>{SoltaZaStrings.Onbehandeld}</color>");
                }

                ret.Text = sb.ToString();

            }
            return ret;
        }


    }

}
