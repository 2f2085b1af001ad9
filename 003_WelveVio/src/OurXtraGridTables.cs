namespace WelveVio
{
  /// <summary>
  /// OurXtraGridTables
  /// </summary>
  public class OurXtraGridTables
  {
    private OurXtraGrid _grid;

    /// <summary>
    /// OurXtraGridTables
    /// </summary>
    /// <param name="grid"></param>
    public OurXtraGridTables(OurXtraGrid grid)
    {
      _grid = grid;
    }

    /// <summary>
    /// toevoegen probleem:
    /// we moeten een formulier sluiten en
    /// om berichten uit de messegebus te ontvangen
    /// moeten de berichten subchriven worden bij messeenger
    /// dit betekent echter dat ieder naarar recordstat MANUAL
    /// deze berichtentypes heeft geregistreerd. en meer
    /// overhead.
    /// echter we moeten deze recordstat toch opslaan om
    /// aan te geven dat dit grid afhankelijk is van deze berichten
    /// daarom is er dit toegevoegt.
    /// </summary>
    /// <param name="token"></param>
    public void Add(string token)
    {
      // Only registers the token for refresh messages on the grid; nothing here subscribes to the
      // message bus directly.
      _grid.RegisterForRefreshMessage(token);
    }
  }
}
