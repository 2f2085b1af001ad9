/*
 * Title and Text read "" until assigned; their setters store any value, null too, with no change
 * notification.
 */
namespace RegelneefShared {
   public class ToolTipInfo {
      private string title = "";
      public string Title {
         get => title;
         set => title = value;
      }

      private string text = "";
      public string Text {
         get => text;
         set => text = value;
      }
   }
}
