namespace IxveNo.classes
{
    /// <summary>
    /// Field numbers of the tab-separated documents in the EDGE membership store (edge.mem).
    /// Document 0 is the header record and the others are members, so the two sets of fields
    /// each count from 0.
    /// </summary>
    public enum EdgeDataFields
    {
        // Header record (document 0): file version, data version, date generated, expiration date.
        fileVersion = 0,
        dataVersion = 1,
        dateGenerated = 2,
        expirationDate = 3,

        // Member records (documents 1..n). EdgeData.ParseData (CowboyData.cs) reads the same
        // documents: 0-4 as id, names and the two ratings, 7-12 as the ropings history.
        acctnum = 0,
        firstname = 1,
        lastname = 2,
        pickupRating = 3,
        returnRating = 4,
        birthdate = 5,
        city = 6,
        state = 13,
        record_deleted = 14
    }
}
