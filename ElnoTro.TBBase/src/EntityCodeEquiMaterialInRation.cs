/*
 * Wraps an equipment or material entry as used inside one ration, adding the ProjRation it belongs
 * to and a double RatiValue. The three projection properties each build a fresh record from the
 * inherited EmID, the ration's R_ID and TypeId, and RatiValue. Ration must therefore be assigned
 * before any of them is read, or the _Ration dereference throws NullReferenceException. Changing
 * RatiValue marks an unchanged entity as edited.
 */
using System;

namespace ElnoTro.TBBase {
    [Serializable]
    public class EntityCodeEquiMaterialInRation : EntityCodeEquiMaterial {

        private double _RatiValue;
        private ProjRation _Ration;

        public EntityCodeEquiMaterialInRation() {
            m_codeEquiMaterial = new CodeEquiMaterial();
        }

        public EntityCodeEquiMaterialInRation(CodeEquiMaterial p_codeEquiMaterial) {
            m_codeEquiMaterial = p_codeEquiMaterial;
        }

        /// <summary>
        /// Takes only the CodeEquiMaterial of the given entity, so Ration starts null and RatiValue
        /// 0.0. A null argument throws on the property access.
        /// </summary>
        public EntityCodeEquiMaterialInRation(EntityCodeEquiMaterial p_entEM) {
            m_codeEquiMaterial = p_entEM.CodeEquiMaterial;
        }

        /// <summary>
        /// Every read builds a new record, so changing the returned record's fields has no effect
        /// on this entity.
        /// </summary>
        public RatiMaterial RatiMaterial {
            get {
                RatiMaterial _ratiMaterial = new RatiMaterial();
                _ratiMaterial.EMID = this.EmID;
                _ratiMaterial.R_ID = this._Ration.R_ID;
                _ratiMaterial.RatiValue = this._RatiValue;
                _ratiMaterial.TypeId = this._Ration.TypeId;
                return _ratiMaterial;
            }
        }

        public RATIEQIPMENT RATIEQIPMENT {
            get {
                RATIEQIPMENT _ratiEquipment = new RATIEQIPMENT();
                _ratiEquipment.EMID = this.EmID;
                _ratiEquipment.R_ID = this._Ration.R_ID;
                _ratiEquipment.RatiValue = this._RatiValue;
                _ratiEquipment.TypeId = this._Ration.TypeId;
                return _ratiEquipment;
            }
        }

        public RATIEQIPMENT2 RATIEQIPMENT2 {
            get {
                RATIEQIPMENT2 _ratiEquipment2 = new RATIEQIPMENT2();
                _ratiEquipment2.EMID = this.EmID;
                _ratiEquipment2.R_ID = this._Ration.R_ID;
                _ratiEquipment2.RatiValue = this._RatiValue;
                _ratiEquipment2.TypeId = this._Ration.TypeId;
                return _ratiEquipment2;
            }
        }

        public ProjRation Ration {
            get { return _Ration; }
            set { _Ration = value; }
        }

        /// <summary>
        /// Only a real change moves State from NoChange to Edit. An Add or Edit state is left as it
        /// is, so a new entity is not reclassified as edited.
        /// </summary>
        public double RatiValue {
            get { return _RatiValue; }
            set {
                if (_RatiValue != value) {
                    _RatiValue = value;
                    if (this.State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }
    }
}
