/*
 * Collects receivers by name and email, then Start warns about receivers with an empty email in an
 * info box. It stops when all receivers lack one, and otherwise builds a mailto URI and hands it
 * to the shell. When launching throws or the address list is 2000 characters or longer, it offers
 * to copy the semicolon-joined list to the clipboard instead. Receivers must be added before Start
 * is called.
 */
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Regelneef;

public class RNMail
{
    private class RNMailReceiver
    {
        public string Name { get; set; }
        public string Email { get; set; }
    }

    private List<RNMailReceiver> receivers;

    public RNMail()
    {
        receivers = new List<RNMailReceiver>();
    }

    public void AddReceiver(string name, string email)
    {
        receivers.Add(new RNMailReceiver() { Name = name, Email = email });
    }

    /// <summary>
    /// Receivers with an empty email are still joined, giving empty segments such as "a@x;;b@x".
    /// </summary>
    private string MakeToList()
    {
        // string zonder aanhalingstekens
        string toList = string.Join(";", receivers.Select(r => r.Email));

        return toList;
    }

    private bool ShowMissingEmails()
    {
        bool result = true;
        StringBuilder sb = new StringBuilder();
        int aantalRegelsMissingEmail = 0;

        foreach (RNMailReceiver rm in receivers)
        {
            // Email must not be null; an empty string marks a missing address.
            if (rm.Email.Length == 0)
            {
                // At most 20 names are listed; the 21st missing entry appends the RNMail_enMeer
                // text once, and later ones are only counted, so 25 missing gives 20 names plus
                // that text.
                if (aantalRegelsMissingEmail < 20) sb.AppendLine(rm.Name);
                else if (aantalRegelsMissingEmail == 20) sb.Append(RegelneefStrings.RNMail_enMeer);
                aantalRegelsMissingEmail++;
            }
        }

        if (aantalRegelsMissingEmail > 0)
        {
            StringBuilder sbMessage = new StringBuilder();
            sbMessage.Append($"{RegelneefStrings.RNMail_LetOpOntbrEmail}: \n\n");
            sbMessage.Append(sb.ToString());

            // Returns false only when every receiver lacks an email; with no receivers the count
            // stays 0 and the result is true.
            if (aantalRegelsMissingEmail == receivers.Count)
            {
                sbMessage.Append("\n");
                sbMessage.Append(RegelneefStrings.RNMail_GeenEmailGemaakt);
                result = false;
            }

            OF.InfoBox(SoltaZaStrings.Email, sbMessage.ToString());
        }

        return result;
    }

    public void Start()
    {
        if (ShowMissingEmails() == true)
        {
            string toList = MakeToList();

            StringBuilder sbEmail = new StringBuilder("mailto:");
            // With more than one address the list goes into bcc, as "mailto:?bcc=a;b", while a
            // single address follows "mailto:" directly.
            if (toList.Contains(";"))
                sbEmail.Append("?bcc=").Append(toList);
            else
                sbEmail.Append(toList);

            // The limit is checked on the joined list, not on the full URI with its prefix.
            if (toList.Length < 2000)
            {
                try
                {
                    System.Diagnostics.Process.Start(sbEmail.ToString());
                }
                catch (System.Exception err)
                {
                    string mess = string.Format(RegelneefStrings.RNMail_EmailNietGemaaktMelding_0_InKlembordPlaatsen, err.Message);
                    if (OF.YesNoBox(SoltaZaStrings.Email, mess, true))
                    {
                        FillClipBoard(toList);
                    }
                }
            }
            else
            {
                string mess = RegelneefStrings.RNMail_EmailNietGemaaktLijstTeGrootInKlembordPlaatsen;
                if (OF.YesNoBox(SoltaZaStrings.Email, mess, true))
                {
                    FillClipBoard(toList);
                }
            }
        }
    }

    void FillClipBoard(string toList)
    {
        System.Windows.Forms.Clipboard.SetDataObject(toList);
        OF.TaskbarNotifier(SoltaZaStrings.Klembord, RegelneefStrings.RNMail_LijstInKlembordGeplaatst);
    }

}
