/*
 * One container holds four lists of row classes. The header rows carry two dates and three text
 * fields; the other rows hold a single label or date beside an int aantal.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
   /// <summary>
   /// None of the four lists is created here, so each stays null until assigned.
   /// </summary>
   public class SmsReportModel {
      public List<SmsReportHeaderModel> HeaderList { get; set; }
      public List<SmsReportDagModel> DagList { get; set; }
      public List<SmsReportGebruikerModel> GebruikerList { get; set; }
      public List<SmsReportFiliaalModel> FiliaalList { get; set; }
   }

   public class SmsReportHeaderModel {
      public string lc_klantnaam { get; set; }
      public string lc_klantplaats { get; set; }
      public string periode { get; set; }
      public DateTime startdatum { get; set; }
      public DateTime einddatum { get; set; }
      public int aantal { get; set; }
   }

   public class SmsReportDagModel {
      public DateTime datum { get; set; }
      public int aantal { get; set; }
   }

   /// <summary>
   /// gebruiker and sm_filiaal are both plain strings; nothing here links them to the rows in
   /// FiliaalList.
   /// </summary>
   public class SmsReportGebruikerModel {
      public string gebruiker { get; set; }
      /// <summary>
      /// uk_medewfiliaal
      /// </summary>
      public string sm_filiaal { get; set; }
      public int aantal { get; set; }
   }

   public class SmsReportFiliaalModel {
      public string filiaal { get; set; }
      public int aantal { get; set; }
   }
}
