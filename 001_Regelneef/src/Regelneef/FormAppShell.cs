using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Regelneef.Actie;
using RegelneefShared;
using SoltaZa;
using System;
using System.Drawing;
using System.Windows.Forms;
using WelveVio;

namespace Regelneef
{
    /// <summary>
    /// The main window: the MDI shell that every screen is opened in, with a menu of the top-level
    /// screens (each guarded by its permission key), the connection indicator, the status bar and
    /// the action alert panel.
    /// </summary>
    public class FormAppShell : FormShell
    {
        private static FormAppShell instance;
        public static FormAppShell Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed) instance = new FormAppShell();
                return instance;
            }
        }

        public BarButtonItem barButtonItemConnection = new BarButtonItem();
        public ImageList imageListDoc = new ImageList();
        private MenuStrip menuMain = new MenuStrip();
        private StatusStrip statusBar = new StatusStrip();
        private ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
        private CtrlActieAlert ctrlActieAlert = new CtrlActieAlert();
        private PanelControl panelActieAlert = new PanelControl();
        private UserPerm userPerm;

        private FormAppShell()
        {
            Text = "Regelneef";
            // Ten blank document images: the document lists map image index 0 to 9 onto them.
            for (int i = 0; i < 10; i++) imageListDoc.Images.Add(new Bitmap(16, 16));
            statusBar.Items.Add(statusLabel);
            // CtrlActieAlert shows and hides itself through the panel that holds it.
            ctrlActieAlert.Dock = DockStyle.Fill;
            panelActieAlert.Dock = DockStyle.Right;
            panelActieAlert.Width = 320;
            panelActieAlert.Visible = false;
            panelActieAlert.Controls.Add(ctrlActieAlert);
            Controls.Add(panelActieAlert);
            Controls.Add(statusBar);
            Controls.Add(menuMain);
            MainMenuStrip = menuMain;
            Load += FormAppShell_Load;
        }

        private void FormAppShell_Load(object sender, EventArgs e)
        {
            userPerm = new UserPerm();
            AppClass.Instance.ExportEnabled = userPerm.GetItem(PermString.EXPORT).Enabled;
            BuildMenu();
            AppRoot.Get<IDialogService>().ProcessDisplayEnabled = true;
            _ = AppRoot.Get<IHubHandler>().Start(this);
            ctrlActieAlert.GetData();
        }

        public void SetStatusbarText(string text)
        {
            statusLabel.Text = text;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (ShellCloseAsk && e.CloseReason == CloseReason.UserClosing)
            {
                ShellCloseRequestPending = true;
                e.Cancel = !OF.YesNoBox(Text, RegelneefStrings.FormAppShell_WiltUAfsluiten, true);
                ShellCloseRequestPending = false;
            }
            base.OnFormClosing(e);
        }

        private async void OpenScreen(Func<Form> create)
        {
            Form form = create();
            if (form is FormBase2 formBase2)
            {
                formBase2.SetTarget(this, CurrentScreen);
                await formBase2.Show();
            }
            else if (form is FormBase formBase)
            {
                formBase.SetTarget(this, CurrentScreen);
                formBase.Show();
            }
            else
            {
                form.ShowDialog(this);
            }
        }

        private ToolStripMenuItem Group(string caption)
        {
            ToolStripMenuItem group = new ToolStripMenuItem(caption);
            menuMain.Items.Add(group);
            return group;
        }

        private ToolStripMenuItem Add(ToolStripMenuItem group, string caption, string permKey, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(caption);
            item.Enabled = permKey == null || userPerm.GetItem(permKey).Enabled;
            item.Click += (s, e) => OpenScreen(create);
            group.DropDownItems.Add(item);
            return item;
        }

        private void BuildMenu()
        {
            ToolStripMenuItem uzk = Group("Uitzendkrachten");
            Add(uzk, "Uitzendkrachten", PermString.FORMUZK, () => new FormUzk());
            Add(uzk, "Planlijst", PermString.FORMPLANLIJST, () => new FormPlanlijst());
            Add(uzk, "Planbord", PermString.FORMPLANBORDUZK, () => new FormPlanbordUzk());
            Add(uzk, "Absentie", PermString.FORMPLANLIJSTABSENT, () => new FormPlanlijstAbsent());
            Add(uzk, "Werkbrieven", PermString.FORMPLAATSINGWEEK, () => new FormWerkBrief());
            Add(uzk, "Urenbrief", PermString.FORMURENBRIEF, () => new FormUrenbrief());

            ToolStripMenuItem relaties = Group("Relaties");
            Add(relaties, "Klanten", PermString.FORMKLANT, () => new FormKlant());
            Add(relaties, "Contactmomenten", PermString.FORMCONTACT, () => new FormContact());
            Add(relaties, "Aanvragen", PermString.FORMAANVR, () => new FormAanvraag());
            Add(relaties, "Voorstellen", PermString.FORMPLANLIJSTVS, () => new FormPlanlijstVoorstel());
            Add(relaties, "Bemiddelaars", PermString.FORMBEMIDDEL, () => new FormBemiddel());
            Add(relaties, "Uitleners", PermString.FORMUITLEEN, () => new FormUitleen());
            Add(relaties, "Cao", PermString.FORMCAO, () => new FormCao());

            ToolStripMenuItem middelen = Group("Middelen");
            Add(middelen, "Auto's", PermString.FORMAUTO, () => new FormAuto());
            Add(middelen, "Planbord auto", PermString.FORMPLANBORDAUTO, () => new FormPlanbordAuto());
            Add(middelen, "Planlijst auto", PermString.FORMPLANBORDAUTO, () => new FormPlanlijstAuto());
            Add(middelen, "Huisvesting", PermString.FORMACCOM, () => new FormAccom());
            Add(middelen, "Planbord huisvesting", PermString.FORMPLANBORDACCOM, () => new FormPlanbordAccom());
            Add(middelen, "Planlijst huisvesting", PermString.FORMPLANBORDACCOM, () => new FormPlanlijstAccom());
            Add(middelen, "Fietsen", PermString.FORMFIETS, () => new FormFiets());
            Add(middelen, "Planlijst fietsen", PermString.FORMUZKFIETS, () => new FormPlanlijstFiets());
            Add(middelen, "Bruikleen", PermString.FORMGOED, () => new FormGoed());
            Add(middelen, "Planlijst bruikleen", PermString.FORMUZKGOED, () => new FormPlanlijstGoed());

            ToolStripMenuItem acties = Group("Acties");
            Add(acties, "Acties", PermString.FORMALGACTIE, () => new FormActie());
            Add(acties, "Signalering", PermString.FORMVERLOOP, () => new FormVerloop());

            ToolStripMenuItem communicatie = Group("Communicatie");
            Add(communicatie, "SMS", PermString.FORMSMS, () => new FormSMS()).Enabled &= AppClass.Instance.LicSms;
            Add(communicatie, "SMS archief", PermString.FORMSMSARCHIEF, () => new FormSMSArchief());
            Add(communicatie, "SMS rapport", PermString.FORMSMSREPORT, () => new FormSMSReport());
            Add(communicatie, "WhatsApp", PermString.WAB_ENABLED, () => new FormWabInbox());
            Add(communicatie, "WhatsApp templates", PermString.WAB_ENABLED, () => new FormWabTemplate());
            Add(communicatie, "RegelConnect", PermString.RC_ENABLED, () => new FormConnectInbox());
            Add(communicatie, "Ondertekening", PermString.FORMSIGNREQUEST, () => new FormSignRequest());

            ToolStripMenuItem documenten = Group("Documenten");
            Add(documenten, "Scanverdeler", PermString.FORMSCANMAN, () => new FormScanMan());
            Add(documenten, "QR documentinfo", PermString.FORMQRDOCINFO, () => new FormQrDocInfo());

            ToolStripMenuItem import = Group("Import en export");
            Add(import, "Import uitzendkrachten", PermString.FORMIMPORTUZK, () => new FormImportUzk());
            Add(import, "Import plaatsingwijzigingen", PermString.FORMIMPORTPLAATSINGCHANGE, () => new FormImportPlaatsingChange());
            Add(import, "Import werkbrieven", PermString.FORMIMPORTUREN, () => new FormImportWerkbrief());
            Add(import, "CV inlezen", null, () => new Diversen.FormParseCv2());
            Add(import, "Mandagen bemiddelaars", PermString.FORMMANDAGENBEMIDDEL, () => new FormMandagenBemiddel());
            Add(import, "Mandagen uitleners", PermString.FORMMANDAGENUITLEEN, () => new FormMandagenUitleen());
            Add(import, "Statistiek", PermString.FORMSTAT, () => new FormStat());
            Add(import, "Statistiek per week", PermString.FORMSTATISTIEK, () => new FormStatistiek());

            ToolStripMenuItem tabellen = Group("Tabellen");
            Add(tabellen, "AanvraagOms", PermString.FORMAANVRAAGOMS, () => new FormAanvraagOms());
            Add(tabellen, "AanvraagOpmerkSoort", PermString.FORMAANVRAAGOPMERKSOORT, () => new FormAanvraagOpmerkSoort());
            Add(tabellen, "AanvraagStatus", PermString.FORMAANVRAAGSTATUS, () => new FormAanvraagStatus());
            Add(tabellen, "AbsentType", PermString.FORMABSENTTYPE, () => new FormAbsentType());
            Add(tabellen, "AccomNiveau", PermString.FORMACCOMNIVEAU, () => new FormAccomNiveau());
            Add(tabellen, "AccomVerhuur", PermString.FORMACCOMVERHUUR, () => new FormAccomVerhuur());
            Add(tabellen, "ActieCat", PermString.FORMACTIECAT, () => new FormActieCat());
            Add(tabellen, "AutoKostenSoort", PermString.FORMAUTOKOSTENSOORT, () => new FormAutoKostenSoort());
            Add(tabellen, "AutoVerhuur", PermString.FORMAUTOVERHUUR, () => new FormAutoVerhuur());
            Add(tabellen, "BankGiro", PermString.FORMBANKGIRO, () => new FormBankGiro());
            Add(tabellen, "Beschikbaar", PermString.FORMBESCHIKBAAR, () => new FormBeschikbaar());
            Add(tabellen, "Branche", PermString.FORMBRANCHE, () => new FormBranche());
            Add(tabellen, "Btw", PermString.FORMBTW, () => new FormBtw());
            Add(tabellen, "Bureau", PermString.FORMBUREAU, () => new FormBureau());
            Add(tabellen, "Bv", PermString.FORMBV, () => new FormBv());
            Add(tabellen, "Certi", PermString.FORMCERTI, () => new FormCerti());
            Add(tabellen, "CertiKlant", PermString.FORMCERTIKLANT, () => new FormCertiKlant());
            Add(tabellen, "CertiUzb", PermString.FORMCERTIUZB, () => new FormCertiUzb());
            Add(tabellen, "CheckDateType auto", PermString.FORMCHECKDATETYPEAUTO, () => new FormCheckDateType(Tables.Auto));
            Add(tabellen, "CheckDateType huisvesting", PermString.FORMCHECKDATETYPEACCOM, () => new FormCheckDateType(Tables.Accom));
            Add(tabellen, "CommStatus", PermString.FORMCOMMSTATUS, () => new FormCommStatus());
            Add(tabellen, "ContactSoort", PermString.FORMCONTACTSOORT, () => new FormContactSoort());
            Add(tabellen, "DossierLoc", PermString.FORMDOSSIERLOC, () => new FormDossierLoc());
            Add(tabellen, "EnergieLev", PermString.FORMENERGIELEV, () => new FormEnergieLev());
            Add(tabellen, "EvalTypeGroep", PermString.FORMEVALTYPEGROEP, () => new FormEvalTypeGroep());
            Add(tabellen, "Functie", PermString.FORMFUNCTIE, () => new FormFunctie());
            Add(tabellen, "FunctieGroep", PermString.FORMFUNCTIEGROEP, () => new FormFunctieGroep());
            Add(tabellen, "GoedLoc", PermString.FORMGOEDLOC, () => new FormGoedLoc());
            Add(tabellen, "GoedSoort", PermString.FORMGOEDSOORT, () => new FormGoedSoort());
            Add(tabellen, "InschrijfReden", PermString.INSCHRIJFREDEN, () => new FormInschrijfReden());
            Add(tabellen, "Kenmerk", PermString.FORMKENMERK, () => new FormKenmerk());
            Add(tabellen, "KlantGroepFin", PermString.FORMKLANTGROEPFIN, () => new FormKlantGroepFin());
            Add(tabellen, "KlantNiveau", PermString.FORMKLANTNIVEAU, () => new FormKlantNiveau());
            Add(tabellen, "KlantVia", PermString.FORMKLANTVIA, () => new FormKlantVia());
            Add(tabellen, "Land", PermString.FORMLAND, () => new FormLand());
            Add(tabellen, "LoonComp", PermString.LOONCOMP, () => new FormLoonComp());
            Add(tabellen, "Natio", PermString.FORMNATIO, () => new FormNatio());
            Add(tabellen, "Opleid", PermString.FORMOPLEID, () => new FormOpleid());
            Add(tabellen, "PlaatsingEval", PermString.FORMPLAATSINGEVAL, () => new FormPlaatsingEval());
            Add(tabellen, "Taal", PermString.FORMTAAL, () => new FormTaal());
            Add(tabellen, "UitleenBlokReden", PermString.FORMUITLEENBLOKREDEN, () => new FormUitleenBlokReden());
            Add(tabellen, "UitleenGroep", PermString.FORMUITLEENGROEP, () => new FormUitleenGroep());
            Add(tabellen, "UzkExportProfile", PermString.FORMUZKEXPORTPROFILE, () => new FormUzkExportProfile());
            Add(tabellen, "UzkNiveau", PermString.FORMUZKNIVEAU, () => new FormUzkNiveau());
            Add(tabellen, "VoorstelStatus", PermString.FORMVOORSTELSTATUS, () => new FormVoorstelStatus());
            Add(tabellen, "WaterLev", PermString.FORMWATERLEV, () => new FormWaterLev());
            Add(tabellen, "Werktijd", PermString.FORMWERKTIJD, () => new FormWerktijd());
            Add(tabellen, "ZorgVerz", PermString.FORMZORGVERZ, () => new FormZorgVerz());

            ToolStripMenuItem beheer = Group("Beheer");
            Add(beheer, "Instellingen", PermString.FORMSETTINGS, () => new FormSettings());
            Add(beheer, "Filialen", PermString.FORMFILIAAL, () => new FormFiliaal());
            Add(beheer, "Administraties", PermString.FORMFINADMIN, () => new FormAdm());
            Add(beheer, "API-sleutels", PermString.FORMSETTINGS, () => new FormApiKeys());
            Add(beheer, "Gebruikers", PermString.FORMUSERS, () => new FormUser());
            Add(beheer, "Gebruikersniveaus", PermString.FORMUSERLEVEL, () => new FormUserLevel());
            Add(beheer, "Logboek", PermString.FORMLOG, () => new FormLog());
            Add(beheer, "Over", null, () => new FormAbout());
        }
    }
}
