/*
 * Presents a FeeRateItem record through entity-style properties, forwarding each read and write to
 * the wrapped record. No constructor or setter here touches State, so edits made through these
 * properties leave the entity's change state as it was. Every forwarding property tolerates a null
 * wrapped record. The getters fall back to an empty string or 0.0, and the setters silently drop
 * the value.
 */
using System;

namespace ElnoTro.TBBase {  
    [Serializable]
    public class EntityFeeRateItem : TBObject {

        private FeeRateItem m_feeRateItem;

        public EntityFeeRateItem() {
            m_feeRateItem = new FeeRateItem();
        }
        /// <summary>
        /// A null argument is accepted, and the properties below then return defaults until
        /// FeeRateItem is assigned.
        /// </summary>
        public EntityFeeRateItem(FeeRateItem p_feeRateItem) {
            m_feeRateItem = p_feeRateItem;
        }
        /// <summary>
        /// This setter accepts null, unlike the record setters of the other entity classes here,
        /// which is why each forwarding property checks for it.
        /// </summary>
        public FeeRateItem FeeRateItem {
            get { return m_feeRateItem; }
            set { m_feeRateItem = value; }
        }

        #region FeeRateItem
        //BudgetID
        public string BudgetID {
            get {
                if (m_feeRateItem == null) {
                    return "";
                }
                return m_feeRateItem.BudgetID;
            }
            set {
                if (m_feeRateItem != null) {
                    m_feeRateItem.BudgetID = value;
                }
            }
        }
        //CatalogId
        public string CatalogId {
            get {
                if (m_feeRateItem == null) {
                    return "";
                }
                return m_feeRateItem.CatalogId;
            }
            set {
                if (m_feeRateItem != null) {
                    m_feeRateItem.CatalogId = value;
                }
            }
        }
        //StartBase
        public double StartBase {
            // For a missing record the getters return 0.0, which cannot be told apart from a
            // stored zero, so check FeeRateItem for null when the difference matters.
            get {
                if (m_feeRateItem == null) {
                    return 0.0;
                }
                return m_feeRateItem.StartBase;
            }
            set {
                if (m_feeRateItem != null) {
                    m_feeRateItem.StartBase = value;
                }
            }
        }
        /// <summary>
        /// Nothing checks that EndBase is not below StartBase, or EndValue below StartValue, and
        /// each value is stored on its own.
        /// </summary>
        public double EndBase {
            get {
                if (m_feeRateItem == null) {
                    return 0.0;
                }
                return m_feeRateItem.EndBase;
            }
            set {
                if (m_feeRateItem != null) {
                    m_feeRateItem.EndBase = value;
                }
            }
        }
        public double StartValue {
            get {
                if (m_feeRateItem == null) {
                    return 0.0;
                }
                return m_feeRateItem.StartValue;
            }
            set {
                if (m_feeRateItem != null) {
                    m_feeRateItem.StartValue = value;
                }
            }
        }
        public double EndValue {
            get {
                if (m_feeRateItem == null) {
                    return 0.0;
                }
                return m_feeRateItem.EndValue;
            }
            set {
                if (m_feeRateItem != null) {
                    m_feeRateItem.EndValue = value;
                }
            }
        }
        #endregion
    }
}
