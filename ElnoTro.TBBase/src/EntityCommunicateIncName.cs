/*
 * Wraps a CommunicateIncName record as a serializable entity and forwards its fields through
 * properties that tolerate a missing record. Until CommunicateIncName is assigned, the getters
 * return -1 for FromIncCode and empty strings for the text fields, and the setters drop the value
 * without error. None of these setters sets State.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 通信局（站）名称，实体类
	/// </summary>
	[Serializable]
	public class EntityCommunicateIncName:TBObject
	{
		/// <summary>
		/// Backing record. It may be null, so each forwarding property below checks it before use.
		/// </summary>
		private CommunicateIncName  m_Communicate;
		public CommunicateIncName CommunicateIncName
		{
			get { return m_Communicate; }
			set { m_Communicate=value; } 
		}

		//通信局（站）代码.位长为3
		public short FromIncCode		
		{
			get{
				if(m_Communicate==null)
				{
					return -1;
				}
				return m_Communicate.FromIncCode;
			}
			set {
				// Writes made before a record is attached are lost rather than kept, so assign
				// CommunicateIncName before setting any field.
				if(m_Communicate!=null)
				{
					m_Communicate.FromIncCode=value;
				}
			}
		}
		//通信局（站）名称
		public string FromIncName
		{
			get{ 
				if(m_Communicate==null)
				{
					return "";
				}
				return m_Communicate.FromIncName;
			}
			set {
				if(m_Communicate!=null)
				{
					m_Communicate.FromIncName=value;
				}
			}
		}
			//通信局（站）简称
		public string FromIncSName
		{
			get 
			{
				if(m_Communicate==null)
				{
					return "";
				}
				return m_Communicate.FromIncSName;
			}
			set{
				if(m_Communicate!=null)
				{
					m_Communicate.FromIncSName=value;
				}
			}
		}
		//通信局（站）组代码
		public string CommGroupID
		{
			get { 
				if(m_Communicate==null)
				{
					return "";
				}
				return m_Communicate.CommGroupID;
			}
			set{
				if(m_Communicate!=null)
				{
					m_Communicate.CommGroupID=value;
				}
			}
		}
		//建司所属地区码
		public string Build_dist
		{
			get {
				if(m_Communicate==null)
				{
					return "";
				}
				return m_Communicate.Build_dist;
			}
			set{
				if(m_Communicate!=null)
				{
					m_Communicate.Build_dist=value;
				}
			}
		}
		public string PY
		{
			get {
				if(m_Communicate==null)
				{
					return "";
				}
				return m_Communicate.PY;
			}
			set{
				if(m_Communicate!=null)
				{
					m_Communicate.PY=value;
				}
			}
		}
		
	}
}
