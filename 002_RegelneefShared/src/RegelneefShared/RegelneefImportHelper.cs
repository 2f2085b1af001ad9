/*
 * Turns an export profile into a field-exclusion policy and applies it to an import.
 * CreateImportFieldPolicy maps each disabled profile flag to a field or group key.
 * SetPolicyFromProfile attaches that one policy to every uitzendkracht in the import, then renames
 * their certificates using the profile's cert list. Nothing happens when the profile is null or
 * up_full is set.
 */
using System;
using System.Linq;
using SoltaZa;

namespace RegelneefShared
{
    public static class RegelneefImportHelper
    {
        /// <summary>
        /// Each false flag adds exactly one key and a true flag adds nothing, so a profile with
        /// every flag true gives an empty exclusion list. Some keys stand for groups or lists
        /// (NaamGroep, AdresGroep, RijbewijsGroep, FunctieList, CertificaatList) rather than single
        /// fields. Example: with only up_bsn and up_email false, the keys are BSN and Email, in
        /// that order.
        /// </summary>
        public static RegelneefImportFieldPolicy CreateImportFieldPolicy(UzkExportProfileModel profile)
        {
            var p = new RegelneefImportFieldPolicy();

            if (!profile.up_bsn)
            {
                p.ExcludedUzkFields.Add("BSN");
            }

            if (!profile.up_personeelsnummer)
            {
                p.ExcludedUzkFields.Add("Personeelsnummer");
            }

            if (!profile.up_naam)
            {
                p.ExcludedUzkFields.Add("NaamGroep");
            }

            if (!profile.up_adres)
            {
                p.ExcludedUzkFields.Add("AdresGroep");
            }

            if (!profile.up_rijbewijs)
            {
                p.ExcludedUzkFields.Add("RijbewijsGroep");
            }

            if (!profile.up_roepnaam)
            {
                p.ExcludedUzkFields.Add("Roepnaam");
            }

            if (!profile.up_geslacht)
            {
                p.ExcludedUzkFields.Add("Geslacht");
            }

            if (!profile.up_postcode)
            {
                p.ExcludedUzkFields.Add("Postcode");
            }

            if (!profile.up_plaats)
            {
                p.ExcludedUzkFields.Add("Plaats");
            }

            if (!profile.up_land)
            {
                p.ExcludedUzkFields.Add("Land");
            }

            if (!profile.up_email)
            {
                p.ExcludedUzkFields.Add("Email");
            }

            if (!profile.up_telefoon)
            {
                p.ExcludedUzkFields.Add("Telefoon");
            }

            if (!profile.up_telefoon2)
            {
                p.ExcludedUzkFields.Add("Telefoon2");
            }

            if (!profile.up_telefoon3)
            {
                p.ExcludedUzkFields.Add("Telefoon3");
            }

            if (!profile.up_nationaliteit)
            {
                p.ExcludedUzkFields.Add("Nationaliteit");
            }

            if (!profile.up_geboortedatum)
            {
                p.ExcludedUzkFields.Add("Geboortedatum");
            }

            if (!profile.up_geboorteplaats)
            {
                p.ExcludedUzkFields.Add("Geboorteplaats");
            }

            if (!profile.up_geboorteland)
            {
                p.ExcludedUzkFields.Add("Geboorteland");
            }

            if (!profile.up_eigenvervoer)
            {
                p.ExcludedUzkFields.Add("Eigenvervoer");
            }

            if (!profile.up_idtype)
            {
                p.ExcludedUzkFields.Add("IDType");
            }

            if (!profile.up_idnr)
            {
                p.ExcludedUzkFields.Add("IDnr");
            }

            if (!profile.up_idgeldig)
            {
                p.ExcludedUzkFields.Add("IDGeldig");
            }

            if (!profile.up_inschrijfdatum)
            {
                p.ExcludedUzkFields.Add("Inschrijfdatum");
            }

            if (!profile.up_verblijfnr)
            {
                p.ExcludedUzkFields.Add("VerblijfNr");
            }

            if (!profile.up_verblijfgeldig)
            {
                p.ExcludedUzkFields.Add("VerblijfGeldig");
            }

            if (!profile.up_uitlener)
            {
                p.ExcludedUzkFields.Add("Uitlener");
            }

            if (!profile.up_functies)
            {
                p.ExcludedUzkFields.Add("FunctieList");
            }

            if (!profile.up_certificaten)
            {
                p.ExcludedUzkFields.Add("CertificaatList");
            }

            return p;
        }

        public static void SetPolicyFromProfile(RegelneefImport rnImport, UzkExportProfileModel profile)
        {
            // A null profile or up_full true leaves the import unchanged: no policy is attached
            // and no certificate is renamed.
            if (profile != null && !profile.up_full)
            {
                // Built once per call and assigned to every uitzendkracht; a null or empty
                // UitzendkrachtList skips the assignment.
                var p = CreateImportFieldPolicy(profile);
                if (!rnImport.UitzendkrachtList.IsNullOrEmpty())
                {
                    foreach (var uitzendkracht in rnImport.UitzendkrachtList)
                    {
                        uitzendkracht.Policy = p;
                    }
                }

                if (!profile.CertList.IsNullOrEmpty())
                {
                    // Only cert entries with a non-blank pc_rename go into the map, keyed on
                    // cr_oms with case ignored. ToDictionary throws if two such entries share a
                    // cr_oms, including two that differ only by case.
                    var dictCertRenames = profile.CertList.Where(c => c.pc_rename.IsNotNullOrWhiteSpace())
                                                 .ToDictionary(c => c.cr_oms, c => c.pc_rename, StringComparer.OrdinalIgnoreCase);
                    // The policy loop above skips a null list as well, so a null list reaches
                    // this check and is skipped here.
                    if (!rnImport.UitzendkrachtList.IsNullOrEmpty())
                    {
                        foreach (var uzk in rnImport.UitzendkrachtList)
                        {
                            // Uitzendkrachten without certificates are skipped, and renames change
                            // Naam in place on the import's own certificate objects.
                            if (!uzk.CertificaatList.IsNullOrEmpty())
                            {
                                foreach (var uzkCert in uzk.CertificaatList)
                                {
                                    // The IsNullOrEmpty check keeps a null Naam away from
                                    // TryGetValue, which throws on a null key. Each name is looked
                                    // up once, so renames don't chain: with Heftruck→HT and
                                    // HT→Reach, a cert named heftruck becomes HT.
                                    if (!string.IsNullOrEmpty(uzkCert.Naam) && dictCertRenames.TryGetValue(uzkCert.Naam, out string newName))
                                    {
                                        uzkCert.Naam = newName;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
