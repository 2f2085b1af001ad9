/// <summary>
/// Plain property bag of an int id and three strings, with no logic.
/// </summary>
public class AdmListItemModel
{
    public int af_id { get; set; }
    public string af_code { get; set; }
    public string af_guid { get; set; }
    public string codeoms { get; set; }
}
