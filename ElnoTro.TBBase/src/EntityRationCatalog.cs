/*
 * Wraps a RationCatalog with an entity state plus child catalog and ration lists; renaming through
 * CatalogName moves a NoChange entity to Edit.
 */
using System;
using System.Collections;
namespace ElnoTro.TBBase
{
	/// <summary>
	/// 定额目录实体类。
	/// </summary>
	[Serializable]
	public class EntityRationCatalog : TBObject
	{
		private RationCatalog _RationCatalog;
		/// <summary>
		/// Children and Rations start null and are only filled by assignment.
		/// </summary>
		private ArrayList _Children = null;
		private ArrayList _Rations = null;

		public EntityRationCatalog()
			// 增加定额目录的时候调用。
		{
			_RationCatalog = new RationCatalog();
			State = ENUM_ENTITY_STATE.Add;
		}
		public EntityRationCatalog( RationCatalog p_baseCatalog )
			// 修改定额目录的时候调用。
		{
			_RationCatalog = p_baseCatalog;
			State = ENUM_ENTITY_STATE.NoChange;
		}

		public RationCatalog RationCatalog
		{
			get{ return _RationCatalog; }
			set{ _RationCatalog = value;}
		}
		public ArrayList Children
		{
			get { return _Children; }
			set
			{
				if ( _Children != value )
				{_Children = value;}
			}
		}
		public ArrayList Rations
		{
			get{ return _Rations; }
			set{ _Rations = value;}
		}

		public string CatalogName
		{
			// There is no null check, so CatalogName requires RationCatalog to be set.
			get { return _RationCatalog.CatalogName;}
			set
			{
				if ( _RationCatalog.CatalogName != value )
				{
					_RationCatalog.CatalogName = value;
					// Only NoChange becomes Edit, so a new entity stays Add after renaming; an
					// equal name changes nothing.
					if ( State == ENUM_ENTITY_STATE.NoChange )
					{State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
	}
}
