/*
 * Wraps an IfoDomain as a numbered detail record. It takes the domain's name, key and measured
 * area. It also derives a three-letter tag from the domain type and combines that tag with the
 * numeric ID to form an IDRef.
 */
namespace TaskController
{
    using MapShots.COM.FODM;
    using MapShots.COM.UOM;

    internal class TDetailDomain
    {

        #region Variables
        /// <summary>
        /// int.MinValue widened to long marks a parent ID that has not been set; the constructor
        /// gives every new record this value.
        /// </summary>
        public const long BLANKLONG = int.MinValue;
        public long m_DomainID;
        public long m_ParentID;
        public string m_Name;
        public string m_Key;
        public string m_Tag;
        public string m_IDRef;
        public ImpsUOMValue m_MeasuredArea;
        #endregion

        public TDetailDomain(long ID, IfoDomain Domain)
        {
            m_DomainID = ID;
            m_ParentID = BLANKLONG;
            m_Name = Domain.Name;
            m_Key = Domain.Key;
            // Domain types other than the four listed leave m_Tag null.
            switch (Domain.DomainType)
            {
                case FODM_DomainTypes.FODDT_CropZone:
                    m_Tag = "CTP";
                    break;
                case FODM_DomainTypes.FODDT_Field:
                    m_Tag = "PFD";
                    break;
                case FODM_DomainTypes.FODDT_Farm:
                    m_Tag = "FRM";
                    break;
                case FODM_DomainTypes.FODDT_Client:
                    m_Tag = "CTR";
                    break;
            }
            // The ID is appended to the tag as text, so a field with ID 5 gets "PFD5". When the
            // tag is null, only the digits remain.
            m_IDRef = m_Tag + m_DomainID;
            m_MeasuredArea = Domain.MeasuredArea;
        }

        /// <summary>
        /// Two records match when their IDs match, whatever their names or keys. This is an
        /// overload, not an override of Object.Equals, so collection lookups do not call it.
        /// </summary>
        public bool Equals(TDetailDomain Domain)
        {
            if (m_DomainID != Domain.m_DomainID)
            {
                return false;
            }

            return true;
        }
    }
}
