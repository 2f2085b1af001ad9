/*
 * Maps each action kind to the name of its reference column, and reads or copies the reference
 * columns of an ActieModel. GetActieRefField turns an ActieTypeEnum into a column name string.
 * GetRefId picks one set reference id from the model by a fixed priority. CopyActie builds a new
 * model with the same user, group, date, reminder, memo and reference values. The three methods
 * share no state; each works only on its argument.
 */
namespace RegelneefShared
{
    public static class ActieHelper
    {
        /// <summary>
        /// Returns the ac_rf_ column name for the given kind; for example ActieTypeEnum.Klant
        /// yields "ac_rf_idklant". A value with no case falls to the default branch and yields an
        /// empty string, not an exception, so a caller that builds text from the result gets
        /// nothing to append.
        /// </summary>
        public static string GetActieRefField(ActieTypeEnum actieType)
        {
            string ret = "";
            switch (actieType)
            {
                case ActieTypeEnum.Aanvraag:
                    ret = "ac_rf_idaanvraag";
                    break;
                case ActieTypeEnum.AanvraagOpmerk:
                    ret = "ac_rf_idaanvraagopmerk";
                    break;
                case ActieTypeEnum.Accom:
                    ret = "ac_rf_idaccom";
                    break;
                case ActieTypeEnum.AccomOpmerk:
                    ret = "ac_rf_idaccomopmerk";
                    break;
                case ActieTypeEnum.Alg:
                    ret = "ac_rf_idalg";
                    break;
                case ActieTypeEnum.Auto:
                    ret = "ac_rf_idauto";
                    break;
                case ActieTypeEnum.AutoOpmerk:
                    ret = "ac_rf_idautoopmerk";
                    break;
                case ActieTypeEnum.Bemiddel:
                    ret = "ac_rf_idbemiddel";
                    break;
                case ActieTypeEnum.BemiddelOpmerk:
                    ret = "ac_rf_idbemiddelopmerk";
                    break;
                case ActieTypeEnum.Klant:
                    ret = "ac_rf_idklant";
                    break;
                case ActieTypeEnum.KlantContact:
                    ret = "ac_rf_idklantcontact";
                    break;
                case ActieTypeEnum.Uzk:
                    ret = "ac_rf_iduzk";
                    break;
                case ActieTypeEnum.UzkOpmerk:
                    ret = "ac_rf_iduzkopmerk";
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns the first reference id that has a value, in this order: iduzk, iduzkopmerk,
        /// idklantcontact, idaccomopmerk, idautoopmerk, idalg, idaanvraagopmerk, idbemiddelopmerk.
        /// For example, a model with ac_rf_iduzk = 5 and ac_rf_idalg = 9 yields 5. The klant,
        /// accom, auto, aanvraag and bemiddel columns are not read here. When none of the listed
        /// columns has a value, the result is 0.
        /// </summary>
        public static int GetRefId(ActieModel model)
        {
            int ref_id = 0;

            if (model.ac_rf_iduzk.HasValue)
            {
                ref_id = model.ac_rf_iduzk.Value;
            }
            else if (model.ac_rf_iduzkopmerk.HasValue)
            {
                ref_id = model.ac_rf_iduzkopmerk.Value;
            }
            else if (model.ac_rf_idklantcontact.HasValue)
            {
                ref_id = model.ac_rf_idklantcontact.Value;
            }
            else if (model.ac_rf_idaccomopmerk.HasValue)
            {
                ref_id = model.ac_rf_idaccomopmerk.Value;
            }
            else if (model.ac_rf_idautoopmerk.HasValue)
            {
                ref_id = model.ac_rf_idautoopmerk.Value;
            }
            else if (model.ac_rf_idalg.HasValue)
            {
                ref_id = model.ac_rf_idalg.Value;
            }
            else if (model.ac_rf_idaanvraagopmerk.HasValue)
            {
                ref_id = model.ac_rf_idaanvraagopmerk.Value;
            }
            else if (model.ac_rf_idbemiddelopmerk.HasValue)
            {
                ref_id = model.ac_rf_idbemiddelopmerk.Value;
            }
            return ref_id;
        }

        /// <summary>
        /// Builds a new ActieModel from the source's ac_ct_id, group, user, date, reminder minutes
        /// and memo, and from all thirteen reference columns. The nullable reference ids are value
        /// types, so setting a field on the copy leaves the source unchanged.
        /// </summary>
        public static ActieModel CopyActie(ActieModel model)

        {
            ActieModel acOpmerk = new ActieModel
            {
                ac_ct_id = model.ac_ct_id,
                ac_group = model.ac_group,
                ac_us_id = model.ac_us_id,
                ac_datum = model.ac_datum,
                ac_remindmins = model.ac_remindmins,
                ac_memo = model.ac_memo,
                ac_rf_iduzk = model.ac_rf_iduzk,
                ac_rf_iduzkopmerk = model.ac_rf_iduzkopmerk,
                ac_rf_idklant = model.ac_rf_idklant,
                ac_rf_idklantcontact = model.ac_rf_idklantcontact,
                ac_rf_idaccom = model.ac_rf_idaccom,
                ac_rf_idaccomopmerk = model.ac_rf_idaccomopmerk,
                ac_rf_idauto = model.ac_rf_idauto,
                ac_rf_idautoopmerk = model.ac_rf_idautoopmerk,
                ac_rf_idaanvraag = model.ac_rf_idaanvraag,
                ac_rf_idaanvraagopmerk = model.ac_rf_idaanvraagopmerk,
                ac_rf_idbemiddel = model.ac_rf_idbemiddel,
                ac_rf_idbemiddelopmerk = model.ac_rf_idbemiddelopmerk,
                ac_rf_idalg = model.ac_rf_idalg,

            };

            acOpmerk.ac_us_idactie = model.ac_us_idactie;
            // The two name fields are set to the literal "dummy" and are not copied from the
            // source.
            acOpmerk.us_naam = "dummy";
            acOpmerk.us_naamactie = "dummy";

            return acOpmerk;

        }
    }
}
