/*
 * Serializable wrapper that holds one CommGroup and exposes its fields as flat string properties.
 * While no CommGroup is assigned, the getters return empty strings and the setters discard values,
 * so CommGroup must be set before any field write takes effect.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// Serializable lets the object pass through BinaryFormatter, as DeepClone does, which also
	/// requires the held CommGroup to be serializable.
	/// </summary>
	[Serializable()]
	public class EntityCommGroup : TBObject
	{
		private CommGroup m_CommGroup;
		
		/// <summary>
		/// 工料汇总组
		/// </summary>
		public CommGroup CommGroup
		{
			set
			{
				m_CommGroup = value;
			}
			get
			{
				return m_CommGroup;
			}
		}

		#region 参照属性封装
		/// <summary>
		/// 汇总编号
		/// </summary>
		public string CommGroupID
		{
			set
			{
				if(m_CommGroup != null)
				{
					m_CommGroup.CommGroupID = value;
				}
			}
			get
			{
				// Returns an empty string rather than null when nothing is wrapped, so callers can
				// compare or trim the result without a null check.
				if(m_CommGroup == null) return "";
				return this.CommGroup.CommGroupID;
			}
		}
		/// <summary>
		/// 汇总名称
		/// </summary>
		public string CommGroupFName
		{
			set
			{
				if(m_CommGroup != null)
				{
					m_CommGroup.CommGroupFName = value;
				}
			}
			get
			{
				if(m_CommGroup == null) return "";
				return m_CommGroup.CommGroupFName;
			}
		}
		/// <summary>
		/// 汇总简称
		/// </summary>
		public string CommGroupSName
		{
			set
			{
				if(m_CommGroup != null)
				{
					m_CommGroup.CommGroupSName = value;
				}
			}
			get
			{
				if(m_CommGroup == null) return "";
				return m_CommGroup.CommGroupSName;
			}
		}
		/// <summary>
		/// 汇总简拼
		/// </summary>
		public string CommGroupSPy
		{
			set
			{
				if(m_CommGroup != null)
				{
					m_CommGroup.CommGroupSPy = value;
				}
			}
			get
			{
				if(m_CommGroup == null) return "";
				return m_CommGroup.CommGroupSPy;
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Notes
		{
			set
			{
				if(m_CommGroup != null)
				{
					m_CommGroup.Notes = value;
				}
			}
			get
			{
				if(m_CommGroup == null) return "";
				return m_CommGroup.Notes;
			}
		}
		#endregion

		/// <summary>
		/// 初始化EntityCommGroup新实例
		/// </summary>
		public  EntityCommGroup()
		{

		}
	}
}
