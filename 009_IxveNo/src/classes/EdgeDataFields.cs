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

        // Member records (documents 1..n).
        acctnum = 0,
        firstname = 1,
        lastname = 2,
        birthdate = 3,
        city = 4,
        state = 5,
        pickupRating = 6,
        returnRating = 7,
        record_deleted = 8
    }
}
