namespace RegelneefShared
{
    /// <summary>
    /// Outcome of matching an imported worker to an existing key; 0 means not yet decided.
    /// </summary>
    public enum ImportUzkStatusEnum
    {
        Onbepaald = 0,
        SleutelAutomatischGevonden = 1,
        SleutelNietAutomatischGevonden_GeenMatch = 2,
        SleutelNietAutomatischGevonden_WelMatch = 3,
        SleutelNietAutomatischGevonden_NegeerMatch = 4,
        SleutelHandmatigGekozen = 5
    }

}
