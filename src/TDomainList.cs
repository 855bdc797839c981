/*
 * Keeps TDetailDomain records in a list and finds them by key or by numeric ID with a linear scan.
 */
using System.Collections.Generic;

namespace TaskController
{
    internal class TDomainList : List<TDetailDomain>
    {
        public TDomainList()
        {
        }

        public TDetailDomain FindKey(string Key)
        {
            TDetailDomain RETVAL = null;
            // The loop never stops early, so with duplicate keys the last match wins; with no
            // match it returns null.
            foreach (TDetailDomain DOMAIN in this)
            {
                if (DOMAIN.m_Key == Key)
                {
                    RETVAL = DOMAIN;
                }
            }
            return RETVAL;
        }

        public TDetailDomain FindID(long ID)
        {
            TDetailDomain RETVAL = null;
            // As with FindKey, the scan runs to the end, so the last record with a duplicate ID is
            // returned, or null if none matches.
            foreach (TDetailDomain DOMAIN in this)
            {
                if (DOMAIN.m_DomainID == ID)
                {
                    RETVAL = DOMAIN;
                }
            }
            return RETVAL;
        }
    }
}
