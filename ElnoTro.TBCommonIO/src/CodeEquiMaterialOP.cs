/*
 * Creates, copies, loads and saves equipment, material, machine and instrument records by wrapping
 * CodeEquiMaterial rows from CodeEquiMaterialDBOP in EntityCodeEquiMaterial objects that carry an
 * edit state. New and pasted entities get a fresh id from PublicFunOP.GetID and the NEW state, and
 * the typed public helpers then set the EmType code. Loaded lists start in state NONE. Save walks
 * a list and inserts, deletes or updates each entry by its state. SaveAll runs CodeItemOP's save
 * and this class's save inside one transaction on GlobalVariables.GlobalCon, so a failure in
 * either rolls back both.
 */
using System;
using System.Data;
using System.Collections;

using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// CodeEquiMaterialOP 所有材料设备操作
	/// </summary>
	public class CodeEquiMaterialOP
	{
		/// <summary>
		/// Item-code helper; SaveAll calls its Save with false so that its writes join the
		/// transaction SaveAll has already opened.
		/// </summary>
		private CodeItemOP CItemOP = new CodeItemOP();
		#region 公共操作
		/// <summary>
		/// 建立新设备、材料、设备等,EMID已经获得值
		/// 私有实现建立
		/// </summary>
		private bool NewEntity(out EntityCodeEquiMaterial p_EntityEM)
		{
			p_EntityEM = null;
			p_EntityEM = new EntityCodeEquiMaterial();

			int id = 0 ;
			// GetID fills id through ref with the next id for the equipment/material table, and
			// that value becomes the new entity's EmID.
			PublicFunOP.GetID(ENUM_TABLE_ID.CODE_EQUIMATERIAL, ref id);
			p_EntityEM.EmID = id; 

			// NEW state makes Save insert this entity rather than update it.
			p_EntityEM.State = ENUM_ENTITY_STATE.NEW;

			return false;
		}

		/// <summary>
		/// 建立新的设备,EMID已经获得值
		/// 方便调用,简化用户操作
		/// </summary>
		public bool NewEquipe(out EntityCodeEquiMaterial p_EntityEquip)
		{
			p_EntityEquip = null;
			NewEntity(out p_EntityEquip);
			// Type code 1 is stamped for equipment; NewMaterial, NewMashine and NewInstrument set
			// 2, 3 and 5 on the same NewEntity result.
			p_EntityEquip.EmType = 1;

			return true;
		}

		/// <summary>
		/// 建立新的材料,EMID已经获得值
		/// 方便调用,简化用户操作
		/// </summary>
		public bool NewMaterial(out EntityCodeEquiMaterial p_EntityMaterial)
		{
			p_EntityMaterial = null;
			NewEntity(out p_EntityMaterial);
			p_EntityMaterial.EmType = 2;
			return true;
		}

		/// <summary>
		/// 建立新的机械,EMID已经获得值
		/// 方便调用,简化用户操作
		/// </summary>
		public bool NewMashine(out EntityCodeEquiMaterial p_EntityMashine)
		{
			p_EntityMashine = null;
			NewEntity(out p_EntityMashine);
			p_EntityMashine.EmType = 3;
			return true;
		}

        /// <summary>
        /// Creates a new instrument entity with a fresh EmID and NEW state, stamped with type code
        /// 5.
        /// </summary>
        public bool NewInstrument(out EntityCodeEquiMaterial p_EntityInstrument)
        {
            p_EntityInstrument = null;
            NewEntity(out p_EntityInstrument);
            p_EntityInstrument.EmType = 5;
            return true;
        }

		/// <summary>
		/// 粘贴实体内部使用,类型没有赋值
		/// </summary>
		private bool PasteEntity(EntityCodeEquiMaterial p_EntityEm, out EntityCodeEquiMaterial p_EntityEmPaste)
		{
			p_EntityEmPaste = null;
			// A null source yields false and a null paste target, so the public paste wrappers
			// stop before setting a type.
			if (p_EntityEm == null)
			{
				return false;
			}
			// The copy gets its own new id and NEW state; the fields below are assigned from the
			// source, and EmType is left for the caller to set.
			NewEntity(out p_EntityEmPaste);
			p_EntityEmPaste.EmName = p_EntityEm.EmName;
           
                p_EntityEmPaste.EmNameE = p_EntityEm.EmNameE;
			p_EntityEmPaste.Standard = p_EntityEm.Standard;
			p_EntityEmPaste.MetricUnit = p_EntityEm.MetricUnit;
			p_EntityEmPaste.CateNo1 = p_EntityEm.CateNo1;
			p_EntityEmPaste.MinistrySt = p_EntityEm.MinistrySt;
			p_EntityEmPaste.NativeSt = p_EntityEm.NativeSt;
			p_EntityEmPaste.Notes = p_EntityEm.Notes;

			p_EntityEmPaste.InputCode = p_EntityEm.InputCode;
			p_EntityEmPaste.EmPrice = p_EntityEm.EmPrice;

			return true;
		}

		/// <summary>
		/// 粘贴某个设备为新的设备,EMID已经获得值
		/// </summary>
		public bool PasteEuipeEntity(EntityCodeEquiMaterial p_EntityEm, ref EntityCodeEquiMaterial p_EntityEmPaste)
		{
			// Whatever entity the caller passed in is replaced; on failure the reference comes
			// back null.
			p_EntityEmPaste = null;
			if (!this.PasteEntity(p_EntityEm, out p_EntityEmPaste))
			{
				return false;
			}
			// PasteEntity leaves EmType unset, so the equipment code is assigned only after it
			// succeeds.
			p_EntityEmPaste.EmType = 1;

			return true;
		}

		/// <summary>
		///  粘贴某个材料为新的材料,EMID已经获得值
		/// </summary>
		public bool PasteMaterialEntity(EntityCodeEquiMaterial p_EntityEm, ref EntityCodeEquiMaterial p_EntityEmPaste)
		{
			p_EntityEmPaste = null;
			if(!this.PasteEntity(p_EntityEm, out p_EntityEmPaste))
			{
				return false;
			}
			p_EntityEmPaste.EmType = 2;

			return true;
		}

		/// <summary>
		///  粘贴某个机械为新的机械,EMID已经获得值
		/// </summary>
		public bool PasteMashineEntity(EntityCodeEquiMaterial p_EntityEm, ref EntityCodeEquiMaterial p_EntityEmPaste)
		{
			p_EntityEmPaste = null;
			// This builds the copy directly rather than through PasteEntity, assigning tonnage and
			// CateNo2 instead of EmNameE, CateNo1, MinistrySt and NativeSt.
			NewEntity(out p_EntityEmPaste);

			p_EntityEmPaste.EmType = 3;
			p_EntityEmPaste.EmName = p_EntityEm.EmName;
			p_EntityEmPaste.Standard = p_EntityEm.Standard;
			p_EntityEmPaste.MetricUnit = p_EntityEm.MetricUnit;
			p_EntityEmPaste.tonnage = p_EntityEm.tonnage;
			p_EntityEmPaste.InputCode = p_EntityEm.InputCode;
			p_EntityEmPaste.Notes = p_EntityEm.Notes;

			p_EntityEmPaste.CateNo2 = p_EntityEm.CateNo2;
			p_EntityEmPaste.EmPrice = p_EntityEm.EmPrice;

			return true;
		}

        /// <summary>
        ///  粘贴某个仪器仪表为新的仪器仪表,EMID已经获得值
        /// </summary>
        public bool PasteInstrumentEntity(EntityCodeEquiMaterial p_EntityEm, ref EntityCodeEquiMaterial p_EntityEmPaste)
        {
            p_EntityEmPaste = null;
            // Instrument copies take EmNameE and CateNo2 but not tonnage, CateNo1, MinistrySt or
            // NativeSt.
            NewEntity(out p_EntityEmPaste);
            p_EntityEmPaste.EmType = 5;
            p_EntityEmPaste.EmName = p_EntityEm.EmName;
            p_EntityEmPaste.EmNameE = p_EntityEm.EmNameE;
            p_EntityEmPaste.Standard = p_EntityEm.Standard;
            p_EntityEmPaste.MetricUnit = p_EntityEm.MetricUnit;
            p_EntityEmPaste.InputCode = p_EntityEm.InputCode;
            p_EntityEmPaste.Notes = p_EntityEm.Notes;

            p_EntityEmPaste.CateNo2 = p_EntityEm.CateNo2;
            p_EntityEmPaste.EmPrice = p_EntityEm.EmPrice;

            return true;
        }
		#endregion

		#region 获得表
		//获得某些设备材料表
		//p_arrEms 成功时返回EntityCodeEquiMaterial类型值
		public bool GetAllEquiMaterial(int p_IEqu,ref ArrayList p_arrEms)
		{

			// A null list is created; an existing list is appended to, not cleared, so repeated
			// calls add to its entries.
			if (p_arrEms == null)
			{
				p_arrEms = new ArrayList();
			}

			ArrayList arrEM = null;
			// p_IEqu goes straight to the DB layer as its filter; on failure the caller's list is
			// left as it was.
			if (!CodeEquiMaterialDBOP.GetCodeEquiMaterialTable(p_IEqu, ref arrEM))
			{
				return false;
			}

			EntityCodeEquiMaterial objEM = null;
			for (int i = 0; i < arrEM.Count; i++)
			{
				// Each row is wrapped with state NONE, so Save skips it until the caller marks it
				// NEW, MODIFY or DELETE.
				CodeEquiMaterial objTem = arrEM[i] as CodeEquiMaterial;
				objEM = new EntityCodeEquiMaterial();
				objEM.CodeEquiMaterial = objTem;
				objEM.State = ENUM_ENTITY_STATE.NONE;
				p_arrEms.Add(objEM);
			}
			return true;

		}

		//获得某些编码目录下设备材料表
		//p_arrEms 成功时返回EntityCodeEquiMaterial类型值
		public bool GetAllEquiMaterialByCatalog(string p_strCatalogID,int p_IEqu,ref ArrayList p_arrEms)
		{
			if (p_arrEms == null)
			{
				p_arrEms = new ArrayList();
			}

			ArrayList arrEM = null;
			// Same wrapping as GetAllEquiMaterial, but the query is narrowed to the catalog id as
			// well as p_IEqu.
			if (!CodeEquiMaterialDBOP.GetCodeEquiMaterialTableByCatalog(p_strCatalogID, p_IEqu,ref arrEM))
			{
				return false;
			}

			EntityCodeEquiMaterial objEM = null;
			for (int i = 0; i < arrEM.Count; i++)
			{
				CodeEquiMaterial objTem = arrEM[i] as CodeEquiMaterial;
				objEM = new EntityCodeEquiMaterial();
				objEM.CodeEquiMaterial = objTem;
				objEM.State = ENUM_ENTITY_STATE.NONE;
				p_arrEms.Add(objEM);
			}
			return true;
		}

		/// <summary>
		/// 依据ID号获得设备材料表
		/// </summary>
		public bool GetEquiMaterialByID(String p_strEmID, out EntityCodeEquiMaterial p_EntityEM)
		{
			p_EntityEM = null;
			// Null, empty or all-blank ids return false without touching the database.
			if (p_strEmID == null || p_strEmID.Trim() == "")
			{
				return false;
			}

			CodeEquiMaterial materialObj = null;
            int p_id = 0;
            // A non-numeric id such as "12a" leaves p_id at 0, and the lookup is then asked for id
            // 0.
            int.TryParse(p_strEmID, out p_id);
            if (!CodeEquiMaterialDBOP.GetCodeEquipMaterialByID(p_id, ref materialObj))
			{
				return false;
			}

			if (p_EntityEM == null)
			{
				p_EntityEM = new EntityCodeEquiMaterial();
			}

			p_EntityEM.CodeEquiMaterial = materialObj;

			return true;
		}

        	/// <summary>
		/// 依据类别、名称、规格和单位获得材料
		/// </summary>
        public static bool  GetMaterialByInfos(string p_strTypeId, string p_strName, string p_strStandard, string p_strMetricUnit, out EntityCodeEquiMaterial p_entCodeItem)
        {
            p_entCodeItem = null;
            CodeEquiMaterial coeCodeItem;
            // Lookup by the four descriptive fields; on a miss the out value stays null.
            if (!CodeEquiMaterialDBOP.GetMaterialByInfos(p_strTypeId, p_strName, p_strStandard, p_strMetricUnit, out coeCodeItem))
            {
                return false;
            }
            p_entCodeItem = new EntityCodeEquiMaterial(coeCodeItem);
            return true;
        }
		#endregion

		#region 设备材料的保存

		/// <summary>
		/// 保存设备材料
		/// </summary>
		/// <param name="p_bIsTrans">是否在本方法内开启事务</param>
		public bool Save(bool p_bIsTrans, ArrayList p_arrEntitys)
		{
			// lblSucess is true when a write failed, because each branch stores the negated DB
			// result.
			Boolean lblSucess = false;
			// With p_bIsTrans false the caller owns the transaction, as SaveAll does, and this
			// method neither commits nor rolls back.
			if(p_bIsTrans){
				if(!GlobalVariables.GlobalCon.BeginTrans()){
					return false;
				}
			}
			for (int i=0;i<p_arrEntitys.Count;i++)
			{
				EntityCodeEquiMaterial em = p_arrEntitys[i] as EntityCodeEquiMaterial;
				CodeEquiMaterial emObj = em.CodeEquiMaterial;
				switch(em.State)
				{
					case ENUM_ENTITY_STATE.NEW:
						lblSucess = !CodeEquiMaterialDBOP.InsertCodeEquipMaterial(emObj);
						break;
					case ENUM_ENTITY_STATE.DELETE:
						lblSucess = !CodeEquiMaterialDBOP.DeleteCodeEquipMaterial(emObj.EmId);
						break;
					case ENUM_ENTITY_STATE.MODIFY:
						lblSucess = !CodeEquiMaterialDBOP.UpdateCodeEquipMaterial(emObj);
						break;
					// Entries in state NONE, or any other unlisted state, are skipped; continue
					// moves to the next entry without checking the flag.
					default:
						continue;
				}
				// The first failed write stops the loop, so later entities are not written.
				if(lblSucess){
					break;
				}
			}
			if(lblSucess){
				if(p_bIsTrans){
					// Rollback is attempted, and false is returned whether or not it succeeds.
					if (!GlobalVariables.GlobalCon.RollbackTrans()){
						return false;
					}
				}
				return false;
			}else{
				if(p_bIsTrans){
					if (!GlobalVariables.GlobalCon.CommitTrans()){
						return false;
					}
				}
				// Entity states are left as they were, so the same list passed again is written
				// again.
				return true;
			}
		}

		/// <summary>
		/// Saves item-code categories first, then equipment and material entities, in a single
		/// transaction; both inner saves run with p_bIsTrans false.
		/// </summary>
		public bool SaveAll(ArrayList p_arrEquTypes, ArrayList p_arrEquMaterials)
		{
			bool lblSucess = false;
			if(!GlobalVariables.GlobalCon.BeginTrans()){
				return false;
			}
			// lblSucess again means failure, so the second save runs only if the first succeeded.
			lblSucess= !CItemOP.Save(false,p_arrEquTypes);
			if(!lblSucess){
                lblSucess = !this.Save(false, p_arrEquMaterials);
			}
			// Any failure rolls back both lists' writes, and false is returned whether or not the
			// rollback itself succeeds.
			if(lblSucess){
				if (!GlobalVariables.GlobalCon.RollbackTrans()){
					return false;
				}
				return false;
			}else{
				if (!GlobalVariables.GlobalCon.CommitTrans()){
					return false;
				}
				return true;
			}
		}

		#endregion

		#region 设备材料的删除
		//判断设备材料是否能删除
		//p_EMID 设置材料的编号
		//成功 返回true 失败 false
		public bool CanDeleteEquMaterial(int  p_strEMID)
		{
			// The int id is passed unchanged to the DB layer's delete check.
			return CodeEquiMaterialDBOP.MaterialCanDel(p_strEMID);
		}
		#endregion

		#region 非公开函数
		private bool GetEquiMaterialByProperty(string[] p_arrPropNames, string[] p_arrPropValues, out EntityCodeEquiMaterial p_entItem)
		{
			p_entItem = null;
			return true;
		}

		#endregion

		#region 定额材料表
		/// <summary>
		/// Fills p_table with the ration material table for the given type code.
		/// </summary>
		public static bool GetRationMaterialTable (int p_emtype,ref DataTable p_table)
		{
			return CodeEquiMaterialDBOP.GetRationMaterial(p_emtype,ref p_table);
		}
		#endregion
	}
}
