/*
 * A four-state choice for a character rule; NothingSelected comes first, so it is the zero and
 * default value.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Business
{
    [Serializable]
    public enum CharStatusType
    {
        NothingSelected, Include, Exclude, DontCare
    }
}
