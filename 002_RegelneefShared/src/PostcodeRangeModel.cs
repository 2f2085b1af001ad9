/*
 * Holds a postcode, an int range and a result list, with defaults for every property and
 * RetrievedCorrectly false.
 */
using System.Collections.Generic;

public class PostcodeRangeModel
{
    public string Postcode { get; set; } = "";
    public int Range { get; set; } = 0;
    public List<string> Postcodes { get; set; } = new List<string>();

    public bool RetrievedCorrectly { get; set; } = false;
}
